using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Модуль склада: открывает документы и отчеты по просьбе других экранов.</summary>
  public interface IDocStoreCommon : IIncomingDocumentSetProduct
  {
    /// <summary>Открывает документ во вкладке (с проверкой права на просмотр).</summary>
    void OpenDocument(DocumentType documentType, Guid documentId);

    /// <summary>Открывает накладную во вкладке.</summary>
    void OpenInvoice(AbstractInvoiceDocument invoice);

    /// <summary>Открывает оборотно-сальдовую ведомость по продукту на складах.</summary>
    void OpenGoodsMoveReportForProduct(Product product, IEnumerable<Store> stores);

    /// <summary>Открывает оборотно-сальдовую ведомость по складам за период.</summary>
    void OpenGoodsMoveReportForDatePeriodAndStores(DateTime from, DateTime to, IList<Store> stores);

    /// <summary>Открывает отчет о движении продукта по складам за период.</summary>
    void OpenDetailMoveReport(Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo);

    /// <summary>Открывает отчет о движении продукта по складу за период.</summary>
    void OpenDetailMoveReport(Product product, Store store, DateTime dateFrom, DateTime dateTo);
  }
}
