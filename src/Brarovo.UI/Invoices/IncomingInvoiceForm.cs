using System;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Invoices
{
  /// <summary>Приходная накладная (новая при null).</summary>
  public class IncomingInvoiceForm : InvoiceFormControl
  {
    public IncomingInvoiceForm()
    {
    }

    /// <param name="ediWithOrder">накладная по ЭДО на внешний заказ</param>
    public IncomingInvoiceForm(bool ediWithOrder)
    {
      EdiWithOrder = ediWithOrder;
    }

    /// <summary>Накладная по ЭДО на внешний заказ</summary>
    public bool EdiWithOrder { get; private set; }

    public new void SetData(AbstractInvoiceDocument invoice)
    {
      base.SetData(invoice ?? new IncomingInvoice { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now });
    }
  }
}
