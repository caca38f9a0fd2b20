// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Категории элементов BarManager.
  /// </summary>
  public class BarManagerCategoriesCollection
  {
    private readonly List<BarManagerCategory> categories = new List<BarManagerCategory>();

    public void AddRange(BarManagerCategory[] items)
    {
      categories.AddRange(items);
    }
  }
}
