// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Область сводной таблицы, в которой стоит поле.
  /// </summary>
  public enum PivotArea
  {
    RowArea,
    ColumnArea,
    FilterArea,
    DataArea
  }

  /// <summary>
  /// Области, куда пользователь может перенести поле; пустой набор — любые.
  /// </summary>
  [Flags]
  public enum PivotGridAllowedAreas
  {
    All = 0,
    RowArea = 1,
    ColumnArea = 2,
    FilterArea = 4,
    DataArea = 8
  }

  /// <summary>
  /// Что учитывает подбор ширины колонок.
  /// </summary>
  public enum PivotGridBestFitMode
  {
    Default,
    FieldHeader
  }

  /// <summary>
  /// Часть заголовка поля под курсором.
  /// </summary>
  public enum PivotGridHeaderHitTest
  {
    None,
    Filter
  }

  /// <summary>
  /// Прокрутка сводной таблицы.
  /// </summary>
  public enum PivotGridScrolling
  {
    Default,
    Control
  }

  /// <summary>
  /// Порядок значений поля.
  /// </summary>
  public enum PivotSortOrder
  {
    Ascending,
    Descending
  }

  /// <summary>
  /// Как понимать значения фильтра поля: исключённые или единственно показываемые.
  /// </summary>
  public enum PivotFilterType
  {
    Excluded,
    Included
  }
}
