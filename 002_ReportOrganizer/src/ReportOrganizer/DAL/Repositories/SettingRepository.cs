/*
 * Wraps the Setting set of a caller-supplied context with list, query, lookup, add and remove
 * operations. GetAll executes immediately and returns a snapshot list, while the queryable methods
 * hand back a deferred query that the caller can filter further before it runs. Add and Delete
 * change only the context's tracked state, and saving is not done here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.Repositories
{
    public class SettingRepository : ISettingRepository
    {
        private ReportOrganizerContext context;

        /// <exception cref="ArgumentNullException"></exception>
        public SettingRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            this.context = context;
        }

        public IEnumerable<Setting> GetAll()
        {
            return context.Setting
                .Select(m => m)
                .ToList();
        }

        public IQueryable<Setting> GetAllQueryable()
        {
            return context.Setting
                .Select(m => m);
        }

        public IQueryable<Setting> GetAllQueryableAsync()
        {
            return context.Setting
                .Select(m => m);
        }

        public Setting GetByID(int ID)
        {
            // Single needs exactly one match: a missing or duplicated ID throws.
            return context.Setting
                .Where(m => m.ID == ID)
                .Single();
        }

        public void Add(Setting entity)
        {
            context.Setting.Add(entity);
        }

        public void Delete(Setting entity)
        {
            context.Setting.Remove(entity);
        }
    }
}
