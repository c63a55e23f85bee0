/*
 * Tests for the finance ledger's conversions between the display objects and the stored voucher.
 * They check header fields, the line list, and where a line's quantity and currency land on the
 * debit or credit side. Lines are converted to the stored form and back again. The last test
 * checks which parts of a line make it count as not empty. Every line built here has client id 7,
 * price 5 and rate 2, so the assertions can check that these values are carried across.
 */
using System;
using System.Collections.Generic;
using BriveLin.Entities.Finance.Ledger;
using Finance.Entities.Finance.Ledger;
using Finance.Entities.Finance.Ledger.Dto;
using VoucherSource = NorsaLin.Entities.Transition.VoucherSource;
using Xunit;

namespace Tests.Finance
{
    public class VoucherTests
    {
        /// <summary>
        /// Quantity and currency are passed without a side: the conversion puts them in the debit
        /// or credit columns to match whichever of debit and credit is set, as the assertions below
        /// show.
        /// </summary>
        static VoucherDetailShowDto Line(long subjectId, decimal debit, decimal credit, decimal quantity, decimal currency) =>
            new VoucherDetailShowDto
            {
                Brief = "收货款",
                VoucherSubject = new VoucherSubject { Id = subjectId, ClientId = 7 },
                Debit = debit,
                Credit = credit,
                VoucherQuantity = new VoucherDetailQuantity { Quantity = quantity, Price = 5, Unit = "件" },
                VoucherCurrency = new VoucherDetailCurrency { Currency = currency, Rate = 2, CurrencyType = "USD" }
            };

        // The displayed voucher becomes the stored one, line by line.
        [Fact]
        public void ToVoucher_converts_the_header_and_every_line()
        {
            // A balanced voucher: 100 debit on subject 1001 and 100 credit on subject 2202, with
            // the header debit also 100.
            var shown = new VoucherShowDto
            {
                Id = 9, TypeId = 1, No = 3, Period = 202312, Date = new DateTime(2023, 12, 31),
                Debit = 100, SourceId = VoucherSource.Hand, Memo = "年末",
                DetailList = new List<VoucherDetailShowDto> { Line(1001, 100, 0, 20, 50), Line(2202, 0, 100, 0, 0) }
            };

            Voucher voucher = shown.ToVoucher();

            // The values are compared as boxed objects, so the types must match as well as the
            // values: Id must be a long (9L) and Debit a decimal (100m).
            Assert.Equal(new object[] { 9L, 1, 3, 202312, 100m, VoucherSource.Hand, "年末" },
                new object[] { voucher.Id, voucher.TypeId, voucher.No, voucher.Period, voucher.Debit, voucher.SourceId, voucher.Memo });
            Assert.Equal(2, voucher.DetailList.Count);
            VoucherDetail debit = voucher.DetailList[0];
            // The quantity, currency, rate and price columns of the stored line are doubles, while
            // Debit stays decimal. Quantity 20 and currency 50 go to the debit columns because
            // this line has a debit of 100.
            Assert.Equal(new object[] { 1001L, 7L, 100m, 20d, 0d, 50d, 0d, 2d, 5d },
                new object[] { debit.SubjectId, debit.ClientId, debit.Debit, debit.QuantityDebit, debit.QuantityCredit, debit.CurrencyDebit, debit.CurrencyCredit, debit.Rate, debit.Price });
            Assert.Equal(100m, voucher.DetailList[1].Credit);
        }

        [Fact]
        public void Debit_and_credit_sides_survive_the_conversion_both_ways()
        {
            // A credit line (credit 80) puts quantity 3 and currency 40 in the credit columns and
            // leaves the debit columns at zero.
            var credit = Line(2202, 0, 80, 3, 40).ToVocuherDetail();
            Assert.Equal(new[] { 0d, 3d, 0d, 40d }, new[] { credit.QuantityDebit, credit.QuantityCredit, credit.CurrencyDebit, credit.CurrencyCredit });

            // Going back merges each debit/credit column pair into one unsigned Quantity or
            // Currency. It also restores the subject and client ids from the stored line.
            VoucherDetailShowDto back = credit.ToVoucherDetailShowDto();
            Assert.Equal(new object[] { 2202L, 7L, 80m, 0m, 3m, 5m, 40m, 2m },
                new object[] { back.VoucherSubject.Id, back.VoucherSubject.ClientId, back.Credit, back.Debit,
                    back.VoucherQuantity.Quantity, back.VoucherQuantity.Price, back.VoucherCurrency.Currency, back.VoucherCurrency.Rate });

            // The same round trip on the debit side; Quantity is nullable, hence .Value.
            var debit = Line(1001, 60, 0, 4, 0).ToVocuherDetail().ToVoucherDetailShowDto();
            Assert.Equal(new[] { 60m, 4m }, new[] { debit.Debit, debit.VoucherQuantity.Quantity.Value });
        }

        [Fact]
        public void Empty_line_checks_look_at_every_part()
        {
            // A line stays empty when its quantity is zero and its currency part is blank, and it
            // has no brief, subject or amount.
            var blank = new VoucherDetailShowDto { VoucherQuantity = new VoucherDetailQuantity { Quantity = 0 }, VoucherCurrency = new VoucherDetailCurrency() };
            Assert.True(blank.IsEmptyLine());

            // Each of these fields alone is enough to make a line not empty: the brief, a credit,
            // a subject id, a unit, a rate or a currency amount.
            Assert.False(new VoucherDetailShowDto { Brief = "摘要" }.IsEmptyLine());
            Assert.False(new VoucherDetailShowDto { Credit = 1 }.IsEmptyLine());
            Assert.False(new VoucherDetailShowDto { VoucherSubject = new VoucherSubject { Id = 1 } }.IsEmptyLine());
            Assert.False(new VoucherDetailQuantity { Unit = "件" }.IsAllEmptyOrZero());
            Assert.False(new VoucherDetailCurrency { Rate = 6.5m }.IsAllEmptyOrZero());
            Assert.False(new VoucherDetailShowDto { VoucherCurrency = new VoucherDetailCurrency { Currency = 3 } }.IsEmptyLine());
        }
    }
}
