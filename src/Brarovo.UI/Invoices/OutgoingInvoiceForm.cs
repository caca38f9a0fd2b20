namespace Brarovo.UI.Invoices
{
  /// <summary>Расходная накладная.</summary>
  public class OutgoingInvoiceForm : InvoiceFormControl
  {
  }
}
