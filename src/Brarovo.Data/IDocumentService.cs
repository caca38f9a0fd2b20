using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Операции сервера с документами.</summary>
  public interface IDocumentService
  {
    /// <summary>Есть ли за период непроведенные автоматические акты реализации (departments = null - во всех подразделениях).</summary>
    IServiceMethodCall<bool> ExistUnprocessedSalesDocuments(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments);

    /// <summary>Документ по идентификатору (null - такого нет).</summary>
    IServiceMethodCall<AbstractDocument> GetAbstractDocument(Guid id);

    /// <summary>Не удаленные приходные накладные за дни периода, в строках которых есть товар productId.</summary>
    IServiceMethodCall<List<IncomingInvoice>> GetIncomingInvoicesWithProduct(Guid productId, DateTime dateFrom, DateTime dateTo);
  }
}
