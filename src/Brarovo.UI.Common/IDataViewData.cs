using System;

namespace Brarovo.UI.Common
{
  /// <summary>Строка данных, которую BrarovoDataViewControl показывает таблицей или деревом (по Id и ParentId).</summary>
  public interface IDataViewData
  {
    Guid Id { get; }

    /// <summary>Id родительской строки; Guid.Empty - строка верхнего уровня</summary>
    Guid ParentId { get; }

    string Name { get; set; }

    BrarovoDataViewElementVisible ElementVisible { get; }

    int ImageIndex { get; }
  }
}
