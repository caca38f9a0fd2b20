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

    /// <summary>Копия документа из данных сервера (ссылки - на сущности клиентского кэша).</summary>
    public IServiceMethodCall<AbstractDocument> GetAbstractDocument(Guid id)
    {
      return new ServerCall<AbstractDocument>(() =>
      {
        var document = data.GetEntity(id) as AbstractDocument;
        return document == null ? null : (AbstractDocument)ServerData.ToClient(document);
      });
    }

    public IServiceMethodCall<List<IncomingInvoice>> GetIncomingInvoicesWithProduct(Guid productId, DateTime dateFrom, DateTime dateTo)
    {
      return new ServerCall<List<IncomingInvoice>>(() => data.All<IncomingInvoice>()
        .Where(invoice => !invoice.Deleted && invoice.DateIncoming >= dateFrom.Date && invoice.DateIncoming < dateTo.Date.AddDays(1)
                          && invoice.Items.Any(item => item.Product != null && item.Product.Id == productId))
        .Select(invoice => (IncomingInvoice)ServerData.ToClient(invoice)).ToList());
    }
  }
}
