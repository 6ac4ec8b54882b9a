/*
 * Extends the generic repository for JobDestinationExcelFormatOption with an IQueryable over all
 * entries, which callers can filter or project further.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobDestinationExcelFormatOptionRepository : IRepository<JobDestinationExcelFormatOption>
    {
        IQueryable<JobDestinationExcelFormatOption> GetAllQueryable();
    }
}
