/*
 * Pairs a display name with a DevExpress chart ViewType for the chart types the settings panel
 * offers.
 */
using DevExpress.XtraCharts;

namespace Brarovo.UI.Common
{
  /// <summary>Тип графика, выбираемый в панели настроек.</summary>
  public class ViewTypeInfo
  {
    public static readonly ViewTypeInfo Bar = new ViewTypeInfo("Гистограмма", ViewType.Bar);
    public static readonly ViewTypeInfo Line = new ViewTypeInfo("Линии", ViewType.Spline);
    public static readonly ViewTypeInfo Pie = new ViewTypeInfo("Круговая", ViewType.Pie);

    /// <summary>
    /// The constructor is private, so Bar, Line and Pie are the only instances and can be compared
    /// by reference.
    /// </summary>
    private ViewTypeInfo(string name, ViewType viewType)
    {
      Name = name;
      ViewType = viewType;
    }

    public string Name { get; private set; }

    public ViewType ViewType { get; private set; }

    /// <summary>
    /// ComboBox shows items through ToString, so the user sees the Name.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }
  }
}
