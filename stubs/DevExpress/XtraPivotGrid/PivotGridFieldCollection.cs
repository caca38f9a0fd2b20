// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Поля сводной таблицы.
  /// </summary>
  public class PivotGridFieldCollection : IEnumerable<PivotGridField>
  {
    private readonly PivotGridControl owner;
    private readonly List<PivotGridField> fields = new List<PivotGridField>();

    internal PivotGridFieldCollection(PivotGridControl owner)
    {
      this.owner = owner;
    }

    public int Count
    {
      get { return fields.Count; }
    }

    public PivotGridField this[int index]
    {
      get { return fields[index]; }
    }

    /// <summary>
    /// This stub adds fields only through AddRange and has no Add or Remove, unlike the DevExpress
    /// collection, which has both.
    /// </summary>
    public void AddRange(PivotGridField[] items)
    {
      foreach (var field in items)
      {
        field.PivotGrid = owner;
        fields.Add(field);
      }
      owner.OnFieldChanged();
    }

    internal int IndexOf(PivotGridField field)
    {
      return fields.IndexOf(field);
    }

    public IEnumerator<PivotGridField> GetEnumerator()
    {
      return fields.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
