// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Серия графика: имя, вид и точки.
  /// </summary>
  public class Series : SeriesBase
  {
    private readonly SeriesPointCollection points;
    private bool visible = true;

    public Series()
    {
      points = new SeriesPointCollection(this);
    }

    public Series(string name, ViewType viewType)
      : this()
    {
      Name = name;
      ViewType = viewType;
      // Only Spline gets a View here; other view types leave View null, unlike DevExpress, which
      // creates a view for any view type.
      if (viewType == ViewType.Spline)
        View = new SplineSeriesView();
    }

    internal ChartControl Owner { get; set; }

    internal ViewType ViewType { get; private set; }

    public string Name { get; set; }

    public ScaleType ArgumentScaleType { get; set; }

    public SeriesPointCollection Points
    {
      get { return points; }
    }

    public bool Visible
    {
      get { return visible; }
      set
      {
        visible = value;
        Invalidate();
      }
    }

    internal void Invalidate()
    {
      if (Owner != null)
        Owner.Invalidate();
    }
  }
}
