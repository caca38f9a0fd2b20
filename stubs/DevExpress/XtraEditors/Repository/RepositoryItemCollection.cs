// Стенд DevExpress (XtraEditors.Repository): написан по вызовам программы.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Редакторы ячеек, принадлежащие таблице.</summary>
  public class RepositoryItemCollection : IEnumerable
  {
    readonly List<RepositoryItem> items = new List<RepositoryItem>();

    public void AddRange(RepositoryItem[] repositoryItems)
    {
      items.AddRange(repositoryItems);
    }

    public IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }
  }
}
