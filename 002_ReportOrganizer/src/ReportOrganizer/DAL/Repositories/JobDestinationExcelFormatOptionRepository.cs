/*
 * Wraps the shared Entity Framework context's JobDestinationExcelFormatOption set in a repository.
 * GetAll runs the query at once, while the two queryable methods return deferred queries that
 * callers can extend. GetByID demands exactly one match. Add and Delete only change what the
 * context tracks, so nothing is written to the database until the caller saves the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.Common;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.DAL;
using ReportOrganizer.Model.Models;
using System.Data.SqlClient;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobDestinationExcelFormatOptionRepository : IJobDestinationExcelFormatOptionRepository
    {
        /// <summary>
        /// Supplied by the caller and shared with it; this class never disposes it or calls
        /// SaveChanges, so the caller owns its lifetime and its commits.
        /// </summary>
        private ReportOrganizerContext context;
        /// <summary>
        /// Constructor method
        /// </summary>
        /// <param name="context">ReportOrganizerContext</param>
        public JobDestinationExcelFormatOptionRepository(ReportOrganizerContext context)
        {
            // Rejecting null here lets every other method use the context without checks.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            this.context = context;
        }
        /// <summary>
        /// Return all JobDestinationExcelFormatOption
        /// </summary>
        /// <returns>JobDestinationExcelFormatOption List</returns>
        public IEnumerable<JobDestinationExcelFormatOption> GetAll()
        {
            // ToList runs the query immediately and returns loaded entities; Select(p => p) leaves
            // each row as it is.
            return context.JobDestinationExcelFormatOption
                                .Select(p => p)
                                .ToList();
        }
        /// <summary>
        /// Return all JobDestinationExcelFormatOption
        /// </summary>
        /// <returns>JobDestinationExcelFormatOption queryable</returns>
        public IQueryable<JobDestinationExcelFormatOption> GetAllQueryable()
        {
            // Deferred: nothing is sent to the database until the result is enumerated. Callers
            // can add Where or OrderBy clauses and they become part of the SQL, but the context
            // must still be alive when the query is enumerated.
            var result = from p in context.JobDestinationExcelFormatOption
                         select p;
            return result;

        }
        /// <summary>
        /// Return all JobDestinationExcelFormatOption
        /// </summary>
        /// <returns>JobDestinationExcelFormatOption queryable</returns>
        public IQueryable<JobDestinationExcelFormatOption> GetAllQueryableAsync()
        {
            // Builds the same deferred query as GetAllQueryable and returns it synchronously; any
            // asynchronous enumeration is left to the caller.
            var result = from p in context.JobDestinationExcelFormatOption
                         select p;
            return result;
        }
        /// <summary>
        /// Return JobDestinationExcelFormatOption for ID
        /// </summary>
        /// <param name="ID">int that represent the ID</param>
        /// <returns>JobDestinationExcelFormatOption</returns>
        public JobDestinationExcelFormatOption GetByID(int ID)
        {
            // Single throws InvalidOperationException when no row or more than one row has this
            // ID, so a missing ID surfaces as an exception rather than null.
            return context.JobDestinationExcelFormatOption.Where(e => e.ID == ID).Single();
        }
        /// <summary>
        /// Add new JobDestinationExcelFormatOption
        /// </summary>
        /// <param name="entity">JobDestinationExcelFormatOption entity</param>
        public void Add(JobDestinationExcelFormatOption entity)
        {
            // Only marks the entity as Added in the context; the row is inserted when the context
            // is saved.
            context.JobDestinationExcelFormatOption.Add(entity);
        }
        /// <summary>
        /// Remove JobDestinationExcelFormatOption
        /// </summary>
        /// <param name="entity">JobDestinationExcelFormatOption entity</param>
        public void Delete(JobDestinationExcelFormatOption entity)
        {
            // Marks the entity as Deleted; it has to be tracked by this context, and the row
            // disappears only when the context is saved.
            context.JobDestinationExcelFormatOption.Remove(entity);
        }
    }
}
