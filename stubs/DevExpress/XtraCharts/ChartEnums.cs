// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Выравнивание сетки оси дат.
  /// </summary>
  public enum DateTimeGridAlignment
  {
    Day
  }

  /// <summary>
  /// Единица измерения оси дат.
  /// </summary>
  public enum DateTimeMeasureUnit
  {
    Day
  }

  /// <summary>
  /// Повторение цветов палитры.
  /// </summary>
  public enum PaletteScaleMode
  {
    Repetitive
  }

  /// <summary>
  /// Разрешение наложения подписей точек.
  /// </summary>
  public enum ResolveOverlappingMode
  {
    Default
  }

  /// <summary>
  /// Вид шкалы аргументов серии.
  /// </summary>
  public enum ScaleType
  {
    Auto,
    DateTime
  }

  /// <summary>
  /// Ключ сортировки точек серии.
  /// </summary>
  public enum SeriesPointKey
  {
    Argument,
    Value_1
  }

  /// <summary>
  /// Порядок сортировки серий и точек.
  /// </summary>
  public enum SortingMode
  {
    None,
    Ascending
  }

  /// <summary>
  /// Вид серии, создаваемой конструктором Series(name, viewType).
  /// </summary>
  public enum ViewType
  {
    Bar,
    Line,
    Spline,
    Pie
  }
}
