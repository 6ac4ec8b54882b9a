/*
 * Exposes JobParameterMultipleValue entities from an injected ReportOrganizerContext as a list, as
 * a composable query or as a single row by ID. Inserts and removals are staged in that context
 * until SaveChanges is called on it.
 */
#region

using System;
using System.Collections.Generic;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System.Data.Entity;
using System.Linq;

#endregion

namespace ReportOrganizer.DAL.Repositories
{
    public class JobParameterMultipleValueRepository : IJobParameterMultipleValueRepository
	{
		private readonly ReportOrganizerContext context;

		public JobParameterMultipleValueRepository(ReportOrganizerContext context)
		{
			if (context == null)
				throw new ArgumentNullException("JobParameterMultipleValue is null!");
			this.context = context;
		}

        public IEnumerable<JobParameterMultipleValue> GetAll()
        {
            return context.JobParameterMultipleValue.Select(x => x).ToList();
        }

        public IQueryable<JobParameterMultipleValue> GetAllQueryable()
        {
            return context.JobParameterMultipleValue.Select(x => x);
        }

        public IQueryable<JobParameterMultipleValue> GetAllQueryableAsync()
        {
            return context.JobParameterMultipleValue.Select(x => x);
        }

        public JobParameterMultipleValue GetByID(int ID)
        {
            // The lookup expects exactly one match, so a missing ID or a duplicated one ends in
            // InvalidOperationException instead of null.
            return context.JobParameterMultipleValue.Where(e => e.ID == ID).Single();
        }

        public void Add(JobParameterMultipleValue entity)
        {
            // Add marks the entity, and any untracked related objects reachable from it, as Added
            // in the context.
            context.JobParameterMultipleValue.Add(entity);
        }      
        
        public void Delete(JobParameterMultipleValue entity)
        {
            // Remove needs an entity tracked by this context, because in EF6 a detached one causes
            // InvalidOperationException.
            context.JobParameterMultipleValue.Remove(entity);
        }        
    }
}
