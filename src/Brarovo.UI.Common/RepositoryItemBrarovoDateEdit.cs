using DevExpress.XtraEditors.Repository;

namespace Brarovo.UI.Common
{
  /// <summary>Свойства поля даты программы.</summary>
  public class RepositoryItemBrarovoDateEdit : RepositoryItemDateEdit
  {
    /// <summary>Можно вводить дату раньше текущего учетного периода; значение хранится</summary>
    public bool AllowEnterDateBeforeCurrentPeriod { get; set; }

    /// <summary>Поле может быть пустым; значение хранится</summary>
    public bool AllowNull { get; set; }

    /// <summary>Только даты текущего учетного периода; значение хранится</summary>
    public bool CurrentPeriodOnly { get; set; }

    /// <summary>Показывать кнопку очистки; значение хранится</summary>
    public bool ShowClearButton { get; set; }
  }
}
