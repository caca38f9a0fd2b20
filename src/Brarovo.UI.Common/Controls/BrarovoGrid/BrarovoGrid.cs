using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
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
      Clipboard = new BrarovoGridClipboard.BrarovoGridClipboard(this);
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


    /// <summary>Сохранять раскладку колонок; значение хранится (раскладка не сохраняется)</summary>
    public bool SaveLayout { get; set; }

    /// <summary>Показывать в контекстном меню выбор видимых колонок ("Колонки")</summary>
    public bool UseFieldChooser { get; set; }

    /// <summary>Копирование выделенных строк в буфер обмена</summary>
    public BrarovoGridClipboard.BrarovoGridClipboard Clipboard { get; private set; }

    /// <summary>Пользователь выбрал в контекстном меню "Вид по умолчанию" (пункт есть, если на событие подписались)</summary>
    public event EventHandler DefaultLayoutClicked;

    /// <summary>Подключает сохранение раскладки; раскладка не сохраняется, метод ничего не делает.</summary>
    public void CreateLayoutHelper()
    {
    }

    /// <summary>Загружает сохраненную раскладку; раскладка не сохраняется, метод ничего не делает.</summary>
    public void LoadLayoutFromFile()
    {
    }

    /// <summary>Обновляет выбор колонок; список колонок в меню строится при каждом открытии меню, поэтому метод ничего не делает.</summary>
    public void InitFieldChooser()
    {
    }

    /// <summary>Строки главного представления типа T в порядке показа (с учетом фильтра, сортировки и группировки).</summary>
    /// <param name="onlyShown">true - только показанные строки (в раскрытых группах); false - все строки, прошедшие фильтр</param>
    public IEnumerable<T> GetRows<T>(bool onlyShown = true)
    {
      var result = new List<T>();
      var view = MainView as GridView;
      if (view == null)
      {
        return result;
      }
      var handles = onlyShown
        ? Enumerable.Range(0, view.RowCount).Select(view.GetVisibleRowHandle)
        : Enumerable.Range(0, view.DataRowCount);
      foreach (var handle in handles)
      {
        if (view.IsDataRow(handle))
        {
          var row = view.GetRow(handle);
          if (row is T)
          {
            result.Add((T)row);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Сравнивает значения ячеек для сортировки: строки - с учетом чисел в них ("9" раньше "10", "А-2" раньше "А-10"),
    /// прочие значения - обычным сравнением; пустые значения идут первыми.
    /// </summary>
    public static int CompareValues(object value1, object value2)
    {
      if (value1 == null || value1 is DBNull)
      {
        return value2 == null || value2 is DBNull ? 0 : -1;
      }
      if (value2 == null || value2 is DBNull)
      {
        return 1;
      }
      var text1 = value1 as string;
      var text2 = value2 as string;
      if (text1 == null || text2 == null)
      {
        return System.Collections.Comparer.Default.Compare(value1, value2);
      }
      var parts1 = Regex.Split(text1, @"(\d+)");
      var parts2 = Regex.Split(text2, @"(\d+)");
      for (var i = 0; i < Math.Min(parts1.Length, parts2.Length); i++)
      {
        int result;
        decimal number1;
        decimal number2;
        if (i % 2 == 1 && decimal.TryParse(parts1[i], out number1) && decimal.TryParse(parts2[i], out number2))
        {
          result = number1.CompareTo(number2);
        }
        else
        {
          result = string.Compare(parts1[i], parts2[i], StringComparison.CurrentCultureIgnoreCase);
        }
        if (result != 0)
        {
          return result;
        }
      }
      return parts1.Length.CompareTo(parts2.Length);
    }

    /// <summary>Есть подписчики на <see cref="DefaultLayoutClicked"/>.</summary>
    internal bool HasDefaultLayoutHandlers
    {
      get { return DefaultLayoutClicked != null; }
    }

    /// <summary>Поднимает <see cref="DefaultLayoutClicked"/>.</summary>
    internal void OnDefaultLayoutClicked()
    {
      var handler = DefaultLayoutClicked;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    /// <summary>Добавляет в заголовок колонки с этим полем валюту компании.</summary>
    public void SetDefaultCurrencyCaption(string fieldName)
    {
      SetDefaultCurrencyCaption(((GridView)MainView).Columns.First(column => column.FieldName == fieldName));
    }

    public void SetDefaultCurrencyCaption(GridColumn column)
    {
      var suffix = ", " + CurrencyHelper.GuiCurrencyName;
      if (!column.Caption.EndsWith(suffix))
      {
        column.Caption = column.Caption + suffix;
      }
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
