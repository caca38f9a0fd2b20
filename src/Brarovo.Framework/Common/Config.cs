using System;
using System.IO;

namespace Brarovo.Framework.Common
{
  /// <summary>Настройки клиента.</summary>
  public static class Config
  {
    private static string homePath;

    /// <summary>Папка данных пользователя (раскладки отчетов и т. п.)</summary>
    public static string HomePath
    {
      get
      {
        return homePath ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brarovo");
      }
      set { homePath = value; }
    }
  }
}
