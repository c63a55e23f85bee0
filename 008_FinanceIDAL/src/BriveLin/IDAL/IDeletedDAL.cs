/*
 * Lists deleted records of one type within a date range, and restores one record by its table name
 * and id.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Admin;

namespace BriveLin.IDAL
{
    public interface IDeletedDAL
    {
        IList<Recycle> GetDeleted(string TypeName, DateTime dStart, DateTime dEnd);

        void Restore(string TableName, string ID);
    }
}
