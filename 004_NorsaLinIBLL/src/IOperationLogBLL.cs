/*
 * Declares one operation that writes an operation log entry.
 */
using NorsaLin.Entities;
namespace NorsaLin.IBLL
{
    public interface IOperationLogBLL
    {
        void WriteOperationLog(OperationLog logInfo);
    }
}
