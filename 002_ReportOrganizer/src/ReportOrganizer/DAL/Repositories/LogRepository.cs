/*
 * Gives access to Log rows through a caller-supplied context that this class keeps but never saves
 * or disposes. GetAll copies every row into a list when called, while GetAllQueryable and
 * GetAllQueryableAsync both return the same unexecuted query, which runs only when the caller
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.Repositories
{
    public class LogRepository : ILogRepository
    {
        private ReportOrganizerContext context;

        /// <exception cref="ArgumentNullException"></exception>
        public LogRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            this.context = context;
        }

        public IEnumerable<Log> GetAll()
        {
            return context.Log
                .Select(m => m)
                .ToList();
        }

        public IQueryable<Log> GetAllQueryable()
        {
            return context.Log
                .Select(m => m);
        }

        public IQueryable<Log> GetAllQueryableAsync()
        {
            return context.Log
                .Select(m => m);
        }

        public Log GetByID(int ID)
        {
            // Throws rather than returning null when the ID matches no row or several.
            return context.Log
                .Where(m => m.ID == ID)
                .Single();
        }

        public void Add(Log entity)
        {
            // The entity is only added to the context; it is stored only if that context is later
            // saved.
            context.Log.Add(entity);
        }

        public void Delete(Log entity)
        {
            context.Log.Remove(entity);
        }
    }
}
