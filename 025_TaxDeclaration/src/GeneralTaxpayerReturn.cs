/*
 * Holds a declaration header, a grid record list and an slxxForm as settable properties, with no
 * logic.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class GeneralTaxpayerReturn
    {
        public DeclarationHeaderDetail sbbhead { get; set; }
        public List<GridRecord> zbGrid { get; set; }
        public slxxForm slxxForm { get; set; }
    }
}
