/*
 * Opens customer returns in tabs. An existing return gets a caption with an "automatic" suffix
 * when it was created automatically. A new return gets a fresh Id and the current time.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.Invoices
{
  /// <summary>Открывает возвраты от покупателей.</summary>
  public class IncomingReturnedInvoiceFactory
  {
    /// <param name="isAutomatic">возврат создан автоматически при закрытии смены</param>
    public void ShowInvoice(IncomingReturnedInvoice invoice, bool isAutomatic)
    {
      var caption = invoice.DocumentFullCaption + (isAutomatic ? " (автоматический)" : string.Empty);
      // The invoice Id string is used as the page key for AddOrSelectPage.
      TabManager.INSTANCE.AddOrSelectPage(new PlainObjectView(invoice), caption, invoice.Id.ToString());
    }

    public void ShowNewInvoice()
    {
      PlainObjectView.Open(new IncomingReturnedInvoice { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now }, "Новый возврат от покупателя");
    }
  }
}
