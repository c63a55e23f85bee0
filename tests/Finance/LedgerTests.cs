/*
 * Checks how a flat chart-of-accounts list is linked into a tree, how a raw voucher derives its
 * period, totals and number text, and where an accounting period ends. Linking fills Parent, Level
 * and descendants on the list's own objects and rejects bad input by throwing
 * SubjectTreeInitExceptin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorsaLin.Entities.CommonTransaction;
using NorsaLin.Entities.Dto;
using NorsaLin.Entities.Transition;
using Xunit;

namespace Tests.Finance
{
    public class LedgerTests
    {
        /// <summary>
        /// Builds a subject with only its id and parent id set; a null parent id marks a root.
        /// </summary>
        static SubjectFullInfo Subject(long id, long? parentId) => new SubjectFullInfo { Id = id, ParentId = parentId };

        // A flat chart of accounts becomes one tree with levels, descendants and auxiliary flags.
        [Fact]
        public void BindTreeLink_builds_the_chart_of_accounts()
        {
            var root = Subject(1, null);
            var bank = Subject(2, 1);
            var account = Subject(3, 2);
            var receivable = Subject(4, 1);
            receivable.NeedClient = true;
            var list = new List<SubjectFullInfo> { root, bank, account, receivable };

            SubjectTreeHelper.BindTreeLink(list);

            Assert.Equal(new long[] { 2, 3, 4 }, root.GetAllDescendant().Select(s => s.Id));
            // Levels follow depth from the root: the root is 0, bank and receivable are 1, and the
            // account under bank is 2.
            Assert.Equal(new[] { 0, 1, 2, 1 }, list.Select(s => s.Level));
            Assert.Same(bank, account.Parent);
            // Setting NeedClient makes the subject auxiliary; the bank, which lacks the flag, is
            // not.
            Assert.True(receivable.IsAuxiliary);
            Assert.False(bank.IsAuxiliary);
        }

        [Fact]
        public void BindTreeLink_refuses_a_missing_parent_a_cycle_and_a_second_call()
        {
            var orphan = new List<SubjectFullInfo> { Subject(1, null), Subject(2, 99) };
            Assert.Throws<SubjectTreeInitExceptin>(() => SubjectTreeHelper.BindTreeLink(orphan));

            var cycle = new List<SubjectFullInfo> { Subject(1, 2), Subject(2, 1) };
            Assert.Throws<SubjectTreeInitExceptin>(() => SubjectTreeHelper.BindTreeLink(cycle));

            var tree = new List<SubjectFullInfo> { Subject(1, null), Subject(2, 1) };
            SubjectTreeHelper.BindTreeLink(tree);
            // Linking the same list a second time throws, so a set of subjects can be bound only
            // once.
            Assert.Throws<SubjectTreeInitExceptin>(() => SubjectTreeHelper.BindTreeLink(tree));
        }

        // A raw voucher takes its period from its date; the source has a display name.
        [Fact]
        public void RawVoucherMain_carries_period_and_totals()
        {
            var voucher = new RawVoucherMain
            {
                Date = new DateTime(2024, 3, 15),
                No = 12,
                Details = new List<RawVoucherDetail>
                {
                    new RawVoucherDetail { Debit = 100m },
                    new RawVoucherDetail { Debit = 50.5m },
                    new RawVoucherDetail { Credit = 150.5m }
                }
            };

            // March 2024 gives period 202403, Debit sums the lines' debits 100 + 50.5, and NoStr
            // pads No 12 to six digits.
            Assert.Equal(202403, voucher.Period);
            Assert.Equal(150.5m, voucher.Debit);
            Assert.Equal("000012", voucher.NoStr);
            var quantity = new RawVoucherDetailAuxiliary { Debit = 300m, QuantityDebit = 4m, CurrencyDebit = 40m };
            quantity.RecalculatePrice();
            // 300 debit over a quantity of 4 gives 75; the 40 currency debit plays no part in the
            // expected price.
            Assert.Equal(75m, quantity.Price);
            Assert.Equal("手工录入", VoucherSource.Hand.ChineseName());
            Assert.Null(((VoucherSource)0).ChineseName());
        }

        [Fact]
        public void Periods_split_at_the_year_end()
        {
            var december = new AccountPeriod(202312);
            Assert.Equal(new DateTime(2023, 12, 31), december.LastDay);
            Assert.True(december.ContainsDay(new DateTime(2023, 12, 31)));
            // A time of day on the last day still counts, so the period covers the whole of its
            // last day.
            Assert.True(december.ContainsDay(new DateTime(2023, 12, 31, 15, 0, 0)));
            Assert.False(december.ContainsDay(new DateTime(2024, 1, 1)));
        }
    }
}
