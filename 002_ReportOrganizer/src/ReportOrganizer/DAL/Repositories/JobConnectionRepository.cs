/*
 * Gives read, add and remove access to JobConnection rows through one injected
 * ReportOrganizerContext. Queries and pending changes all go through that shared context, so
 * changes reach the database only when its SaveChanges runs.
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
    public class JobConnectionRepository : IJobConnectionRepository
	{
		private readonly ReportOrganizerContext context;

		public JobConnectionRepository(ReportOrganizerContext context)
		{
			// A null context is refused at construction with ArgumentNullException, so no other
			// method needs to check the field.
			if (context == null)
				throw new ArgumentNullException("JobConnection is null!");
			this.context = context;
		}

        public IEnumerable<JobConnection> GetAll()
        {
            // ToList runs the query immediately, so any filtering the caller adds afterwards
            // happens in memory.
            return context.JobConnection.Select(x => x).ToList();
        }

        public IQueryable<JobConnection> GetAllQueryable()
        {
            return context.JobConnection.Select(x => x);
        }

        public IQueryable<JobConnection> GetAllQueryableAsync()
        {
            return context.JobConnection.Select(x => x);
        }

        public JobConnection GetByID(int ID)
        {
            // Single throws InvalidOperationException when no row has this ID, or when more than
            // one does.
            return context.JobConnection.Where(e => e.ID == ID).Single();
        }

        public void Add(JobConnection entity)
        {
            context.JobConnection.Add(entity);
        }      
        
        public void Delete(JobConnection entity)
        {
            context.JobConnection.Remove(entity);
        }        
    }
}
