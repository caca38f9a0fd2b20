// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
  /// <summary>
  /// Таблица DevExpress. Показывает главное представление (MainView) над строками DataSource:
  /// внутри — DataGridView, полоса группировки сверху и подвал с итогами снизу.
  /// Мышь и клавиатура внутренней таблицы поднимают события самого GridControl.
  /// </summary>
  public class GridControl : Control, ISupportInitialize, IPrintable
  {
    public const int InvalidRowHandle = -2147483648;
    public const int AutoFilterRowHandle = -2147483646;

    internal readonly GridDataGridView grid;
    internal readonly GridFooterPanel footer;
    internal readonly Label groupPanel;
    object dataSource;
    BaseView mainView;
    int initCount;
    int updateCount;
    bool updatePosted;

    public GridControl()
    {
      grid = new GridDataGridView(this) { Dock = DockStyle.Fill };
      footer = new GridFooterPanel(this) { Dock = DockStyle.Bottom, Visible = false };
      groupPanel = new Label { Dock = DockStyle.Top, Visible = false, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
      groupPanel.MouseUp += (sender, e) =>
      {
        var point = new Point(e.X + groupPanel.Left, e.Y + groupPanel.Top);
        OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta));
        if (e.Button == MouseButtons.Right)
        {
          (MainView as GridView)?.ShowContextMenu(point);
        }
      };
      Controls.Add(grid);
      Controls.Add(footer);
      Controls.Add(groupPanel);
      EmbeddedNavigator = new ControlNavigator();
      LevelTree = new GridLevelNode();
      ViewCollection = new ViewRepositoryCollection(this);
      RepositoryItems = new RepositoryItemCollection();
      Size = new Size(400, 200);
    }

    public object DataSource
    {
      get { return dataSource; }
      set
      {
        // Only a source that is itself an IBindingList is watched for ListChanged here, so a
        // DataTable, which is an IListSource, is not followed; DevExpress instead tracks such
        // sources through WinForms data binding.
        var oldList = dataSource as IBindingList;
        if (oldList != null)
        {
          oldList.ListChanged -= OnListChanged;
        }
        dataSource = value;
        var newList = dataSource as IBindingList;
        if (newList != null)
        {
          newList.ListChanged += OnListChanged;
        }
        mainView?.OnDataSourceChanged();
      }
    }

    public BaseView MainView
    {
      get { return mainView; }
      set
      {
        if (mainView == value)
        {
          return;
        }
        mainView = value;
        if (mainView != null)
        {
          ViewCollection.AddRange(new[] { mainView });
          if (mainView.GridControl != this)
          {
            mainView.GridControl = this;
          }
          mainView.OnDataSourceChanged();
        }
        ScheduleUpdate();
      }
    }

    public ViewRepositoryCollection ViewCollection { get; }

    public RepositoryItemCollection RepositoryItems { get; }

    public GridLevelNode LevelTree { get; }

    public ControlNavigator EmbeddedNavigator { get; }

    public IDXMenuManager MenuManager { get; set; }

    public void BeginUpdate()
    {
      updateCount++;
    }

    public void EndUpdate()
    {
      if (updateCount > 0 && --updateCount == 0)
      {
        ScheduleUpdate();
      }
    }

    /// <summary>Перечитывает строки источника во всех представлениях.</summary>
    public void RefreshDataSource()
    {
      foreach (BaseView view in ViewCollection)
      {
        view.RefreshData();
      }
      mainView?.RefreshData();
    }

    public void BeginInit()
    {
      initCount++;
    }

    public void EndInit()
    {
      if (initCount > 0 && --initCount == 0)
      {
        ScheduleUpdate();
      }
    }

    /// <summary>Перестраивает показ главного представления при ближайшей возможности.</summary>
    internal void ScheduleUpdate()
    {
      if (initCount > 0 || updateCount > 0 || updatePosted || !IsHandleCreated || IsDisposed)
      {
        return;
      }
      updatePosted = true;
      BeginInvoke(new Action(DoUpdate));
    }

    void DoUpdate()
    {
      updatePosted = false;
      if (initCount > 0 || updateCount > 0 || IsDisposed)
      {
        return;
      }
      (mainView as GridView)?.UpdateDisplay();
    }

    void OnListChanged(object sender, ListChangedEventArgs e)
    {
      mainView?.RefreshData();
    }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      ScheduleUpdate();
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      grid.Focus();
    }

    protected override void OnContextMenuStripChanged(EventArgs e)
    {
      base.OnContextMenuStripChanged(e);
      grid.ContextMenuStrip = ContextMenuStrip;
    }

    protected override void OnFontChanged(EventArgs e)
    {
      base.OnFontChanged(e);
      ScheduleUpdate();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        var list = dataSource as IBindingList;
        if (list != null)
        {
          list.ListChanged -= OnListChanged;
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>События мыши и клавиатуры внутренней таблицы, поднятые от имени GridControl.</summary>
    internal void RaiseMouseDown(MouseEventArgs e) => OnMouseDown(e);

    internal void RaiseMouseUp(MouseEventArgs e) => OnMouseUp(e);

    internal void RaiseMouseClick(MouseEventArgs e) => OnMouseClick(e);

    internal void RaiseMouseDoubleClick(MouseEventArgs e) => OnMouseDoubleClick(e);

    internal void RaiseMouseMove(MouseEventArgs e) => OnMouseMove(e);

    internal void RaiseClick(EventArgs e) => OnClick(e);

    internal void RaiseDoubleClick(EventArgs e) => OnDoubleClick(e);

    internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);

    internal void RaiseKeyUp(KeyEventArgs e) => OnKeyUp(e);

    internal void RaiseKeyPress(KeyPressEventArgs e) => OnKeyPress(e);
  }
}
