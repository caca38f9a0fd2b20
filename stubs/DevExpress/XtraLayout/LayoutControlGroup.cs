// Стенд DevExpress (XtraLayout): написан по вызовам программы.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Группа элементов раскладки (корневая группа LayoutControl).
  /// </summary>
  public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
  {
    private readonly LayoutGroupItemCollection items;
    private LayoutControl owner;

    public LayoutControlGroup()
    {
      items = new LayoutGroupItemCollection(this);
    }

    public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

    /// <summary>
    /// Only stored here, and no border or caption is drawn; in DevExpress it shows or hides the
    /// group's border and caption.
    /// </summary>
    public bool GroupBordersVisible { get; set; }

    public LayoutGroupItemCollection Items
    {
      get { return items; }
    }

    internal override LayoutControl Owner
    {
      get { return owner ?? base.Owner; }
    }

    internal void SetOwner(LayoutControl value)
    {
      owner = value;
    }

    internal void ItemsChanged()
    {
      OnChanged();
    }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }
  }
}
