/*
 * Tab page for the incoming invoice journal that shows a new journal grid and always reports the
 * same fixed page id.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Invoices
{
  /// <summary>Вкладка журнала приходных накладных.</summary>
  public class IncomingInvoiceTab : BaseTabPage
  {
    /// <summary>Идентификатор вкладки журнала (одна на программу)</summary>
    public static readonly string Id = "IncomingInvoices";

    public IncomingInvoiceTab(string caption)
      : base(caption)
    {
    }

    public override UserControl CreateControl()
    {
      return new IncomingInvoiceGrid();
    }

    /// <summary>
    /// Every instance returns the same Id, so all instances share one page id.
    /// </summary>
    public override string GetTabPageId()
    {
      return Id;
    }
  }
}
