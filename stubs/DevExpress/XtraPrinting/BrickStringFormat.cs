// Стенд DevExpress (XtraPrinting): написан по вызовам программы.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
  /// <summary>
  /// Формат строки для текстовых кирпичей.
  /// </summary>
  public class BrickStringFormat
  {
    public BrickStringFormat(StringAlignment alignment)
    {
      Alignment = alignment;
    }

    internal StringAlignment Alignment { get; private set; }

    internal StringFormat ToStringFormat()
    {
      return new StringFormat { Alignment = Alignment, LineAlignment = StringAlignment.Near };
    }
  }
}
