// Стенд DevExpress (XtraPivotGrid): написан по вызовам программы.
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
  /// <summary>
  /// Оформление итоговых ячеек поля данных.
  /// </summary>
  public class PivotGridFieldAppearances
  {
    private readonly AppearanceObject cellGrandTotal = new AppearanceObject();
    private readonly AppearanceObject cellTotal = new AppearanceObject();

    public AppearanceObject CellGrandTotal
    {
      get { return cellGrandTotal; }
    }

    public AppearanceObject CellTotal
    {
      get { return cellTotal; }
    }
  }
}
