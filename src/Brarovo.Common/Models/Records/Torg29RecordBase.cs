using System;
using System.Collections.Generic;
using Brarovo.Common.Localization;
using Brarovo.Data;

namespace Brarovo.Common.Models.Records
{
  /// <summary>Строка товарного отчета (ТОРГ-29): операция документа по складу в одном направлении.</summary>
  public class Torg29RecordBase
  {
    /// <summary>Приход на склад (иначе расход)</summary>
    public bool IsIncome { get; set; }

    /// <summary>Раздел отчета (приход или расход)</summary>
    public string ReportType { get; set; }

    public DateTime DocumentDate { get; set; }

    public string DocumentNumber { get; set; }

    public string DocumentComment { get; set; }


    /// <summary>Счет выручки документа</summary>
    public Account RevenueAccount { get; set; }

    /// <summary>Счет расходов документа</summary>
    public Account ExpenseAccount { get; set; }

    public DocumentType DocumentType { get; set; }

    public TransactionType TransactionType { get; set; }


    /// <summary>Склад, на который пришел товар (null - не склад)</summary>
    public Store IncomeStore { get; set; }

    /// <summary>Склад, с которого ушел товар (null - не склад)</summary>
    public Store OutgoneStore { get; set; }

    /// <summary>Склады документа в этом направлении</summary>
    public List<Store> StoresItems { get; set; }

    /// <summary>Входящий номер документа (номер поставщика)</summary>
    public string IncomingDocumentNumber { get; set; }

    /// <summary>Название типа документа</summary>
    public string DocumentName
    {
      get { return DocumentType == null ? string.Empty : DocumentType.GetLocalName(); }
    }

    public string IncomeStoreAsString
    {
      get { return IncomeStore == null ? string.Empty : IncomeStore.NameLocal; }
    }

    public string OutgoneStoreAsString
    {
      get { return OutgoneStore == null ? string.Empty : OutgoneStore.NameLocal; }
    }
  }
}
