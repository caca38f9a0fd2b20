using DevExpress.XtraEditors.Repository;

namespace Brarovo.UI.Common
{
  /// <summary>Свойства <see cref="BrarovoCompletion"/>.</summary>
  public class RepositoryItemBrarovoCompletion : RepositoryItemPopupBase
  {
    public RepositoryItemBrarovoCompletion()
    {
      DropDownRows = 7;
      ImmediatePopup = true;
      ValidateOnEnterKey = true;
      SortData = true;
      ExactNameDeletedITemsShow = true;
    }

    /// <summary>Данные: объекты для выбора и их тексты</summary>
    public IBrarovoCompletionModel DataModel { get; set; }

    /// <summary>Число строк в выпадающем списке</summary>
    public int DropDownRows { get; set; }

    /// <summary>Список раскрывается при вводе текста</summary>
    public bool ImmediatePopup { get; set; }

    /// <summary>По Enter введенный текст проверяется: единственное совпадение выбирается, иначе раскрывается список</summary>
    public bool ValidateOnEnterKey { get; set; }

    /// <summary>Список упорядочен по тексту</summary>
    public bool SortData { get; set; }

    /// <summary>Удаленные объекты показываются только при вводе их точного названия (иначе не показываются)</summary>
    public bool ExactNameDeletedITemsShow { get; set; }

    /// <summary>Выбор списка следует за мышью</summary>
    public bool HotTrackItems { get; set; }

    /// <summary>Добавлять объект по введенному тексту, если его нет; значение хранится, объекты не добавляются</summary>
    public bool AddIfNotExists { get; set; }

    /// <summary>Редактируемый объект; значение хранится</summary>
    public object CurrentObject { get; set; }

    /// <summary>Ширина первой колонки списка; значение хранится (список из одной колонки)</summary>
    public int FirstColumnWidth { get; set; }

    /// <summary>Кнопка добавления объекта; значение хранится</summary>
    public bool ShowAddButton { get; set; }

    /// <summary>Кнопка изменения объекта; значение хранится</summary>
    public bool ShowEditButton { get; set; }

    /// <summary>Заголовок списка; значение хранится</summary>
    public bool ShowHeader { get; set; }

    /// <summary>Подвал списка; значение хранится</summary>
    public bool ShowFooter { get; set; }
  }
}
