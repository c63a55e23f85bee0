using System;
using System.Collections.Generic;
using NorsaLin.Entities.Admin; 

namespace NorsaLin.IBLL
{
    /// <summary>
    /// 系统日志业务逻辑
    /// </summary>
    public interface ILogBLL
    {
        /// <summary>
        /// 新增系统日志
        /// </summary>
        /// <param name="log"></param>
        void CreateLog(Log log);
        /// <summary>
        /// 查看系统日志
        /// </summary>
        /// <param name="dStart"></param>
        /// <param name="dEnd"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        IList<Log> ViewLog(DateTime dStart, DateTime dEnd, int? UserId);
    }
}
