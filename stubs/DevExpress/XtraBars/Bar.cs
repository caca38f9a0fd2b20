// Стенд DevExpress (XtraBars): написан по вызовам программы.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
  /// <summary>
  /// Панель инструментов; пристыкованная сверху становится ToolStrip своего BarManager.
  /// </summary>
  public class Bar : Component
  {
    private readonly LinksInfo links;
    private readonly BarOptions optionsBar = new BarOptions();

    public Bar()
    {
      links = new LinksInfo(() =>
      {
        if (Manager != null)
          Manager.RefreshBars();
      });
    }

    /// <summary>
    /// Manager is internal in this stub, while DevExpress's Bar exposes its BarManager publicly.
    /// </summary>
    internal BarManager Manager { get; set; }

    public string BarName { get; set; }

    public string Text { get; set; }

    public BarCanDockStyle CanDockStyle { get; set; }

    public int DockCol { get; set; }

    public int DockRow { get; set; }

    public BarDockStyle DockStyle { get; set; }

    public LinksInfo LinksPersistInfo
    {
      get { return links; }
    }

    public BarOptions OptionsBar
    {
      get { return optionsBar; }
    }
  }
}
