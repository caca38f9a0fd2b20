using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Модуль склада, задаваемый при запуске программы.</summary>
  public static class StoreCommonInstance
  {
    private static IDocStoreCommon instance;

    /// <summary>Модуль склада; пока он не задан, его просьбы ничего не делают (вызывающие не проверяют null).</summary>
    public static IDocStoreCommon INSTANCE
    {
      get { return instance ?? NotJoinedStoreCommon.Instance; }
      set { instance = value; }
    }

    /// <summary>Модуль склада, еще не подключенный к программе.</summary>
    private sealed class NotJoinedStoreCommon : IDocStoreCommon, IStoreCommon
    {
      public static readonly NotJoinedStoreCommon Instance = new NotJoinedStoreCommon();

      public void OpenDocument(DocumentType documentType, Guid documentId)
      {
      }

      public void SetProduct(Guid documentId, Guid productId)
      {
      }

      public void OpenInvoice(AbstractInvoiceDocument invoice)
      {
      }

      public void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> stores)
      {
      }

      public void OpenGoodsMoveReportForDatePeriodAndStores(DateTime dateFrom, DateTime dateTo, IList<Store> stores)
      {
      }

      public void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
      {
      }

      public void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo)
      {
      }

      public void OpenIngredientEntryForProduct(Product product, DateTime? dateFrom)
      {
      }
    }
  }
}
