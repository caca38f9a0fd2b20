using System.Collections.Generic;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid
{
  /// <summary>Сводная таблица отчетов.</summary>
  public class BrarovoPivotGrid : PivotGridControl
  {
    /// <summary>Поля таблицы</summary>
    public IEnumerable<PivotGridField> PivotGridFields
    {
      get { return Fields; }
    }

    /// <summary>Наибольшая ширина колонки строк в виде дерева; значение хранится, на вид не влияет</summary>
    public int MaxRowAreaColumnWidthInTreeMode { get; set; }

    /// <summary>Объединять пустые ячейки заголовков строк; значение хранится, на вид не влияет</summary>
    public bool MergeEmptyCellsInRowHeaderArea { get; set; }

    /// <summary>Строки в виде дерева; значение хранится, на вид не влияет</summary>
    public bool TreeMode { get; set; }

    /// <summary>Сохраняет раскладку; раскладка не сохраняется (как у BrarovoGrid), метод ничего не делает.</summary>
    public void SaveLayout()
    {
    }

    /// <summary>Загружает сохраненную раскладку; раскладка не сохраняется, метод ничего не делает.</summary>
    public void LoadLayout()
    {
    }
  }
}
