namespace Brarovo.UI.Common
{
  /// <summary>Модуль склада, задаваемый при запуске программы.</summary>
  public static class StoreCommonInstance
  {
    /// <summary>Модуль склада</summary>
    public static IDocStoreCommon INSTANCE { get; set; }
  }
}
