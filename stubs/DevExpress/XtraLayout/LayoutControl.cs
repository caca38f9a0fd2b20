// Стенд DevExpress (XtraLayout): написан по вызовам программы.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
  /// <summary>
  /// Контейнер раскладки: ставит элементы управления своих элементов на их места из раскладки дизайнера
  /// и растягивает по размеру контейнера те элементы, у которых наибольший размер не ограничен.
  /// Подписи элементов рисует сам.
  /// </summary>
  public class LayoutControl : Control, ISupportInitialize, IStyleController
  {
    private const int ItemPadding = 2;

    private readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
    private readonly OptionsView optionsView = new OptionsView();
    private readonly Dictionary<LayoutControlItem, Rectangle> itemBounds = new Dictionary<LayoutControlItem, Rectangle>();
    private LayoutControlGroup root;
    private bool arranging;
    private int initCount;

    public LayoutControl()
    {
      SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
    }

    /// <summary>
    /// Only stored in this stub, and right-clicking the control opens no menu; in DevExpress,
    /// setting it to true enables the runtime customization context menu.
    /// </summary>
    public bool AllowCustomizationMenu { get; set; }

    public OptionsCustomizationForm OptionsCustomizationForm
    {
      get { return optionsCustomizationForm; }
    }

    public OptionsView OptionsView
    {
      get { return optionsView; }
    }

    public LayoutControlGroup Root
    {
      get { return root; }
      set
      {
        if (root != null)
          root.SetOwner(null);
        root = value;
        if (root != null)
          root.SetOwner(this);
        PerformLayout();
        Invalidate();
      }
    }

    void ISupportInitialize.BeginInit()
    {
      initCount++;
    }

    void ISupportInitialize.EndInit()
    {
      if (initCount > 0)
        initCount--;
      PerformLayout();
    }

    protected override void OnLayout(LayoutEventArgs levent)
    {
      base.OnLayout(levent);
      Arrange();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      using (var brush = new SolidBrush(ForeColor))
        foreach (var pair in itemBounds)
        {
          var item = pair.Key;
          if (!HasText(item))
            continue;
          var bounds = Rectangle.Inflate(pair.Value, -ItemPadding, -ItemPadding);
          var textSize = GetTextSize(item);
          var textBounds = item.IsTextOnTop
            ? new Rectangle(bounds.X, bounds.Y, bounds.Width, textSize.Height)
            : new Rectangle(bounds.X, bounds.Y, textSize.Width, bounds.Height);
          using (var format = new StringFormat { LineAlignment = item.IsTextOnTop ? StringAlignment.Near : StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            e.Graphics.DrawString(item.Text, Font, brush, textBounds, format);
        }
    }

    private void Arrange()
    {
      if (arranging || root == null || initCount > 0)
        return;
      arranging = true;
      try
      {
        var leaves = GetItems(root).ToList();
        var design = root.Size;
        if (design.Width <= 0 || design.Height <= 0)
          design = new Size(leaves.Select(i => i.DesignBounds.Right).DefaultIfEmpty(0).Max(),
            leaves.Select(i => i.DesignBounds.Bottom).DefaultIfEmpty(0).Max());
        var mapX = new AxisMap(leaves, true, design.Width, ClientSize.Width);
        var mapY = new AxisMap(leaves, false, design.Height, ClientSize.Height);

        itemBounds.Clear();
        foreach (var item in leaves)
        {
          var designBounds = item.DesignBounds;
          var bounds = Rectangle.FromLTRB(mapX.Map(designBounds.Left), mapY.Map(designBounds.Top),
            Math.Max(mapX.Map(designBounds.Left), mapX.Map(designBounds.Right)),
            Math.Max(mapY.Map(designBounds.Top), mapY.Map(designBounds.Bottom)));
          itemBounds[item] = bounds;
          if (item.Control == null)
            continue;
          if (item.Control.Parent != this)
            Controls.Add(item.Control);
          item.Control.Bounds = GetControlBounds(item, bounds);
        }
      }
      finally
      {
        arranging = false;
      }
      Invalidate();
    }

    private Rectangle GetControlBounds(LayoutControlItem item, Rectangle bounds)
    {
      bounds = Rectangle.Inflate(bounds, -ItemPadding, -ItemPadding);
      if (HasText(item))
      {
        var textSize = GetTextSize(item);
        if (item.IsTextOnTop)
        {
          var offset = textSize.Height + item.TextToControlDistance;
          bounds = new Rectangle(bounds.X, bounds.Y + offset, bounds.Width, Math.Max(0, bounds.Height - offset));
        }
        else
        {
          var offset = textSize.Width + item.TextToControlDistance;
          bounds = new Rectangle(bounds.X + offset, bounds.Y, Math.Max(0, bounds.Width - offset), bounds.Height);
        }
      }
      return new Rectangle(bounds.X, bounds.Y, Math.Max(0, bounds.Width), Math.Max(0, bounds.Height));
    }

    private static bool HasText(LayoutControlItem item)
    {
      return item.TextVisible && !string.IsNullOrEmpty(item.Text);
    }

    private Size GetTextSize(LayoutControlItem item)
    {
      var measured = TextRenderer.MeasureText(item.Text ?? string.Empty, Font);
      return new Size(item.TextSize.Width > 0 ? item.TextSize.Width : measured.Width,
        item.TextSize.Height > 0 ? item.TextSize.Height : measured.Height);
    }

    private static IEnumerable<LayoutControlItem> GetItems(LayoutControlGroup group)
    {
      foreach (var item in group.Items)
      {
        var controlItem = item as LayoutControlItem;
        if (controlItem != null)
          yield return controlItem;
        var nested = item as LayoutControlGroup;
        if (nested != null)
          foreach (var child in GetItems(nested))
            yield return child;
      }
    }

    /// <summary>
    /// Перевод координаты оси из раскладки дизайнера в размер контейнера: прибавка размера делится
    /// между отрезками оси, которые занимают только элементы без ограничения наибольшего размера.
    /// </summary>
    private sealed class AxisMap
    {
      private readonly List<KeyValuePair<int, int>> growing = new List<KeyValuePair<int, int>>();
      private readonly int total;
      private readonly int extra;

      internal AxisMap(IList<LayoutControlItem> items, bool horizontal, int designLength, int actualLength)
      {
        extra = actualLength - designLength;
        var spans = items.Select(item =>
        {
          var bounds = item.DesignBounds;
          var max = horizontal ? item.MaxSize.Width : item.MaxSize.Height;
          // Only MaxSize and SizeConstraintsType decide growth here, and MinSize is never read, so
          // a container smaller than the design size can shrink Custom items below their MinSize.
          // DevExpress keeps Custom items within both MinSize and MaxSize.
          var grows = max <= 0 || item.SizeConstraintsType != SizeConstraintsType.Custom;
          return new { Start = horizontal ? bounds.Left : bounds.Top, End = horizontal ? bounds.Right : bounds.Bottom, Grows = grows };
        }).ToList();
        var points = spans.SelectMany(s => new[] { s.Start, s.End }).Distinct().OrderBy(p => p).ToList();
        for (var i = 0; i + 1 < points.Count; i++)
        {
          var middle = (points[i] + points[i + 1]) / 2.0;
          var covering = spans.Where(s => s.Start < middle && middle < s.End).ToList();
          if (covering.Any(s => s.Grows) && !covering.Any(s => !s.Grows))
          {
            growing.Add(new KeyValuePair<int, int>(points[i], points[i + 1]));
            total += points[i + 1] - points[i];
          }
        }
      }

      internal int Map(int coordinate)
      {
        if (total == 0)
          return coordinate;
        var grown = growing.Sum(r => Math.Max(0, Math.Min(coordinate, r.Value) - r.Key));
        return coordinate + (int)Math.Round(extra * (double)grown / total);
      }
    }
  }
}
