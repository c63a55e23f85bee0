/*
 * Declares log access: write one Log, and read logs between two DateTime bounds with an optional
 * user id.
 */
using NorsaLin.Entities.Admin;
using System;
using System.Collections.Generic;

namespace NorsaLin.IDAL
{
    public interface ILogDAL
    {
        void CreateLog(Log log);
        IList<Log> ViewLog(DateTime dStart, DateTime dEnd, int? UserId);
    }
}
