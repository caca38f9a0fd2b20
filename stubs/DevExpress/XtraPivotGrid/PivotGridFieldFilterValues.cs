// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Фильтр поля: исключённые (или единственно показываемые) значения и показ пустых значений.
  /// </summary>
  public class PivotGridFieldFilterValues
  {
    private readonly PivotGridField owner;
    private readonly List<object> values = new List<object>();
    private bool showBlanks = true;
    private PivotFilterType filterType;

    internal PivotGridFieldFilterValues(PivotGridField owner)
    {
      this.owner = owner;
    }

    public bool ShowBlanks
    {
      get { return showBlanks; }
      set
      {
        showBlanks = value;
        owner.OnChanged();
      }
    }

    public PivotFilterType FilterType
    {
      get { return filterType; }
      set
      {
        filterType = value;
        owner.OnChanged();
      }
    }

    public object[] Values
    {
      get { return values.ToArray(); }
    }

    public void Add(object value)
    {
      values.Add(value);
      owner.OnChanged();
    }

    /// <summary>
    /// Снимает фильтр: показываются все значения, в том числе пустые.
    /// </summary>
    public void Clear()
    {
      values.Clear();
      filterType = PivotFilterType.Excluded;
      showBlanks = true;
      owner.OnChanged();
    }

    internal void Set(IEnumerable<object> newValues, PivotFilterType newFilterType, bool newShowBlanks)
    {
      values.Clear();
      values.AddRange(newValues);
      filterType = newFilterType;
      showBlanks = newShowBlanks;
      owner.OnChanged();
    }

    internal bool IsBlank(object value)
    {
      return value == null || value is DBNull;
    }

    /// <summary>
    /// Проходит ли значение фильтр.
    /// </summary>
    internal bool Passes(object value)
    {
      if (IsBlank(value))
        return showBlanks;
      var listed = values.Any(v => SameValue(v, value));
      return filterType == PivotFilterType.Excluded ? !listed : listed;
    }

    internal static bool SameValue(object a, object b)
    {
      if (Equals(a, b))
        return true;
      return a != null && b != null && a.GetType() != b.GetType() && a.ToString() == b.ToString();
    }
  }
}
