using System;
using System.Collections.Generic;
using Brarovo.Common.Localization;

namespace Brarovo.Data
{
  /// <summary>Строка отчета по складским операциям; поля невыбранных детализаций пусты.</summary>
  public class StoreOperationsReportItem
  {
    public DateInfo OperationalDate { get; set; }
    public DateTime? Date { get; set; }
    public Guid? DocumentId { get; set; }
    public string DocumentNum { get; set; }
    public DocumentType DocumentType { get; set; }
    public TransactionType Type { get; set; }
    public Store PrimaryStore { get; set; }
    public Account SecondaryAccount { get; set; }
    public User SecondaryCounteragent { get; set; }
    public Product Product { get; set; }
    public ProductGroup ProductGroup { get; set; }
    public ProductCategory ProductCategory { get; set; }
    public Product SecondaryProduct { get; set; }
    public ProductGroup SecondaryProductGroup { get; set; }
    public ProductCategory SecondaryProductCategory { get; set; }
    public decimal? Amount { get; set; }
    public decimal? SecondaryAmount { get; set; }
    public decimal? Sum { get; set; }
    public decimal? SumNds { get; set; }
    public decimal? SumWithoutNds { get; set; }
    public decimal? NdsPercent { get; set; }
    public decimal? FirstEstimatedPurchasePrice { get; set; }
    public decimal? SecondEstimatedPurchasePrice { get; set; }

    /// <summary>Приход на склад PrimaryStore (иначе расход с него)</summary>
    public bool Incoming { get; set; }

    /// <summary>Себестоимость товара (без знака)</summary>
    public decimal? Cost { get; set; }

    /// <summary>Сумма документа по его строкам в этом направлении</summary>
    public decimal? DocumentSum { get; set; }

    public string DocumentComment { get; set; }


    /// <summary>Входящий номер документа (номер поставщика)</summary>
    public string IncomingDocumentNumber { get; set; }

    public Account RevenueAccount { get; set; }

    public Account ExpenseAccount { get; set; }


    /// <summary>Склады документа в этом направлении</summary>
    public List<Store> Stores { get; set; }

    /// <summary>От кого получено или кому отпущено: контрагент, другой счет или тип документа.</summary>
    public string GetItemName()
    {
      if (SecondaryCounteragent != null)
      {
        return SecondaryCounteragent.NameLocal;
      }
      if (SecondaryAccount != null)
      {
        return SecondaryAccount.NameLocal;
      }
      return DocumentType == null ? Type.GetLocalName() : DocumentType.GetLocalName();
    }

    /// <summary>Наименование документа для печатной формы: тип и номер.</summary>
    public string GetReportName()
    {
      return ((DocumentType == null ? Type.GetLocalName() : DocumentType.GetLocalName()) + " " + DocumentNum).Trim();
    }
  }
}
