namespace Brarovo.UI.Common
{
  /// <summary>Вид серий при выравнивании оси аргументов.</summary>
  public enum SeriesViewType
  {
    Bar,
    Spline
  }
}
