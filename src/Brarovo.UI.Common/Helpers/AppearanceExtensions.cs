using System.Drawing;
using DevExpress.Utils;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Оформление ячеек таблиц.</summary>
  public static class AppearanceExtensions
  {
    /// <summary>Зачеркивает текст, если условие верно (удаленный объект).</summary>
    public static void StrikeOutIf(this AppearanceObject appearance, bool condition)
    {
      if (condition)
      {
        appearance.Font = new Font(appearance.GetFont(), appearance.GetFont().Style | FontStyle.Strikeout);
      }
    }

    /// <summary>Скрывает название поставщика, которого пользователю видеть нельзя: текст цвета фона.</summary>
    public static void SetInvisibleSupplier(this AppearanceObject appearance)
    {
      appearance.ForeColor = appearance.BackColor.IsEmpty ? SystemColors.Window : appearance.BackColor;
    }
  }
}
