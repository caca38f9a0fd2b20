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
  }
}
