using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
    /// <summary>
    ///  Provides various operations for Setting.
    /// </summary>
    public class SettingRepository : ISettingRepository
    {
        /// <summary>
        /// Context holding a reference to the database.
        /// </summary>
        private ReportOrganizerContext context;

        /// <summary>
        /// Constructs a new repository.
        /// </summary>
        /// <param name="context">Database context.</param>
        public SettingRepository(ReportOrganizerContext context)
        {
            // A null context is rejected up front so later calls never hit a null reference.
            if (context == null)
                throw new ArgumentNullException("context");
            this.context = context;
        }

        /// <summary>
        /// Retrieve all entities from the database.
        /// </summary>
        /// <returns>Enumerable of entities.</returns>
        public IEnumerable<Setting> GetAll()
        {
            // ToList runs the query now, so the result does not depend on the context afterwards.
            return context.Setting.Select(x => x).ToList();
        }

        /// <summary>
        /// Retrieve all entities from the database.
        /// </summary>
        /// <returns>Enumerable of entities.</returns>
        public IQueryable<Setting> GetAllQueryable()
        {
            // The query is deferred; enumerating it after the context is disposed fails.
            return context.Setting.Select(x => x);
        }

        /// <summary>
        /// Retrieve a query over all entities.
        /// </summary>
        /// <returns>Queryable of entities.</returns>
        public IQueryable<Setting> GetAllQueryableAsync()
        {
            return context.Setting.Select(x => x);
        }

        /// <summary>
        /// Retrieve a entity by its ID.
        /// </summary>
        /// <returns>Entity.</returns>
        public Setting GetByID(int ID)
        {
            // Single throws when the ID matches no row or more than one row.
            return context.Setting.Where(x => x.ID == ID).Single();
        }

        /// <summary>
        /// Adds an entity to the database.
        /// </summary>
        /// <param name="entity">Enitity to add.</param>
        public void Add(Setting entity)
        {
            // Stages the insert only; it is written when changes are saved.
            context.Setting.Add(entity);
        }

        /// <summary>
        /// Deletes an entity from the database.
        /// </summary>
        /// <param name="entity">Entity to delete.</param>
        public void Delete(Setting entity)
        {
            // Needs an entity tracked by this context; the row goes only when changes are saved.
            context.Setting.Remove(entity);
        }
    }
}
