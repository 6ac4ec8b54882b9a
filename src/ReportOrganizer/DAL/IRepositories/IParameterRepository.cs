/*
 * Extends the repository for JobParameter entities with a composable IQueryable over all entries.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IParameterRepository : IRepository<JobParameter>
    {
        IQueryable<JobParameter> GetAllQueryable();
    }
}
