/*
 * Extends the Log repository with a composable IQueryable over all entries.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface ILogRepository : IRepository<Log>
    {
        IQueryable<Log> GetAllQueryable();
    }
}
