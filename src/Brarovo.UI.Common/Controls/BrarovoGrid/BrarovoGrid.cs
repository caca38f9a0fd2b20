using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Framework.Common.Currency;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
  /// <summary>Таблица программы: контекстное меню из стандартных и своих пунктов, подписи валюты.</summary>
  public class BrarovoGrid : GridControl
  {
    private readonly List<ToolStripItem> contextMenuItems = new List<ToolStripItem>();

    public BrarovoGrid()
    {
      MenuItemsFactory = new DefaultMenuItemsFactory();
      ContextMenuStrip = new ContextMenuStrip();
      ContextMenuStrip.Opening += OnContextMenuOpening;
    }

    /// <summary>Пункты меню, добавленные экраном</summary>
    public List<ToolStripItem> ContextMenuItems
    {
      get { return contextMenuItems; }
    }

    /// <summary>Открывается контекстное меню</summary>
    public event ShowContextMenuHandler OnShowContextMenu;

    public DefaultMenuItemsFactory MenuItemsFactory { get; set; }

    public bool ShowContextMenu { get; set; }

    public bool ShowAddMenuItem { get; set; }

    public bool ShowEditMenuItem { get; set; }

    public bool ShowDeleteMenuItem { get; set; }

    public bool ShowClipboardMenu { get; set; }

    public bool ColumnsRemovingAvailable { get; set; }

    public bool RestoreLayout { get; set; }

    public bool UseMultyColumnSortHelper { get; set; }

    /// <summary>Добавляет в заголовок колонки с этим полем валюту компании.</summary>
    public void SetDefaultCurrencyCaption(string fieldName)
    {
      SetDefaultCurrencyCaption(((GridView)MainView).Columns.First(column => column.FieldName == fieldName));
    }

    public void SetDefaultCurrencyCaption(GridColumn column)
    {
      column.Caption = column.Caption + ", " + CurrencyHelper.GuiCurrencyName;
    }

    /// <summary>Применяет настройки вида: данные перечитываются в колонки.</summary>
    public void UpdateSettings()
    {
      MainView.RefreshData();
    }

    private void OnContextMenuOpening(object sender, CancelEventArgs e)
    {
      var items = ContextMenuStrip.Items;
      items.Clear();
      if (MenuItemsFactory != null)
      {
        foreach (var item in MenuItemsFactory.CreateItems(this))
        {
          items.Add(item);
        }
      }
      foreach (var item in contextMenuItems)
      {
        items.Add(item);
      }
      if (OnShowContextMenu != null)
      {
        OnShowContextMenu(this, e, items);
      }
      e.Cancel = !ShowContextMenu || items.Count == 0;
    }
  }
}
