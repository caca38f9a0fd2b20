namespace Brarovo.UI.Common
{
  /// <summary>Форматы чисел интерфейса.</summary>
  public static class GuiSettings
  {
    /// <summary>Формат количеств</summary>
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
