/*
 * Repository over the context's JobDestinationExcelFormatOption set, with list, query, lookup by
 * ID, add and remove. None of its methods saves, so Add and Delete take effect only when the
 * caller saves the shared context.
 */
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.DAL.Repositories
{
 
    public class JobDestinationExcelFormatOptionRepository : IJobDestinationExcelFormatOptionRepository
    {
        private ReportOrganizerContext _context;

        public JobDestinationExcelFormatOptionRepository(ReportOrganizerContext context)
        {
            // Rejects a null context at construction, so later members need no null check.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            this._context = context;
        }

        public IEnumerable<JobDestinationExcelFormatOption> GetAll()
        {
            // ToList runs the query at once and loads the whole table into memory.
            return this._context.JobDestinationExcelFormatOption.Select(x => x).ToList();
        }

        public IQueryable<JobDestinationExcelFormatOption> GetAllQueryable()
        {
            // Returns a deferred query; it runs only when enumerated, against the context as it is
            // then.
            return this._context.JobDestinationExcelFormatOption.Select(x => x);
        }

        public IQueryable<JobDestinationExcelFormatOption> GetAllQueryableAsync()
        {
            // Returns the same synchronous deferred query as GetAllQueryable.
            return this._context.JobDestinationExcelFormatOption.Select(x => x);
        }
        public JobDestinationExcelFormatOption GetByID(int ID)
        {
            // Single throws InvalidOperationException when no row or more than one row has this
            // ID.
            return this._context.JobDestinationExcelFormatOption.Where(x => x.ID == ID).Single();
        }
        
        public void Add(JobDestinationExcelFormatOption entity)
        {
            this._context.JobDestinationExcelFormatOption.Add(entity);
        }

        public void Delete(JobDestinationExcelFormatOption entity)
        {
            // Marks the entity for deletion; the row is removed on the next save.
            this._context.JobDestinationExcelFormatOption.Remove(entity);
        }
    }
}
