using System.Collections.Generic;

namespace Brarovo.UI
{
  /// <summary>Строит записи дерева фильтра, отмечая выбранные.</summary>
  public interface ITreeDataCreate<T>
  {
    List<BaseTreeRecord> GetRecords(ICollection<T> selectedItems);
  }
}
