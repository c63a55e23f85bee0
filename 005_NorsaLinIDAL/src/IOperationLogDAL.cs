/*
 * Declares a single write of an OperationLog record; no read is declared.
 */
using NorsaLin.Entities;

namespace NorsaLin.IDAL
{
    public interface IOperationLogDAL
    {
        void WriteOperationLog(OperationLog logInfo);
    }
}
