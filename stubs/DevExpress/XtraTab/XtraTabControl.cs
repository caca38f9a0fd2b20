// Стенд DevExpress (XtraTab): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
  /// <summary>
  /// Вкладки поверх TabControl: страницы XtraTabPage, выбранная страница и событие её смены.
  /// </summary>
  public class XtraTabControl : TabControl, ISupportInitialize
  {
    private readonly XtraTabPageCollection tabPages;
    private XtraTabPage pendingPage;

    public XtraTabControl()
    {
      tabPages = new XtraTabPageCollection(this);
    }

    public new XtraTabPageCollection TabPages
    {
      get { return tabPages; }
    }

    /// <summary>
    /// Выбранная страница; дизайнер задаёт её до добавления страниц, тогда она выбирается при добавлении.
    /// </summary>
    public XtraTabPage SelectedTabPage
    {
      get { return SelectedTab as XtraTabPage; }
      set
      {
        pendingPage = value;
        if (value != null && base.TabPages.Contains(value))
          SelectedTab = value;
      }
    }

    public event TabPageChangedEventHandler SelectedPageChanged;

    internal void AddPages(XtraTabPage[] pages)
    {
      base.TabPages.AddRange(pages);
      if (pendingPage != null && base.TabPages.Contains(pendingPage))
        SelectedTab = pendingPage;
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
      base.OnSelectedIndexChanged(e);
      var handler = SelectedPageChanged;
      if (handler != null)
        handler(this, new TabPageChangedEventArgs());
    }

    /// <summary>
    /// BeginInit and EndInit do nothing in this stub. DevExpress defers updates until EndInit.
    /// </summary>
    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }
  }
}
