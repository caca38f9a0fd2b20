// Стенд DevExpress (XtraLayout): написан по вызовам программы.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Элемент раскладки: место и размер в раскладке, заданной дизайнером, и подпись.
  /// </summary>
  public abstract class BaseLayoutItem : Component
  {
    private Point location;
    private Size size;
    private string text;
    private Locations? textLocation;
    private Size textSize;
    private bool textVisible = true;

    internal LayoutControlGroup Parent { get; set; }

    public string Name { get; set; }

    public Point Location
    {
      get { return location; }
      set
      {
        location = value;
        OnChanged();
      }
    }

    public Size Size
    {
      get { return size; }
      set
      {
        size = value;
        OnChanged();
      }
    }

    public string Text
    {
      get { return text; }
      set
      {
        text = value;
        OnChanged();
      }
    }

    /// <summary>
    /// Место подписи; не заданное значит слева от элемента управления.
    /// </summary>
    public Locations TextLocation
    {
      get { return textLocation ?? Locations.Top; }
      set
      {
        textLocation = value;
        OnChanged();
      }
    }

    public Size TextSize
    {
      get { return textSize; }
      set
      {
        textSize = value;
        OnChanged();
      }
    }

    public bool TextVisible
    {
      get { return textVisible; }
      set
      {
        textVisible = value;
        OnChanged();
      }
    }

    internal bool IsTextOnTop
    {
      get { return textLocation == Locations.Top; }
    }

    internal virtual LayoutControl Owner
    {
      get { return Parent != null ? Parent.Owner : null; }
    }

    /// <summary>
    /// Прямоугольник в раскладке дизайнера относительно корневой группы.
    /// </summary>
    internal Rectangle DesignBounds
    {
      get
      {
        var bounds = new Rectangle(location, size);
        for (var group = Parent; group != null && group.Parent != null; group = group.Parent)
          bounds.Offset(group.Location);
        return bounds;
      }
    }

    protected void OnChanged()
    {
      var owner = Owner;
      if (owner != null)
      {
        owner.PerformLayout();
        owner.Invalidate();
      }
    }
  }
}
