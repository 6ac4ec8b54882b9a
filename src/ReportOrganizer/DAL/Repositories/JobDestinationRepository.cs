using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
    /// <summary>
    ///  Provides various operations for JobDestination.
    /// </summary>
    public class JobDestinationRepository : IJobDestinationRepository
    {
        /// <summary>
        /// Context holding a reference to the database.
        /// </summary>
        private ReportOrganizerContext context;

        /// <summary>
        /// Constructs a new repository.
        /// </summary>
        /// <param name="context">Database context.</param>
        public JobDestinationRepository(ReportOrganizerContext context)
        {
            // Every query and change below goes through this context, so a null one is rejected
            // here rather than failing later on first use.
            if (context == null)
                throw new ArgumentNullException("context");
            this.context = context;
        }

        /// <summary>
        /// Retrieve all entities from the database.
        /// </summary>
        /// <returns>Enumerable of entities.</returns>
        public IEnumerable<JobDestination> GetAll()
        {
            // ToList runs the query at once, so the returned list stays readable after the context
            // is disposed and ignores later changes.
            return context.JobDestination.Select(x => x).ToList();
        }

        /// <summary>
        /// Retrieve all entities from the database.
        /// </summary>
        /// <returns>Enumerable of entities.</returns>
        public IQueryable<JobDestination> GetAllQueryable()
        {
            // Nothing runs until the caller enumerates, so the context must still be alive then;
            // further filters are sent to the database.
            return context.JobDestination.Select(x => x);
        }

        /// <summary>
        /// Retrieve a query over all entities.
        /// </summary>
        /// <returns>Queryable of entities.</returns>
        public IQueryable<JobDestination> GetAllQueryableAsync()
        {
            return context.JobDestination.Select(x => x);
        }

        /// <summary>
        /// Retrieve a entity by its ID.
        /// </summary>
        /// <returns>Entity.</returns>
        public JobDestination GetByID(int ID)
        {
            // Single throws when no row, or more than one row, has this ID, so callers must be
            // sure the ID exists.
            return context.JobDestination.Where(x => x.ID == ID).Single();
        }

        /// <summary>
        /// Adds an entity to the database.
        /// </summary>
        /// <param name="entity">Enitity to add.</param>
        public void Add(JobDestination entity)
        {
            // Only marks the entity as added in the context; nothing reaches the database until
            // changes are saved.
            context.JobDestination.Add(entity);
        }

        /// <summary>
        /// Deletes an entity from the database.
        /// </summary>
        /// <param name="entity">Entity to delete.</param>
        public void Delete(JobDestination entity)
        {
            // The entity must be tracked by this context; the row is deleted only when changes are
            // saved.
            context.JobDestination.Remove(entity);
        }
    }
}
