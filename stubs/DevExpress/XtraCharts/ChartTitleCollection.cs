// Стенд DevExpress (XtraCharts): написан по вызовам программы.
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Заголовки графика.
  /// </summary>
  public class ChartTitleCollection
  {
    private readonly ChartControl owner;
    private readonly List<ChartTitle> titles = new List<ChartTitle>();

    internal ChartTitleCollection(ChartControl owner)
    {
      this.owner = owner;
    }

    public ChartTitle this[int index]
    {
      get { return titles[index]; }
    }

    internal IList<ChartTitle> Items
    {
      get { return titles; }
    }

    public void AddRange(ChartTitle[] items)
    {
      foreach (var title in items)
      {
        title.Owner = owner;
        titles.Add(title);
      }
      owner.Invalidate();
    }
  }
}
