// Стенд DevExpress (Utils): написан по вызовам программы.
namespace DevExpress.Utils
{
  /// <summary>Оформление кнопки редактора (из дизайнера).</summary>
  public class SerializableAppearanceObject : AppearanceObject
  {
  }
}
