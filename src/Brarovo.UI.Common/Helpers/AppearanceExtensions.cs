using System.Drawing;
using DevExpress.Utils;

namespace Brarovo.UI.Common.Helpers
{
  public static class AppearanceExtensions
  {
    /// <summary>Зачеркивает текст (удаленные объекты), если condition.</summary>
    public static void StrikeOutIf(this AppearanceObject appearance, bool condition)
    {
      if (condition)
      {
        appearance.Font = new Font(appearance.GetFont(), appearance.GetFont().Style | FontStyle.Strikeout);
      }
    }
  }
}
