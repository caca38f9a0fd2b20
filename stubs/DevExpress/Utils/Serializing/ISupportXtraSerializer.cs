// Стенд DevExpress (Utils.Serializing): написан по вызовам программы.
using System.IO;

namespace DevExpress.Utils.Serializing
{
  /// <summary>Сохранение и восстановление раскладки (колонок, полей).</summary>
  public interface ISupportXtraSerializer
  {
    void SaveLayoutToStream(Stream stream);

    void RestoreLayoutFromStream(Stream stream);

    void SaveLayoutToXml(string xmlFile);

    void RestoreLayoutFromXml(string xmlFile);
  }
}
