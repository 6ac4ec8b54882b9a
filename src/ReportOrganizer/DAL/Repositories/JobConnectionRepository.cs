using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
    /// <summary>
    /// Provides the same list, query, lookup, add and delete operations as the other repositories,
    /// for JobConnection.
    /// </summary>
    public class JobConnectionRepository : IJobConnectionRepository
    {
        /// <summary>
        /// Context holding a reference to the database.
        /// </summary>
        private ReportOrganizerContext context;

        /// <summary>
        /// Constructs a new repository.
        /// </summary>
        /// <param name="context">Database context.</param>
        public JobConnectionRepository(ReportOrganizerContext context)
        {
            // A null context is rejected here so every later call can rely on it.
            if (context == null)
                throw new ArgumentNullException("context");
            this.context = context;
        }

        /// <summary>
        /// Retrieve all entities from the database.
        /// </summary>
        /// <returns>Enumerable of entities.</returns>
        public IEnumerable<JobConnection> GetAll()
        {
            // ToList runs the query now; the list stays usable after the context is disposed.
            return context.JobConnection.Select(x => x).ToList();
        }

        /// <summary>
        /// Retrieve all entities from the database.
        /// </summary>
        /// <returns>Enumerable of entities.</returns>
        public IQueryable<JobConnection> GetAllQueryable()
        {
            // The query is deferred and runs on enumeration, which needs the context to still be
            // alive.
            return context.JobConnection.Select(x => x);
        }

        /// <summary>
        /// Retrieve a query over all entities.
        /// </summary>
        /// <returns>Queryable of entities.</returns>
        public IQueryable<JobConnection> GetAllQueryableAsync()
        {
            return context.JobConnection.Select(x => x);
        }

        /// <summary>
        /// Retrieve a entity by its ID.
        /// </summary>
        /// <returns>Entity.</returns>
        public JobConnection GetByID(int ID)
        {
            // Single throws if the ID matches zero rows or several rows.
            return context.JobConnection.Where(x => x.ID == ID).Single();
        }

        /// <summary>
        /// Adds an entity to the database.
        /// </summary>
        /// <param name="entity">Enitity to add.</param>
        public void Add(JobConnection entity)
        {
            // Only stages the insert in the context; saving happens elsewhere.
            context.JobConnection.Add(entity);
        }

        /// <summary>
        /// Deletes an entity from the database.
        /// </summary>
        /// <param name="entity">Entity to delete.</param>
        public void Delete(JobConnection entity)
        {
            // The entity must be tracked by this context; the delete is staged until changes are
            // saved.
            context.JobConnection.Remove(entity);
        }
    }
}
