/*
 * Generic contract for class entities: read all, read by integer id, add and delete.
 */
using System.Collections.Generic;

namespace ReportOrganizer.DAL.IRepositories
{
    public interface IRepository<T> where T : class
    {
        IEnumerable<T> GetAll();
        T GetByID(int iID);

        void Add(T entity);
        void Delete(T entity);
    }
}
