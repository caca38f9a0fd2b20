// Стенд DevExpress (XtraGrid): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
  /// <summary>Представления, принадлежащие таблице.</summary>
  public class ViewRepositoryCollection : IEnumerable
  {
    readonly GridControl owner;
    readonly List<BaseView> views = new List<BaseView>();

    internal ViewRepositoryCollection(GridControl owner)
    {
      this.owner = owner;
    }

    public void AddRange(BaseView[] items)
    {
      foreach (var view in items)
      {
        if (!views.Contains(view))
        {
          views.Add(view);
        }
        if (view.GridControl == null)
        {
          view.GridControl = owner;
        }
      }
    }

    public IEnumerator GetEnumerator()
    {
      return views.GetEnumerator();
    }
  }
}
