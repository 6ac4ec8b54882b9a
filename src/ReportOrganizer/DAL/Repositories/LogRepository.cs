/*
 * Gives Log rows from the caller's context, either loaded or as queries, and stages adds and
 * removals there, with no method here saving them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.Model.Models;
using ReportOrganizer.DAL.IRepositories;
using System.Data.Entity;

namespace ReportOrganizer.DAL.Repositories
{
    public class LogRepository : ILogRepository
    {
        private ReportOrganizerContext _context;

        public LogRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this._context = context;
        }

        public IEnumerable<Log> GetAll()
        {
            // The rows are loaded at once, so the list won't pick up rows added later.
            return this._context.Log.Select(x => x).ToList();
        }

        public IQueryable<Log> GetAllQueryable()
        {
            return this._context.Log.Select(x => x);
        }

        public IQueryable<Log> GetAllQueryableAsync()
        {
            // Returns the same deferred query as GetAllQueryable, and how it is run is up to the
            // caller.
            return this._context.Log.Select(x => x);
        }

        public Log GetByID(int ID)
        {
            return this._context.Log.Where(x => x.ID == ID).Single();
        }


        public void Add(Log entity)
        {
            // This only queues the insert in the context's change tracker.
            this._context.Log.Add(entity);
        }


        public void Delete(Log entity)
        {
            this._context.Log.Remove(entity);
        }
    }
}
