// Стенд DevExpress (Utils): написан по вызовам программы.
using System.Windows.Forms;

namespace DevExpress.Utils
{
  /// <summary>Клавиатурное сокращение кнопки редактора.</summary>
  public class KeyShortcut
  {
    /// <summary>
    /// Key is internal here; DevExpress exposes it publicly.
    /// </summary>
    public KeyShortcut(Keys key)
    {
      Key = key;
    }

    internal Keys Key { get; }
  }
}
