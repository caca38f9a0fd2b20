/*
 * Turns one ProductMoveItem into a report row, working out its date, rounded amount, type name,
 * costs, correspondence text and two document context strings once in the constructor.
 * CreteRecords walks an item's cost detalization tree and returns one row per item. Each child row
 * points at its parent through ParentId and the parent's random Id, so a data view can rebuild the
 * tree. The summary descriptions are not stored: they are rebuilt from the source item on every
 * read, as are Income, Outcome and Date from the stored fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;

using Guid = System.Guid;
using StringBuilder = System.Text.StringBuilder;
using DecimalMath = Brarovo.Common.DecimalExtentions;

namespace Brarovo.UI
{
	class GoodMoveReportRecord : IDataViewData
	{
		public GoodMoveReportRecord(ProductMoveItem item)
		{
			sourceItem = item;

			date = item.Date.GetValueOrFakeDefault();
			// The stored amount is rounded, but costPerUnit below divides by the item's unrounded
			// amount.
			amount = DecimalMath.RoundAmountAsServer(item.Amount.GetValueOrFakeDefault());

			// Uses the document type's local name, falls back to the transaction type's, and is
			// empty when both are null.
			type = item.DocumentType != null
					? item.DocumentType.GetLocalName()
					: item.TransactionType != null ? item.TransactionType.GetLocalName() : string.Empty;

			docNum = item.DocumentNum ?? string.Empty;
			balance = item.Balance.GetValueOrFakeDefault();
			sumBalance = item.SumBalance.GetValueOrFakeDefault();

			// A zero amount gives 0 instead of dividing by zero. Otherwise the sign is dropped:
			// Sum -150 and Amount -3 give 50 before money rounding, so outgoing moves also get a
			// positive cost.
			costPerUnit = item.Amount.GetValueOrFakeDefault() != decimal.Zero
							? CurrencyHelper.MoneyPrecisionMoneyRound(Math.Abs(item.Sum.GetValueOrFakeDefault() / item.Amount.GetValueOrFakeDefault()))
							: decimal.Zero;

			costTotal = Math.Abs(item.Sum.GetValueOrFakeDefault());

			var product = item.Correspondence as Product;

			// correspondence is still null here, and adding a name to null yields just the name. A
			// product with Num "A12" named "Flour" gives "A12: Flour", and any other
			// correspondence gives its name alone.
			if (product != null && !product.Num.IsNullOrEmpty())
			{
				correspondence = string.Format("{0}: ", product.Num);
			}
			correspondence += item.Correspondence.NameLocal;

			Supplier = item.Counteragent;
			Store = item.Store;

			// These run after Store is set because the internal transfer branch of
			// GetDocumentContext1 reads Store.
			documentContext1 = GetDocumentContext1();
			documentContext2 = GetDocumentContext2();
		}

		/// <summary>
		/// Entry point for top-level items, whose rows get Guid.Empty as ParentId.
		/// </summary>
		public static IEnumerable<GoodMoveReportRecord> CreteRecords(ProductMoveItem item)
		{
			return CreateRecords(item, Guid.Empty);
		}

		/// <summary>
		/// Flattens the tree depth first, with each parent ahead of its descendants. Child rows are
		/// built only when the result is enumerated, so enumerating it a second time yields new
		/// child objects with new Ids. Keep the materialized list if rows are matched by Id.
		/// </summary>
		private static IEnumerable<GoodMoveReportRecord> CreateRecords(ProductMoveItem item, Guid parentId)
		{
			var record = new GoodMoveReportRecord(item)
			{
				ParentId = parentId
			};
			return record.AsSequence().Union(item.CostDetalization.SelectMany(detItem => CreateRecords(detItem, record.Id)));
		}

		public List<GoodMoveReportRecord> CostDetalization {
			get;
			private set;
		}

		public ProductMoveItem SourceItem
		{
			get { return sourceItem; }
		}

		public int OrdinalIndex {
			get;
			set;
		}

		/// <summary>
		/// Random for each instance, so it identifies this row object, not the source item.
		/// </summary>
		private readonly Guid id = Guid.NewGuid();

		private readonly ProductMoveItem sourceItem;
		private readonly decimal balance;

		private decimal amount;
		private string correspondence;
		private DateTime date;
		private string docNum;
		private string type;
		private decimal costPerUnit;
		private decimal costTotal;
		private decimal sumBalance;
		private readonly string documentContext1;
		private readonly string documentContext2;

		public DateTime DateTime {
			get { return date; }
			set { date = value; }
		}

		/// <summary>
		/// Drops the time of day: a move at 14:30 reports midnight of the same day, while DateTime
		/// keeps the full value.
		/// </summary>
		public DateTime Date
		{
			get { return new DateTime(date.Year, date.Month, date.Day); }
		}

		public string Type {
			get { return type; }
			set { type = value; }
		}

		public string DocNum {
			get { return docNum; }
			set { docNum = value; }
		}

		public string Correspondence {
			get { return correspondence; }
			set { correspondence = value; }
		}

		public User Supplier {
			get;
			private set;
		}

		public decimal Amount {
			get { return amount; }
			set { amount = value; }
		}

		/// <summary>
		/// Splits the signed amount into two columns: 5 gives Income 5 and Outcome 0, -3 gives
		/// Income 0 and Outcome 3, and zero gives 0 for both.
		/// </summary>
		public decimal Income
		{
			get
			{
				return (amount > decimal.Zero) ? amount : decimal.Zero;
			}
		}

		public decimal Outcome
		{
			get
			{
				return (amount < decimal.Zero) ? Math.Abs(amount) : decimal.Zero;
			}
		}

		public decimal Balance
		{
			get { return balance; }
		}

		public DocumentType DocumentType
		{
			get
			{
				return sourceItem.DocumentType;
			}
		}

		public Product Dish
		{
			get
			{
				return sourceItem.Dish;
			}
		}

		public Product Product
		{
			get
			{
				return sourceItem.Product;
			}
		}

		public decimal CostPerUnit
		{
			get { return costPerUnit; }
			set { costPerUnit = value; }
		}

		public decimal CostTotal
		{
			get { return costTotal; }
			set { costTotal = value; }
		}

		public decimal SumBalance
		{
			get { return sumBalance; }
			set { sumBalance = value; }
		}

		public Store Store
		{
			get;
			private set;
		}

		public string DocumentContext1
		{
			get { return documentContext1; }
		}
		public string DocumentContext2
		{
			get { return documentContext2;
			}
		}

		/// <summary>
		/// Rebuilt from the source item on every read, unlike the context strings, which are fixed
		/// in the constructor.
		/// </summary>
		public string SummaryDescription
		{
			get { return SummaryDescriptionLeft + SummaryDescriptionRight; }
		}

		public string SummaryDescriptionLeft
		{
			get { return GetSummaryDescriptionLeft(); }
		}

		public string SummaryDescriptionRight
		{
			get { return GetSummaryDescriptionRight(); }
		}

		/// <summary>
		/// A row with no document type is shown as a store cost correction. Invoices show the
		/// counteragent's name, and other documents show the document type's string form.
		/// </summary>
		private string GetSummaryDescriptionLeft()
		{
			if (sourceItem.DocumentType == null)
			{
				return TransactionType.STORE_COST_CORRECTION.GetLocalName();
			}
			else
			{
				var res = new StringBuilder();
				if (sourceItem.DocumentType == DocumentType.INCOMING_INVOICE || sourceItem.DocumentType == DocumentType.OUTGOING_INVOICE || sourceItem.DocumentType == DocumentType.RETURNED_INVOICE)
				{
					res.Append(sourceItem.Counteragent != null ? sourceItem.Counteragent.NameLocal : "");
				}
				else
				{
					res.Append(sourceItem.DocumentType);
				}
				return res.ToString();
			}
		}

		/// <summary>
		/// Starts with " - " whenever there is a document. Invoices add the store, sales and
		/// write-offs add the source account, and other documents add both accounts, e.g. " - A /
		/// B".
		/// </summary>
		private string GetSummaryDescriptionRight()
		{
			if (sourceItem.DocumentType == null)
			{
				return string.Empty;
			}
			else
			{
				var res = new StringBuilder(" - ");
				if (sourceItem.DocumentType == DocumentType.INCOMING_INVOICE || sourceItem.DocumentType == DocumentType.OUTGOING_INVOICE || sourceItem.DocumentType == DocumentType.RETURNED_INVOICE)
				{
					res.Append(sourceItem.Store != null ? sourceItem.Store.NameLocal : "");
				}
				else if (sourceItem.DocumentType == DocumentType.SALES_DOCUMENT || sourceItem.DocumentType == DocumentType.WRITEOFF_DOCUMENT)
				{
					res.Append(sourceItem.AccountFrom != null ? sourceItem.AccountFrom.NameLocal : "");
				}
				else
				{
					res.Append(sourceItem.AccountFrom != null ? sourceItem.AccountFrom.NameLocal : "");
					res.Append(" / ");
					res.Append(sourceItem.AccountTo != null ? sourceItem.AccountTo.NameLocal : "");
				}
				return res.ToString();
			}
		}

		/// <summary>
		/// Short document name and a space, followed by the counteragent for invoices, this row's
		/// Store for internal transfers, or the dish otherwise; a sales document for dish D gives
		/// "&lt;short name&gt; D".
		/// </summary>
		private string GetDocumentContext1()
		{
			if (sourceItem.DocumentType == null)
			{
				return TransactionType.STORE_COST_CORRECTION.GetLocalName();
			}
			else
			{
				var res = new StringBuilder();
				res.Append(sourceItem.DocumentType.GetLocalShortName());
				res.Append(' ');
				if (sourceItem.DocumentType == DocumentType.INCOMING_INVOICE || sourceItem.DocumentType == DocumentType.OUTGOING_INVOICE || sourceItem.DocumentType == DocumentType.RETURNED_INVOICE)
				{
					res.Append(sourceItem.Counteragent != null ? sourceItem.Counteragent.NameLocal : "");
				}
				else if (sourceItem.DocumentType == DocumentType.INTERNAL_TRANSFER)
				{
					res.Append(Store != null ? Store.NameLocal : "");
				}
				else
				{
					res.Append(sourceItem.Dish != null ? sourceItem.Dish.NameLocal : "");
				}
				return res.ToString();
			}
		}

		/// <summary>
		/// A leading '-' and, for an internal transfer, the AccountTo name when AccountFrom
		/// compares equal to this row's Store. For other documents it is followed by the item's
		/// store name.
		/// </summary>
		private string GetDocumentContext2()
		{
			if (sourceItem.DocumentType == null)
			{
				return "";
			}
			else
			{
				var res = new StringBuilder();
				res.Append('-');
				if (sourceItem.DocumentType == DocumentType.INTERNAL_TRANSFER)
				{
					res.Append(0 == sourceItem.AccountFrom.CompareTo(Store) ? (sourceItem.AccountTo != null ? sourceItem.AccountTo.NameLocal : "") : (sourceItem.AccountTo != null ? sourceItem.AccountFrom.NameLocal : ""));
				}
				else
				{
					res.Append(sourceItem.Store != null ? sourceItem.Store.NameLocal : "");
				}
				return res.ToString();
			}
		}

		public Guid Id {
			get { return id; }
		}

		public Guid ParentId {
			get;
			private set;
		}

		/// <summary>
		/// Fixed values for IDataViewData: rows have no name and no image, and the Name setter
		/// ignores assignments.
		/// </summary>
		public string Name {
			get { return ""; }
			set { }
		}

		public BrarovoDataViewElementVisible ElementVisible {
			get { return BrarovoDataViewElementVisible.VisibleForChildren; }
		}

		public int ImageIndex {
			get { return -1; }
		}
	}
}
