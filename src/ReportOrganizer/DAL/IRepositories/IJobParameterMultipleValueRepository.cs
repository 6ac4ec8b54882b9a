/*
 * Extends the JobParameterMultipleValue repository with an IQueryable that callers can filter or
 * project further, beside the plain sequence GetAll returns.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IJobParameterMultipleValueRepository : IRepository<JobParameterMultipleValue>
    {
        /// <summary>
        /// Retrieves all TBL_JOB_PARAMETER_MULTIPLE_VALUE
        /// </summary>
        /// <returns></returns>
        IQueryable<JobParameterMultipleValue> GetAllQueryable();
    }
}
