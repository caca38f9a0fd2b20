// Стенд DevExpress (XtraLayout): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Настройки окна настройки раскладки.
  /// </summary>
  public class OptionsCustomizationForm
  {
    public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
  }
}
