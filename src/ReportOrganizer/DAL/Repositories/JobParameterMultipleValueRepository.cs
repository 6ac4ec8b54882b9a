/*
 * Wraps the context's JobParameterMultipleValue set for reading, ID lookup, adding and removing.
 * Writes are only staged in the context; persisting them is up to whoever saves it.
 */
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
 
    public class JobParameterMultipleValueRepository : IJobParameterMultipleValueRepository
    {
        private ReportOrganizerContext _context;

        public JobParameterMultipleValueRepository(ReportOrganizerContext context)
        {
            // A null context fails fast with ArgumentNullException.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            this._context = context;
        }

        public IEnumerable<JobParameterMultipleValue> GetAll()
        {
            // Materializes every row with ToList.
            return this._context.JobParameterMultipleValue.Select(x => x).ToList();
        }

        public IQueryable<JobParameterMultipleValue> GetAllQueryable()
        {
            // Deferred query, so callers can add filters before it reaches the database.
            return this._context.JobParameterMultipleValue.Select(x => x);
        }

        public IQueryable<JobParameterMultipleValue> GetAllQueryableAsync()
        {
            // Identical to GetAllQueryable; it returns a plain deferred query.
            return this._context.JobParameterMultipleValue.Select(x => x);
        }
        public JobParameterMultipleValue GetByID(int ID)
        {
            // Throws InvalidOperationException if the ID matches zero or several rows.
            return this._context.JobParameterMultipleValue.Where(x => x.ID == ID).Single();
        }
        
        public void Add(JobParameterMultipleValue entity)
        {
            // Stages the entity for insertion on the next save.
            this._context.JobParameterMultipleValue.Add(entity);
        }

        public void Delete(JobParameterMultipleValue entity)
        {
            this._context.JobParameterMultipleValue.Remove(entity);
        }
    }
}
