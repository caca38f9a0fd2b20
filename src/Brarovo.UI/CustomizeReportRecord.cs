/*
 * Flattens one StoreOperationsReportItem into a read-only row of display values for a custom
 * store-operations report. The constructor does all the work once. It copies the local names of
 * related entities, leaving a string null when its entity is missing. It turns nullable numbers
 * into zero and derives the first product's share of a caller-supplied amount total, plus per-unit
 * average costs. No property changes after construction.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI {
    public class CustomizeReportRecord {
        private readonly DateTime? date;
        private readonly DateTime? dateAndTime;

        public DateTime? Date {
            get {
                return date;
            }
        }
        public DateTime? DateAndTime {
            get {
                return dateAndTime;
            }
        }
        public string FirstProductCode { get; }
        public string FirstProduct { get; }
        public decimal FirstProductAmount { get; }
        public string FirstProductMeasureUnit { get; }
        public decimal Sum { get; }
        public string SecondaryProductCode { get; }
        public string SecondaryProduct { get; }
        public string Account { get; }
        public string CounterAgent { get; }
        public string Store { get; }
        public string DocumentNum { get; }
        public string DocumentType { get; }
        public StoreOperationsReportItem Item { get; }
        public decimal SumWithoutNDS { get; }
        public decimal SumNDS { get; }
        public decimal NdsPercent { get; }
        public decimal SecondaryProductAmount { get; }
        public string FirstProductCategory { get; }
        public string FirstProductGroup { get; }
        public string SecondaryProductGroup { get; }
        public string SecondaryProductCategory { get; }
        public string SecondaryProductMeasureUnit { get; }
        public decimal FirstEstimatedPurchasePrice { get; }
        public decimal SecondEstimatedPurchasePrice { get; }
        public decimal FirstProductAverageCost { get; }
        public decimal SecondaryProductAverageCost { get; }
        public decimal FirstProductAmountPartInTotalAmount { get; }

        /// <summary>
        /// firstProductAmountSum is only the divisor for FirstProductAmountPartInTotalAmount, and
        /// zero is the only value treated specially. item is read directly, so it cannot be null.
        /// </summary>
        public CustomizeReportRecord(StoreOperationsReportItem item, decimal firstProductAmountSum) {
            Item = item;
            if (item.SecondaryProductGroup != null)
                SecondaryProductGroup = item.SecondaryProductGroup.NameLocal;
            if (item.SecondaryProductCategory != null)
                SecondaryProductCategory = item.SecondaryProductCategory.NameLocal;
            if (item.ProductGroup != null)
                FirstProductGroup = item.ProductGroup.NameLocal;
            // A missing operational date leaves Date null rather than defaulting it.
            if (item.OperationalDate != null)
                date = item.OperationalDate.ToDateTime();
            else
                date = null;
            // GetValueOrDefault maps a null Date to DateTime.MinValue, so a missing value and an
            // explicit MinValue both end up as a null DateAndTime.
            if (item.Date.GetValueOrDefault() != DateTime.MinValue)
                dateAndTime = item.Date.GetValueOrDefault();
            else
                dateAndTime = null;
            if (item.Product != null) {
                FirstProductCode = item.Product.Num;
                FirstProduct = item.Product.NameLocal;
            }
            if (item.SecondaryProduct != null) {
                SecondaryProductCode = item.SecondaryProduct.Num;
                SecondaryProduct = item.SecondaryProduct.NameLocal;
                if (item.SecondaryProduct.MainUnit != null)
                    SecondaryProductMeasureUnit = item.SecondaryProduct.MainUnit.NameLocal;
            }
            if (item.SecondaryAccount != null)
                Account = item.SecondaryAccount.NameLocal;
            if (item.SecondaryCounteragent != null)
                CounterAgent = item.SecondaryCounteragent.NameLocal;
            if (item.PrimaryStore != null)
                Store = item.PrimaryStore.NameLocal;
            FirstProductAmount = item.Amount.GetValueOrDefault();
            // The percentage is not rounded: an Amount of 5 with a total of 20 gives 5 / 20 * 100
            // = 25. A zero total yields 0 instead of throwing DivideByZeroException, and a null
            // Amount has already become 0 on the line above.
            FirstProductAmountPartInTotalAmount = firstProductAmountSum==decimal.Zero?decimal.Zero: FirstProductAmount / firstProductAmountSum * 100;
            // MainUnit is reached through Product, so both are checked before reading the unit
            // name.
            if (item.Product != null && item.Product.MainUnit != null)
                FirstProductMeasureUnit = item.Product.MainUnit.NameLocal;
            Sum = item.Sum.GetValueOrDefault();
            DocumentNum = item.DocumentNum;
            // An explicit DocumentType takes priority and the item's Type is the fallback. With
            // neither, the column stays null.
            if (item.DocumentType != null)
                DocumentType = item.DocumentType.GetLocalName();
            else if (item.Type != null)
                DocumentType = item.Type.GetLocalName();
            SumWithoutNDS = item.SumWithoutNds.GetValueOrDefault();
            SumNDS = item.SumNds.GetValueOrDefault();
            NdsPercent = item.NdsPercent.GetValueOrDefault();
            SecondaryProductAmount = item.SecondaryAmount.GetValueOrDefault();
            FirstEstimatedPurchasePrice = item.FirstEstimatedPurchasePrice.GetValueOrDefault();
            SecondEstimatedPurchasePrice = item.SecondEstimatedPurchasePrice.GetValueOrDefault();
            if (item.ProductCategory != null)
                FirstProductCategory = item.ProductCategory.NameLocal;
            // The average cost is the row Sum per unit: a Sum of 150 over an Amount of 3 gives 50.
            // A zero amount gives 0 rather than a division error.
            FirstProductAverageCost = FirstProductAmount == decimal.Zero? decimal.Zero : Sum / FirstProductAmount;
            // The same Sum is divided by the secondary amount instead, with the same zero guard.
            SecondaryProductAverageCost = SecondaryProductAmount == decimal.Zero ? decimal.Zero : Sum / SecondaryProductAmount;
        }
    }
}
