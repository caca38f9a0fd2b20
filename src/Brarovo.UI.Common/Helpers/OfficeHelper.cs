using System.IO;
using System.Linq;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Файлы, которые программа выгружает для офисных программ.</summary>
  public static class OfficeHelper
  {
    /// <summary>Папка выгрузок программы во временной папке пользователя</summary>
    public static readonly string TEMP_FOLDER_BRAROVO = Path.Combine(Path.GetTempPath(), "Brarovo");

    /// <summary>Путь к файлу fileName в папке folder; недопустимые в имени файла знаки заменяются на "_".</summary>
    public static string GetNormalizeFilePath(string folder, string fileName)
    {
      var invalid = Path.GetInvalidFileNameChars();
      return Path.Combine(folder, new string(fileName.Select(c => invalid.Contains(c) ? '_' : c).ToArray()));
    }
  }
}
