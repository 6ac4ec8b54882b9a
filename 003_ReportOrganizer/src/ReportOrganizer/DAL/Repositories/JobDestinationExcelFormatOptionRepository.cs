/*
 * Gives data access to the JobDestinationExcelFormatOption set of the ReportOrganizerContext
 * passed in at construction. Reads return a materialized list, a deferred query or the single row
 * with a given ID. Writes stage additions and removals on that context without saving them.
 */
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System.Collections.Generic;
using System;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
    public class JobDestinationExcelFormatOptionRepository : IJobDestinationExcelFormatOptionRepository
    {
        /// <summary>
        /// Every method shares this context; the repository never creates or disposes it.
        /// </summary>
        private ReportOrganizerContext db;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public JobDestinationExcelFormatOptionRepository(ReportOrganizerContext context)
        {
            // Failing here at construction means no later call meets a null context.
            if (context == null)
            {
                throw new System.ArgumentNullException("context");
            }
            this.db = context;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public IEnumerable<JobDestinationExcelFormatOption> GetAll()
        {
            var listdb = from j in db.JobDestinationExcelFormatOption select j;
            // ToList runs the query at once and holds every row in memory.
            return listdb.ToList();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public IQueryable<JobDestinationExcelFormatOption> GetAllQueryable()
        {
            // The query is returned unexecuted, so callers can add further operators before it is
            // enumerated.
            var ret = from j in db.JobDestinationExcelFormatOption select j;
            return ret;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public IQueryable<JobDestinationExcelFormatOption> GetAllQueryableAsync()
        {
            // This is the same deferred query as GetAllQueryable, and nothing in this method runs
            // asynchronously.
            var ret = from j in db.JobDestinationExcelFormatOption select j;
            return ret;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public JobDestinationExcelFormatOption GetByID(int ID)
        {
            // Single throws when no row, or more than one row, has this ID, so a missing ID gives
            // an exception rather than null.
            JobDestinationExcelFormatOption item1 = db.JobDestinationExcelFormatOption.Where(j => j.ID == ID).Single();
            return item1;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Add(JobDestinationExcelFormatOption entity)
        {
            // Neither Add nor Delete calls a save, so the change reaches storage only when the
            // caller saves the context.
            this.db.JobDestinationExcelFormatOption.Add(entity);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Delete(JobDestinationExcelFormatOption entity)
        {
            this.db.JobDestinationExcelFormatOption.Remove(entity);
        }
    }
}
