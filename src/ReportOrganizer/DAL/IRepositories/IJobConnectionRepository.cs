/*
 * Extends the JobConnection repository with an IQueryable that callers can compose further.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobConnectionRepository : IRepository<JobConnection>
    {
        IQueryable<JobConnection> GetAllQueryable();
    }
}
