namespace Brarovo.UI.Common
{
  /// <summary>Форматы показа чисел в интерфейсе.</summary>
  public static class GuiSettings
  {
    /// <summary>Формат количеств (до трех знаков после запятой)</summary>
    public static string AmountsFormatString
    {
      get { return "#,##0.###"; }
    }

    /// <summary>Формат денежных сумм</summary>
    public static string MoneyFormatString
    {
      get { return "#,##0.00"; }
    }
  }
}
