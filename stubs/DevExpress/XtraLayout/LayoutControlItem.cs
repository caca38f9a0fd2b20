// Стенд DevExpress (XtraLayout): написан по вызовам программы.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Элемент раскладки с элементом управления и его подписью.
  /// </summary>
  public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
  {
    private Control control;
    private Size maxSize;
    private Size minSize;
    private int textToControlDistance = 5;

    public Control Control
    {
      get { return control; }
      set
      {
        control = value;
        OnChanged();
      }
    }

    /// <summary>
    /// Наибольший размер; нулевая сторона не ограничена.
    /// </summary>
    public Size MaxSize
    {
      get { return maxSize; }
      set
      {
        maxSize = value;
        OnChanged();
      }
    }

    public Size MinSize
    {
      get { return minSize; }
      set
      {
        minSize = value;
        OnChanged();
      }
    }

    public SizeConstraintsType SizeConstraintsType { get; set; }

    public int TextToControlDistance
    {
      get { return textToControlDistance; }
      set
      {
        textToControlDistance = value;
        OnChanged();
      }
    }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit()
    {
    }
  }
}
