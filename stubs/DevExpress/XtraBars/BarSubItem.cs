// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Подменю: пункт с выпадающим списком своих элементов.
  /// </summary>
  public class BarSubItem : BarItem
  {
    private readonly LinksInfo subLinks;

    public BarSubItem()
    {
      subLinks = new LinksInfo(UpdateLinks);
    }

    public LinksInfo LinksPersistInfo
    {
      get { return subLinks; }
    }

    /// <summary>
    /// AddItem returns nothing in this stub, while DevExpress returns the new BarItemLink.
    /// </summary>
    public void AddItem(BarItem item)
    {
      subLinks.Add(new LinkPersistInfo(item));
    }

    internal override ToolStripItem CreateToolStripItem(bool inMenu)
    {
      return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
    }

    internal override void UpdateLink(ToolStripItem link)
    {
      base.UpdateLink(link);
      var dropDownItem = link as ToolStripDropDownItem;
      if (dropDownItem != null)
        subLinks.Fill(dropDownItem.DropDownItems, true);
    }
  }
}
