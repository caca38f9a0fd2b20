// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Элемент панелей и меню. Каждое его место в панели или меню — пункт ToolStrip,
  /// который следует за подписью, доступностью и видимостью элемента.
  /// </summary>
  public abstract class BarItem : Component
  {
    private readonly List<ToolStripItem> links = new List<ToolStripItem>();
    private string caption;
    private bool enabled = true;
    private BarItemVisibility visibility;

    internal BarManager Manager { get; set; }

    public string Caption
    {
      get { return caption; }
      set
      {
        caption = value;
        UpdateLinks();
      }
    }

    public Guid CategoryGuid { get; set; }

    public bool Enabled
    {
      get { return enabled; }
      set
      {
        enabled = value;
        UpdateLinks();
      }
    }

    public int Id { get; set; }

    public string Name { get; set; }

    public BarItemVisibility Visibility
    {
      get { return visibility; }
      set
      {
        visibility = value;
        UpdateLinks();
      }
    }

    public event ItemClickEventHandler ItemClick;

    public void PerformClick()
    {
      OnClick();
    }

    internal virtual void OnClick()
    {
      var handler = ItemClick;
      if (handler != null)
        handler(Sender, new ItemClickEventArgs(this));
    }

    /// <summary>
    /// Источник событий элемента: его BarManager, как у DevExpress, или сам элемент.
    /// </summary>
    internal object Sender
    {
      get { return (object)Manager ?? this; }
    }

    /// <summary>
    /// Создаёт пункт ToolStrip для места элемента в меню (inMenu) или на панели.
    /// </summary>
    internal ToolStripItem CreateLink(bool inMenu)
    {
      var link = CreateToolStripItem(inMenu);
      link.Click += (sender, e) => OnClick();
      link.Disposed += (sender, e) => links.Remove(link);
      links.Add(link);
      UpdateLink(link);
      return link;
    }

    internal virtual ToolStripItem CreateToolStripItem(bool inMenu)
    {
      return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
    }

    internal virtual void UpdateLink(ToolStripItem link)
    {
      link.Text = caption;
      link.Enabled = enabled;
      link.Available = visibility != BarItemVisibility.Never;
    }

    internal void UpdateLinks()
    {
      foreach (var link in links.ToArray())
      {
        UpdateLink(link);
        if (link.Owner != null)
          LinksInfo.TidySeparators(link.Owner.Items);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        foreach (var link in links.ToArray())
          link.Dispose();
      base.Dispose(disposing);
    }
  }
}
