/*
 * Extends the Job repository with a composable IQueryable over all jobs.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobRepository : IRepository<Job>
    {
        IQueryable<Job> GetAllQueryable();
    }
}
