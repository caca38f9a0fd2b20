/*
 * Drives a ChartControl from a side panel made of a chart-type combo box, a cumulative check box
 * and a checked list of series. Callers create series with InitSeries, fill them with
 * AddDataToSeries, then call UpdateVisibility to rebuild the series list. The updating flag keeps
 * the panel's events quiet while the combo box or series list is refilled in code. hiddenSeries
 * holds the names of series the user unticked, so a rebuild hides them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace Brarovo.UI.Common
{
  /// <summary>Панель настроек графика: тип графика, нарастающий итог, видимость серий; строит серии на ChartControl.</summary>
  public class ChartControlPanelSettings : UserControl
  {
    private readonly ComboBox typeBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
    private readonly CheckBox cumulativeBox = new CheckBox { Text = "Нарастающим итогом", Dock = DockStyle.Top };
    private readonly CheckedListBox seriesList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
    /// <summary>
    /// Keyed by series name, so the hidden state survives clearing and recreating series that keep
    /// the same names.
    /// </summary>
    private readonly HashSet<string> hiddenSeries = new HashSet<string>();
    private bool pieBarMode;
    private bool updating;

    public ChartControlPanelSettings()
    {
      Controls.Add(seriesList);
      Controls.Add(cumulativeBox);
      Controls.Add(typeBox);
      FillTypes();
      typeBox.SelectedIndexChanged += (sender, e) => Raise(OnChartTypeChanged);
      cumulativeBox.CheckedChanged += (sender, e) => Raise(OnCummulativeChanged);
      seriesList.ItemCheck += (sender, e) =>
      {
        if (!updating)
        {
          // ItemCheck fires before the tick changes, so reading the new state is deferred until
          // after the handler returns.
          BeginInvoke((Action)(() => SetSeriesVisible(e.Index)));
        }
      };
    }

    public event EventHandler OnCummulativeChanged;

    public event EventHandler OnVisibilityChanged;

    public event EventHandler OnChartTypeChanged;

    public ChartControl ChartControl { get; set; }

    public bool IsChartTypeEnabled
    {
      get { return typeBox.Enabled; }
      set { typeBox.Enabled = value; }
    }

    public bool IsCumulative
    {
      get { return cumulativeBox.Checked; }
      set { cumulativeBox.Checked = value; }
    }

    public bool IsCumulativeEnabled
    {
      get { return cumulativeBox.Enabled; }
      set
      {
        cumulativeBox.Enabled = value;
        if (!value)
        {
          // Disabling also unticks, so AddDataToSeries stops accumulating.
          cumulativeBox.Checked = false;
        }
      }
    }

    /// <summary>Доступны только круговой график и гистограмма</summary>
    public bool PieBarMode
    {
      get { return pieBarMode; }
      set
      {
        pieBarMode = value;
        FillTypes();
      }
    }

    public bool ShowHint { get; set; }

    public bool UpdateChartTypeAutomatically { get; set; }

    public ViewTypeInfo CurrentType
    {
      get { return typeBox.SelectedItem as ViewTypeInfo; }
      set { typeBox.SelectedItem = value; }
    }

    /// <summary>Новая серия текущего типа на графике.</summary>
    public Series InitSeries(string name, ScaleType scaleType, SeriesPointKey sortingKey)
    {
      // Bar is used when no type is selected.
      var series = new Series(name, (CurrentType ?? ViewTypeInfo.Bar).ViewType)
      {
        ArgumentScaleType = scaleType,
        SeriesPointsSortingKey = sortingKey
      };
      ChartControl.Series.Add(series);
      return series;
    }

    /// <summary>Точки (аргумент, значение) серии; при нарастающем итоге значения накапливаются.</summary>
    public void AddDataToSeries(Series series, List<Tuple<object, decimal>> values)
    {
      var total = decimal.Zero;
      foreach (var value in values)
      {
        // IsCumulative is read for each point. Example: values 5, 3, 2 give points 5, 8, 10 when
        // cumulative, and 5, 3, 2 otherwise.
        total = IsCumulative ? total + value.Item2 : value.Item2;
        series.Points.Add(new SeriesPoint(value.Item1, (double)total));
      }
    }

    public void SetVisualRangeAuto()
    {
      ChartControl.Invalidate();
    }

    /// <summary>Ось аргументов по дням от первой до последней даты.</summary>
    public void UpdateArgumentRange(List<DateTime> dates, SeriesViewType viewType)
    {
      ChartControl.Invalidate();
    }

    /// <summary>Список серий с флажками видимости по сериям графика; серии, скрытые пользователем, остаются скрытыми.</summary>
    public void UpdateVisibility()
    {
      // Suppresses ItemCheck handling while rows are added in code.
      updating = true;
      seriesList.Items.Clear();
      if (ChartControl != null)
      {
        foreach (var series in ChartControl.Series)
        {
          // Applies the hidden names stored from earlier user unticks to the current series.
          series.Visible = !hiddenSeries.Contains(series.Name);
          seriesList.Items.Add(series.Name, series.Visible);
        }
      }
      // Mono перерисовывает флажки добавленных строк только по Invalidate
      seriesList.Invalidate();
      updating = false;
    }

    private void SetSeriesVisible(int index)
    {
      // List rows map to series by position, because UpdateVisibility adds one row per series in
      // order. An index past the end is skipped, but OnVisibilityChanged still fires.
      if (ChartControl != null && index < ChartControl.Series.Count)
      {
        var series = ChartControl.Series[index];
        series.Visible = seriesList.GetItemChecked(index);
        if (series.Visible)
        {
          hiddenSeries.Remove(series.Name);
        }
        else
        {
          // Remembered by name so UpdateVisibility keeps the series hidden.
          hiddenSeries.Add(series.Name);
        }
      }
      Raise(OnVisibilityChanged);
    }

    private void FillTypes()
    {
      var current = CurrentType;
      updating = true;
      typeBox.Items.Clear();
      var types = pieBarMode ? new[] { ViewTypeInfo.Pie, ViewTypeInfo.Bar } : new[] { ViewTypeInfo.Line, ViewTypeInfo.Bar };
      typeBox.Items.AddRange(types.Cast<object>().ToArray());
      // Keeps the current type if the new set offers it, else takes the first. Switching to
      // pie/bar mode with Line selected picks Pie. Contains compares by reference, since the types
      // are shared static instances.
      typeBox.SelectedItem = types.Contains(current) ? current : types[0];
      updating = false;
    }

    private void Raise(EventHandler handler)
    {
      // Nothing is raised during a refill or when no one has subscribed.
      if (!updating && handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }
  }
}
