/*
 * Wraps the context's Job set for reading, adding and removing jobs. None of these methods save,
 * so Add and Delete only stage changes on the shared context until it is saved.
 */
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobRepository : IJobRepository
    {
        private ReportOrganizerContext context;

        public JobRepository(ReportOrganizerContext context)
        {
            if (context == null) { throw new ArgumentNullException("context"); }
            this.context = context;
        }

        public IEnumerable<Job> GetAll()
        {
            // ToList runs the query at once and returns a materialized list.
            return context.Job.Select(x => x).ToList();
        }

        public IQueryable<Job> GetAllQueryable()
        {
            return context.Job.Select(x => x);
        }

        /// <summary>
        /// Returns the same deferred query as GetAllQueryable; nothing here runs asynchronously.
        /// </summary>
        public IQueryable<Job> GetAllQueryableAsync()
        {
            return context.Job.Select(x => x);
        }

        public Job GetByID(int ID)
        {
            // Single throws when no job, or more than one, has this ID.
            return context.Job.Where(x => x.ID == ID).Single();
        }

        public void Add(Job entity)
        {
            context.Job.Add(entity);
        }

        public void Delete(Job entity)
        {
            context.Job.Remove(entity);
        }
    }
}
