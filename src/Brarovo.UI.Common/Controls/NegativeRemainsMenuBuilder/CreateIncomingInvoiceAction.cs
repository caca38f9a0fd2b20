/*
 * Builds a new incoming invoice that covers the negative remains of the chosen rows and opens it.
 * Each record yields one item per store, with the negative amount turned positive. Items that
 * round to zero or below are skipped, and the numbering stays gap-free. The subclass also prices
 * each item from the record's negative per-store cost and is enabled only when such costs exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common.Properties;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public class CreateIncomingInvoiceAction : BaseNegativeRemainsAction
    {
        public CreateIncomingInvoiceAction(INegativeRemainsMenuDataProvider dataProvider) : base(dataProvider)
        {
        }

        public override string Text { get { return Resources.CreateIncomingInvoiceActionText; } }

        public override void OnItemClickAction(IEnumerable<int> selectedRows)
        {
            // When the provider's date lies before the period start, the invoice is dated with the
            // current time instead.
            var documentDate = RMSGuiUtil.LessThanPeriodStart(DataProvider.Date) 
                ? DateTime.Now 
                : DataProvider.Date;

            var incomingInvoice = new IncomingInvoice(Guid.NewGuid(), documentDate, DocumentStatus.NEW, "", null, null);

            var storeRecords = GetStoreRecords(selectedRows).Where(record => record != null).ToList();
            var incomingInvoiceItems = new List<IncomingInvoiceItem>();

            // Position numbers rise only for items that are actually added, so skipping items
            // leaves no gaps, e.g. 1, 2, 3.
            int num = 1;

            // склад по умолчанию - общий склад созданных строк
            Store defaultStore = null;
            // The default store stays the store of the first added item while every later item
            // matches it. For example, stores A, A give A, but A, B, A give null, and it stays
            // null afterwards.
            bool allStoresAreEqual = true;

            foreach (var record in storeRecords)
            {
                foreach (var amountByStore in record.GetAmountsByStores())
                {
                    var store = amountByStore.Key;
                    var amount = amountByStore.Value;
                    // Remains are negative, so the amount is negated: a remain of -5 becomes an
                    // item amount of 5.
                    var documentItem = CreateDocumentItem(incomingInvoice, num, record, store, -amount);
                    if (documentItem == null) continue;

                    incomingInvoiceItems.Add(documentItem);
                    num++;

                    if (allStoresAreEqual && defaultStore == null)
                    {
                        defaultStore = store;
                    }
                    else if (allStoresAreEqual && !store.Equals(defaultStore))
                    {
                        allStoresAreEqual = false;
                        defaultStore = null;
                    }
                }   
            }

            incomingInvoice.DefaultStore = defaultStore;

            // The invoice is opened only if at least one item was created; otherwise the click
            // does nothing visible.
            if (incomingInvoiceItems.Count > 0)
            {
                incomingInvoice.Items.AddRange(incomingInvoiceItems);

                StoreCommonInstance.INSTANCE.OpenInvoice(incomingInvoice);
            }   
        }

        /// <summary>
        /// Rounds the amount with WeightRound and returns null when the result is zero or negative.
        /// Otherwise it builds an item for the record's product in its main unit, with the rounded
        /// amount as both amount and actual amount and the product's VAT percent.
        /// </summary>
        [CanBeNull]
        protected virtual IncomingInvoiceItem CreateDocumentItem(
            IncomingInvoice incomingInvoice, int num, INegativeStoreRecord record, Store store, decimal amount)
        {
            amount = DecimalUtils.WeightRound(amount);

            if (amount <= 0)
                return null;

            var invoiceItem = new IncomingInvoiceItem(Guid.NewGuid(), num, record.GetProduct(), amount,
                        record.GetProduct().MainUnit, incomingInvoice, store, record.GetProduct().Num, 0, record.GetProduct().MainUnit, 0, "", "");

            invoiceItem.ContainerId = Guid.Empty;
            invoiceItem.ActualAmount = amount;
            invoiceItem.NdsPercent = record.GetProduct().VatPercent;
            return invoiceItem;
        }
    }

    /// <summary>
    /// Variant that also fills price and sums from the record's per-store costs.
    /// </summary>
    public class CreateIncomingInvoiceWithCostsAction : CreateIncomingInvoiceAction
    {
        public CreateIncomingInvoiceWithCostsAction(INegativeRemainsMenuDataProvider dataProvider) : base(dataProvider)
        {
        }

        public override string Text { get { return Resources.CreateIncomingInvoiceWithCostsActionText; } }

        [CanBeNull]
        protected override IncomingInvoiceItem CreateDocumentItem(
            IncomingInvoice incomingInvoice, int num, INegativeStoreRecord record, Store store, decimal amount)
        {
            var invoiceItem = base.CreateDocumentItem(incomingInvoice, num, record, store, amount);

            // If the record has no costs, the unpriced base item is kept as is; a null base item
            // stays null.
            if (invoiceItem == null || !(record is INegativeStoreRecordWithCost))
                return invoiceItem;

            // Costs are negative like the remains, so they are negated. A store whose rounded cost
            // is zero or below gets no item at all.
            var cost = -((INegativeStoreRecordWithCost)record).GetCostsByStores()[store];
            if (cost.MoneyPrecisionMoneyRound() <= 0)
                return null;

            // Price is the cost divided by the amount passed in. For example, with cost 120,
            // amount 4 and VAT 20, the price is 30, the sum is 120 and the sum without VAT is
            // 120*100/120 = 100.
            invoiceItem.Price = amount == 0 ? 0 : cost / amount;
            invoiceItem.Sum = (invoiceItem.Price.GetValueOrFakeDefault() * invoiceItem.Amount).MoneyPrecisionMoneyRound();
            invoiceItem.SumWithoutNds = (invoiceItem.Sum.GetValueOrFakeDefault() * 100 / (100 + invoiceItem.NdsPercent.GetValueOrFakeDefault())).RoundAmountAsServer();
            return invoiceItem;
        }

        public override bool IsActionEnabled(IEnumerable<int> selectedRows)
        {
            // The handles are listed once so that the base check and the record lookup both see
            // the same sequence.
            var selectedRowsList = selectedRows.ToList();
            if (!base.IsActionEnabled(selectedRowsList)) return false;

            var records = GetStoreRecords(selectedRowsList);

            // Every chosen record must carry costs, and at least one per-store cost must round
            // below zero; a single record without costs disables the action.
            return records.All(r => r is INegativeStoreRecordWithCost) && 
                records.Cast<INegativeStoreRecordWithCost>()
                       .SelectMany(r => r.GetCostsByStores().Values)
                       .Any(v => v.MoneyPrecisionMoneyRound() < 0);
        }
    }
}
