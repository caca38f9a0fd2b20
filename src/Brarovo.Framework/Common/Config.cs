using System;
using System.IO;
using System.Xml.Linq;

namespace Brarovo.Framework.Common
{
  /// <summary>Настройки пользователя на этом компьютере: файл config.xml в папке <see cref="HomePath"/>.</summary>
  public static class Config
  {
    private static readonly object locker = new object();
    private static string homePath;

    /// <summary>
    /// Settings are loaded when Config is first used, from the default folder.
    /// </summary>
    static Config()
    {
      Load();
    }

    /// <summary>Читает настройки из файла папки <see cref="HomePath"/>; без файла настройки не заданы.</summary>
    private static void Load()
    {
      // Reset first, so a missing or unreadable file leaves both settings unset instead of keeping
      // values from the previous folder.
      GoodsMoveShowNds = GoodsMoveShowAmount = null;
      try
      {
        var file = XElement.Load(FileName);
        GoodsMoveShowNds = ReadBool(file, "GoodsMoveShowNds");
        GoodsMoveShowAmount = ReadBool(file, "GoodsMoveShowAmount");
      }
      catch (Exception e) when (e is IOException || e is System.Xml.XmlException || e is UnauthorizedAccessException)
      {
      }
    }

    /// <summary>Папка данных пользователя (настройки, раскладки отчетов)</summary>
    public static string HomePath
    {
      // With no folder set, data lives in the user's roaming application data, in a Brarovo
      // subfolder.
      get { return homePath ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brarovo"); }
      set
      {
        homePath = value;
        // Changing the folder rereads the settings from the new folder.
        Load();
      }
    }

    /// <summary>Оборотно-сальдовая ведомость: показывать колонки НДС (null - не задано)</summary>
    public static bool? GoodsMoveShowNds { get; set; }

    /// <summary>Оборотно-сальдовая ведомость: показывать колонки сумм (null - не задано)</summary>
    public static bool? GoodsMoveShowAmount { get; set; }

    /// <summary>Записывает настройки в файл; можно вызывать из любого потока.</summary>
    public static void Save()
    {
      // The lock only serializes Save calls with each other. Load and the property setters do not
      // take it.
      lock (locker)
      {
        Directory.CreateDirectory(HomePath);
        // A null setting is written as an empty element, which ReadBool reads back as null.
        new XElement("Config",
          new XElement("GoodsMoveShowNds", GoodsMoveShowNds),
          new XElement("GoodsMoveShowAmount", GoodsMoveShowAmount)).Save(FileName);
      }
    }

    private static string FileName
    {
      get { return Path.Combine(HomePath, "config.xml"); }
    }

    private static bool? ReadBool(XElement file, string name)
    {
      var element = file.Element(name);
      // A missing or empty element means "not set". Any other text must parse as a boolean.
      return element == null || element.Value.Length == 0 ? (bool?)null : bool.Parse(element.Value);
    }
  }
}
