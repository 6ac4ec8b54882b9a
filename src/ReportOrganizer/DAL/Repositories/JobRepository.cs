/*
 * Gives Job rows from the caller's context as a loaded list, as deferred queries or by ID, and
 * stages adds and deletes there without saving them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.Model.Models;
using ReportOrganizer.DAL.IRepositories;
using System.Data.Entity;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobRepository : IJobRepository
    {
        private ReportOrganizerContext _context;

        public JobRepository(ReportOrganizerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this._context = context;
        }

        public IEnumerable<Job> GetAll()
        {
            return this._context.Job.Select(x => x).ToList();
        }

        public IQueryable<Job> GetAllQueryable()
        {
            // The query runs only when it is enumerated, so the context must still be alive at
            // that point.
            return this._context.Job.Select(x => x);
        }

        public IQueryable<Job> GetAllQueryableAsync()
        {
            return this._context.Job.Select(x => x);
        }

        public Job GetByID(int ID)
        {
            // Throws InvalidOperationException if the ID matches no row or several.
            return this._context.Job.Where(x => x.ID == ID).Single();
        }


        public void Add(Job entity)
        {
            this._context.Job.Add(entity);
        }


        public void Delete(Job entity)
        {
            // Remove only marks the job as deleted in the context, and the row goes at the
            // context's next save.
            this._context.Job.Remove(entity);
        }
    }
}
