/*
 * Extends the Setting repository with a composable IQueryable over all settings.
 */
using System.Linq;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface ISettingRepository : IRepository<Setting>
    {
        IQueryable<Setting> GetAllQueryable();
    }
}
