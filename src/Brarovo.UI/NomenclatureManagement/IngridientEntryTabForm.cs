/*
 * Tab page for putting a product into use. It keeps the product and an optional date, and shows a
 * view over an anonymous object holding both.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
  /// <summary>Вкладка ввода товара в эксплуатацию: товар и дата ввода.</summary>
  public class IngridientEntryTabForm : BaseTabPage
  {
    private readonly Product product;
    private readonly DateTime? date;

    public IngridientEntryTabForm(string caption, Product product, DateTime? date)
      : base(caption)
    {
      this.product = product;
      this.date = date;
    }

    public override UserControl CreateControl()
    {
      // A missing date is replaced by today's date when the view is built.
      return new PlainObjectView(new { Product = product, Date = date ?? DateTime.Today });
    }

    public override string GetTabPageId()
    {
      // The page id includes the product Id, so each product gets its own tab id.
      return "IngridientEntry" + product.Id;
    }
  }
}
