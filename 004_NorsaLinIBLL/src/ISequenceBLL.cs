/*
 * Declares generating a sequence string from input and fetching a sequence by order type.
 */
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Admin.Dto;
using NorsaLin.Entities.Enum;

namespace NorsaLin.IBLL
{
    public interface ISequenceBLL
    {
        string Generate(GetSequenceInput input);
        Sequence Get(OrderTypeList typeId);
    }
}
