/*
 * Reads, adds and removes JobParameter rows through a context handed in by the caller, which this
 * repository keeps for its whole life. Add and Delete only stage changes in that shared context,
 * and saving them is left to the context's owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.Model.Models;
using ReportOrganizer.DAL.IRepositories;
using System.Data.Entity;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobParameterRepository : IParameterRepository
    {
        private ReportOrganizerContext _context;

        public JobParameterRepository(ReportOrganizerContext context)
        {
            // The null check makes a missing context fail here rather than in a later call.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this._context = context;
        }

        public IEnumerable<JobParameter> GetAll()
        {
            // ToList runs the query at once and returns a list held in memory.
            return this._context.JobParameter.Select(x => x).ToList();
        }

        public IQueryable<JobParameter> GetAllQueryable()
        {
            return this._context.JobParameter.Select(x => x);
        }

        public IQueryable<JobParameter> GetAllQueryableAsync()
        {
            return this._context.JobParameter.Select(x => x);
        }

        public JobParameter GetByID(int ID)
        {
            // Single throws when no row has this ID or when more than one does.
            return this._context.JobParameter.Where(x => x.ID == ID).Single();
        }


        public void Add(JobParameter entity)
        {
            this._context.JobParameter.Add(entity);
        }


        public void Delete(JobParameter entity)
        {
            this._context.JobParameter.Remove(entity);
        }
    }
}
