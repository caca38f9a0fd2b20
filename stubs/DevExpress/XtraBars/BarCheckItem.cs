// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Отмечаемый элемент панели или меню. Элементы одного BarManager с одинаковым ненулевым GroupIndex
  /// ведут себя как переключатели: отметка одного снимает отметку с остальных.
  /// </summary>
  public class BarCheckItem : BarItem
  {
    private bool isChecked;

    public bool Checked
    {
      get { return isChecked; }
      set
      {
        if (isChecked == value)
          return;
        isChecked = value;
        if (value && GroupIndex != 0 && Manager != null)
          foreach (var other in Manager.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex))
            other.Checked = false;
        UpdateLinks();
        var handler = CheckedChanged;
        if (handler != null)
          handler(Sender, new ItemClickEventArgs(this));
      }
    }

    public int GroupIndex { get; set; }

    public event ItemClickEventHandler CheckedChanged;

    /// <summary>
    /// Нажатие меняет отметку (отмеченный переключатель группы остаётся отмеченным), затем — ItemClick.
    /// </summary>
    internal override void OnClick()
    {
      if (!(GroupIndex != 0 && Checked))
        Checked = !Checked;
      base.OnClick();
    }

    internal override void UpdateLink(ToolStripItem link)
    {
      base.UpdateLink(link);
      var menuItem = link as ToolStripMenuItem;
      if (menuItem != null)
        menuItem.Checked = isChecked;
      var button = link as ToolStripButton;
      if (button != null)
        button.Checked = isChecked;
    }
  }
}
