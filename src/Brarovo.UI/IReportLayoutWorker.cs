namespace Brarovo.UI
{
  /// <summary>Сохранение и загрузка раскладки отчета.</summary>
  public interface IReportLayoutWorker
  {
    /// <summary>Запоминает текущую раскладку как раскладку по умолчанию.</summary>
    void SaveDefault();

    /// <summary>Возвращает раскладку по умолчанию.</summary>
    void LoadDefault();

    /// <summary>Загружает сохраненную раскладку (пользователя, иначе общую); false, если ее нет.</summary>
    bool Load();

    /// <summary>Сохраняет раскладку (пользователя или общую).</summary>
    void Save(bool useUserName = true);
  }
}
