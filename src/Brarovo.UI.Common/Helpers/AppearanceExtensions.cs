using System.Drawing;
using DevExpress.Utils;

namespace Brarovo.UI.Common.Helpers
{
  /// <summary>Оформление ячеек таблиц.</summary>
  public static class AppearanceExtensions
  {
    /// <summary>Скрывает название поставщика, которого пользователю видеть нельзя: текст цвета фона.</summary>
    public static void SetInvisibleSupplier(this AppearanceObject appearance)
    {
      appearance.ForeColor = appearance.BackColor.IsEmpty ? SystemColors.Window : appearance.BackColor;
    }
  }
}
