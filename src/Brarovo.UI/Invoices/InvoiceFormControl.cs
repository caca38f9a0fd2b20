using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Invoices
{
  /// <summary>Накладная: поля накладной и ее строки.</summary>
  public class InvoiceFormControl : PlainObjectView
  {
    public void SetData(AbstractInvoiceDocument invoice)
    {
      SetObject(invoice);
    }
  }
}
