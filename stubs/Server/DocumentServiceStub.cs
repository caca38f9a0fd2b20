// Стенд сервера бэк-офиса: проверки документов.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class DocumentServiceStub : IDocumentService
  {
    private readonly ServerData data;

    public DocumentServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>Есть ли за дни периода не удаленные и не проведенные акты реализации, созданные при закрытии смен.</summary>
    public IServiceMethodCall<bool> ExistUnprocessedSalesDocuments(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments)
    {
      return new ServerCall<bool>(() => data.All<SalesDocument>().Any(document =>
        !document.Processed && !document.Deleted && document.Session != null
        && document.DateIncoming >= dateFrom.Date && document.DateIncoming < dateTo.Date.AddDays(1)
        && (departments == null || departments.Contains(SalesReportServiceStub.Department(document)))));
    }
  }
}
