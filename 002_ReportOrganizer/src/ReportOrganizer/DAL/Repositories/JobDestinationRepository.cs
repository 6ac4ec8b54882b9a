/*
 * Wraps the JobDestination set of an injected ReportOrganizerContext. Read methods query that set,
 * while Add and Delete only stage changes in the context until its SaveChanges is called.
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
    public class JobDestinationRepository : IJobDestinationRepository
	{
		private readonly ReportOrganizerContext context;

		public JobDestinationRepository(ReportOrganizerContext context)
		{
			if (context == null)
				throw new ArgumentNullException("Destination is null!");
			this.context = context;
		}

        public IEnumerable<JobDestination> GetAll()
        {
            return context.JobDestination.Select(x => x).ToList();
        }

        public IQueryable<JobDestination> GetAllQueryable()
        {
            // Nothing runs here. The query executes when the caller enumerates it, and any Where
            // or paging added before that is translated to SQL.
            return context.JobDestination.Select(x => x);
        }

        public IQueryable<JobDestination> GetAllQueryableAsync()
        {
            // Returns the same deferred query as GetAllQueryable, and no asynchronous work is
            // started.
            return context.JobDestination.Select(x => x);
        }

        public JobDestination GetByID(int ID)
        {
            return context.JobDestination.Where(e => e.ID == ID).Single();
        }

        public void Add(JobDestination entity)
        {
            context.JobDestination.Add(entity);
        }      
        
        public void Delete(JobDestination entity)
        {
            context.JobDestination.Remove(entity);
        }        
    }
}
