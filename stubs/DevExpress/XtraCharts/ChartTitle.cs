// Стенд DevExpress (XtraCharts): написан по вызовам программы.
namespace DevExpress.XtraCharts
{
  /// <summary>
  /// Заголовок графика.
  /// </summary>
  public class ChartTitle
  {
    private string text;
    private bool visible = true;

    internal ChartControl Owner { get; set; }

    public string Text
    {
      get { return text; }
      set
      {
        text = value;
        Invalidate();
      }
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

    public bool WordWrap { get; set; }

    private void Invalidate()
    {
      if (Owner != null)
        Owner.Invalidate();
    }
  }
}
