using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.Common
{
  /// <summary>Данные для <see cref="BrarovoCompletion"/>: объекты типа T из источника, отобранные фильтрами.</summary>
  public class BrarovoCompletionModel<T> : IBrarovoCompletionModel where T : class
  {
    private readonly Func<IEnumerable<T>> source;
    private readonly Func<T, string> text;
    private readonly List<KeyValuePair<string, Func<T, bool>>> softFilters = new List<KeyValuePair<string, Func<T, bool>>>();

    /// <param name="source">Объекты для выбора; читаются при каждом поиске</param>
    /// <param name="text">Текст объекта</param>
    /// <param name="includeAll">Первым пунктом идет "Все" (значение null)</param>
    public BrarovoCompletionModel(Func<IEnumerable<T>> source, Func<T, string> text, bool includeAll)
    {
      this.source = source;
      this.text = text;
      IncludeAll = includeAll;
    }

    public bool IncludeAll { get; private set; }


    /// <summary>Добавляет фильтр: в список попадают только объекты, для которых он верен.</summary>
    /// <param name="name">Название фильтра</param>
    /// <param name="filter">Условие</param>
    /// <returns>Эта же модель</returns>
    public BrarovoCompletionModel<T> AddSoftFilter(string name, Func<T, bool> filter)
    {
      softFilters.Add(new KeyValuePair<string, Func<T, bool>>(name, filter));
      return this;
    }

    public IEnumerable<object> GetObjects()
    {
      return source().Where(item => item != null && softFilters.All(filter => filter.Value(item))).Cast<object>().ToList();
    }

    public string GetText(object item)
    {
      var typed = item as T;
      return typed == null ? string.Empty : text(typed) ?? string.Empty;
    }
  }
}
