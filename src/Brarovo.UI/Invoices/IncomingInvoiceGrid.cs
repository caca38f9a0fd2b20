using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Invoices
{
  /// <summary>Журнал приходных накладных: отбор (товар и период) и найденные накладные.</summary>
  public class IncomingInvoiceGrid : PlainObjectView
  {
    /// <summary>Показывает накладные за период, в которых есть товар product.</summary>
    public void ShowForProductAndDate(Product product, DateTime from, DateTime to)
    {
      var helper = new AsyncCallHelper<List<IncomingInvoice>>(this);
      if (helper.Call(ServiceClientFactory.DocumentService.GetIncomingInvoicesWithProduct(product.Id, from, to)))
      {
        SetObject(new Journal { Product = product, From = from, To = to, Invoices = helper.Value });
      }
    }

    /// <summary>Отбор журнала и найденные накладные.</summary>
    public class Journal
    {
      public Product Product { get; set; }

      public DateTime From { get; set; }

      public DateTime To { get; set; }

      public List<IncomingInvoice> Invoices { get; set; }
    }
  }
}
