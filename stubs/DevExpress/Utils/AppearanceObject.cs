// Стенд DevExpress (Utils): написан по вызовам программы.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
  /// <summary>Оформление элемента: цвета, шрифт, выравнивание текста.</summary>
  public class AppearanceObject
  {
    Color backColor = Color.Empty;
    Color foreColor = Color.Empty;
    Font font;

    public AppearanceObject()
    {
      Options = new AppearanceOptions(this);
      TextOptions = new TextOptions(this);
    }

    /// <summary>Шрифт по умолчанию для всех оформлений.</summary>
    internal static Font DefaultFont => Control.DefaultFont;

    public Color BackColor
    {
      get { return backColor; }
      set { backColor = value; Options.UseBackColor = true; }
    }

    public Color ForeColor
    {
      get { return foreColor; }
      set { foreColor = value; Options.UseForeColor = true; }
    }

    public Font Font
    {
      get { return font ?? DefaultFont; }
      set { font = value; Options.UseFont = value != null; }
    }

    public AppearanceOptions Options { get; }

    public TextOptions TextOptions { get; }

    public Font GetFont()
    {
      return Font;
    }

    /// <summary>Вызывается при любом изменении оформления.</summary>
    internal event EventHandler Changed;

    /// <summary>
    /// None of this stub's setters call this, so changing a color or font raises no Changed event.
    /// In DevExpress, a change to an appearance property notifies subscribers.
    /// </summary>
    internal void OnChanged()
    {
      Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Шрифт, заданный явно (или null).</summary>
    internal Font FontOrNull => Options.UseFont ? font : null;

    /// <summary>Переносит заданные явно значения на элемент управления.</summary>
    internal void ApplyTo(Control control)
    {
      if (Options.UseBackColor && !backColor.IsEmpty)
      {
        control.BackColor = backColor;
      }
      if (Options.UseForeColor && !foreColor.IsEmpty)
      {
        control.ForeColor = foreColor;
      }
      if (Options.UseFont && font != null)
      {
        control.Font = font;
      }
    }

    /// <summary>Копирует заданные явно значения из другого оформления.</summary>
    internal void Combine(AppearanceObject other)
    {
      if (other == null)
      {
        return;
      }
      if (other.Options.UseBackColor)
      {
        BackColor = other.backColor;
      }
      if (other.Options.UseForeColor)
      {
        ForeColor = other.foreColor;
      }
      if (other.Options.UseFont && other.font != null)
      {
        Font = other.font;
      }
      if (other.Options.UseTextOptions)
      {
        TextOptions.Assign(other.TextOptions);
      }
    }
  }
}
