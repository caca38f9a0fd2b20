// Стенд DevExpress (Utils.Menu): написан по вызовам программы.
namespace DevExpress.Utils.Menu
{
  /// <summary>Менеджер меню (BarManager), назначаемый редакторам и таблицам.</summary>
  public interface IDXMenuManager
  {
  }
}
