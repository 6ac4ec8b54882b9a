/*
 * Reads and changes JobParameter rows through a context supplied by the caller, who owns it and
 * may share it with other repositories. GetAll runs the query at once, the queryable methods
 * return an unrun query the caller can narrow, and Add and Delete only stage changes, since
 * nothing here saves them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobParameterRepository : IParameterRepository
    {
        private ReportOrganizerContext context;

        /// <exception cref="ArgumentNullException"></exception>
        public JobParameterRepository(ReportOrganizerContext context)
        {
            // Rejecting null here lets every other member use context without its own check.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            this.context = context;
        }

        public IEnumerable<JobParameter> GetAll()
        {
            return context.JobParameter
                .Select(m => m)
                .ToList();
        }

        public IQueryable<JobParameter> GetAllQueryable()
        {
            return context.JobParameter
                .Select(m => m);
        }

        public IQueryable<JobParameter> GetAllQueryableAsync()
        {
            return context.JobParameter
                .Select(m => m);
        }

        public JobParameter GetByID(int ID)
        {
            // Single throws if no row, or more than one row, has this ID, rather than returning
            // null.
            return context.JobParameter
                .Where(m => m.ID == ID)
                .Single();
        }

        public void Add(JobParameter entity)
        {
            context.JobParameter.Add(entity);
        }

        public void Delete(JobParameter entity)
        {
            context.JobParameter.Remove(entity);
        }
    }
}
