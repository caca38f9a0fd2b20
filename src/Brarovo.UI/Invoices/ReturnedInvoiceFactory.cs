/*
 * Opens supplier return invoices: an existing one in a tab keyed by its Id and captioned with its
 * full caption, or a new one with a fresh Id and the current time.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.Invoices
{
  /// <summary>Открывает возвратные накладные поставщику.</summary>
  public class ReturnedInvoiceFactory
  {
    public void ShowInvoice(ReturnedInvoice invoice)
    {
      TabManager.INSTANCE.AddOrSelectPage(new PlainObjectView(invoice), invoice.DocumentFullCaption, invoice.Id.ToString());
    }

    public void ShowNewInvoice()
    {
      PlainObjectView.Open(new ReturnedInvoice { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now }, "Новая возвратная накладная");
    }
  }
}
