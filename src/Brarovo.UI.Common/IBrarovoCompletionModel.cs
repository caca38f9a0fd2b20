using System.Collections.Generic;

namespace Brarovo.UI.Common
{
  /// <summary>Данные для <see cref="BrarovoCompletion"/>: объекты для выбора и их тексты.</summary>
  public interface IBrarovoCompletionModel
  {
    /// <summary>Первым пунктом списка идет "Все"; его выбор дает пустое значение (null)</summary>
    bool IncludeAll { get; }

    /// <summary>Объекты для выбора (с удаленными, если модель их включает)</summary>
    IEnumerable<object> GetObjects();

    /// <summary>Текст объекта в поле и в списке</summary>
    string GetText(object item);
  }
}
