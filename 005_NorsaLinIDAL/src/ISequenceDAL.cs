/*
 * Declares sequence access: fetch the Sequence for an order type, and generate a string from a
 * GetSequenceInput.
 */
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Admin.Dto;
using NorsaLin.Entities.Enum;

namespace NorsaLin.IDAL
{
    public interface ISequenceDAL
    {
        Sequence Get(OrderTypeList typeId);
        string Generate(GetSequenceInput input);
    }
}
