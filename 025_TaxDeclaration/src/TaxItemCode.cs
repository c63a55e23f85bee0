/*
 * Pairs a Code with an Amount, both kept as unparsed strings.
 */
using System.Security.Cryptography;

namespace Tax.Declaration
{
    public class TaxItemCode
    {
        public string Code { get; set; }
        public string Amount { get; set; }
    }
}
