using System;

namespace Brarovo.UI.Common
{
  /// <summary>Свойства поля даты, не допускающего даты раньше DateFrom.</summary>
  public class RepositoryItemConstrainedDateEdit : RepositoryItemBrarovoDateEdit
  {
    /// <summary>Наименьшая допустимая дата; значение хранится</summary>
    public DateTime DateFrom { get; set; }
  }
}
