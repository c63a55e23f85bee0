namespace NorsaLin.Entities.Admin.Dto
{
    /// <summary>
    /// 生成单据编号的输入实体
    /// </summary>
    public class GetSequenceInput
    {
    }
}
