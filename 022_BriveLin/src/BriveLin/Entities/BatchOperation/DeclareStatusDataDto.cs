/*
 * Holds one record's identity, tax number, classification, login details and status values as
 * settable properties with no logic; each numeric status sits beside a text form that nothing here
 * keeps in step.
 */
namespace BriveLin.Entities.BatchOperation
{
    public class DeclareStatusDataDto
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string TaxNo { get; set; }

        public int StandardId { get; set; }

        public int EntPropId { get; set; }

        public string EntPropName { get; set; }

        public int EntTypeId { get; set; }

        public string EntTypeName { get; set; }

        public string LoginMethod { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public int GetDataStatus { get; set; }

        public string GetDataStatusStr { get; set; }

        public int DeclareStatus { get; set; }

        public string DeclareStatusStr { get; set; }

        public string CutPayState { get; set; }

        /// <summary>
        /// The amount is held as text, so callers must parse it before doing arithmetic.
        /// </summary>
        public string ToDeclareTaxAmount { get; set; }
    }
}
