/*
 * Extends the JobDestination repository with an IQueryable that callers can compose further.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobDestinationRepository : IRepository<JobDestination>
    {
        IQueryable<JobDestination> GetAllQueryable();
    }
}
