/*
 * Report period picker: dateFrom and dateTo hold the period, and every change from code or from
 * the editors goes through SetDates. SetDates stores the dates, redraws the editors via ShowDates
 * and raises Changed only when a value actually differs. ShowDates writes the editors and selects
 * the standard period whose range matches the dates, setting updating so that the events this
 * triggers are ignored. Picking a standard period computes its range with GetRange from today; a
 * typed date is first clamped to its min/max bounds. ShowTime, VerticalLayout and the visibility
 * flags reapply formats or layout at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Выбор периода отчета: даты "с" и "по", стандартные периоды в списке.
  /// Без времени (<see cref="ShowTime"/> = false) даты отдаются без времени: DateTo - последний день периода включительно.
  /// Об изменении дат (пользователем или из кода) сообщает событие <see cref="Changed"/>.
  /// </summary>
  public class PeriodControl : XtraUserControl, IChangeable
  {
    /// <summary>
    /// The same formats drive the editor masks and ToString.
    /// </summary>
    private const string DateFormat = "dd.MM.yyyy";
    private const string DateTimeFormat = "dd.MM.yyyy HH:mm";

    /// <summary>
    /// Grid rebuilt by BuildLayout; the six controls below are placed in it rather than added to
    /// this control directly.
    /// </summary>
    private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty, Padding = Padding.Empty };
    private readonly LabelControl labelPeriod = new LabelControl { Text = "Период:", Anchor = AnchorStyles.Left };
    private readonly ComboBoxEdit comboPeriods = new ComboBoxEdit { Width = 120, Anchor = AnchorStyles.Left };
    private readonly LabelControl labelFrom = new LabelControl { Text = "с", Anchor = AnchorStyles.Left };
    private readonly DateEdit dateEditFrom = new DateEdit { Anchor = AnchorStyles.Left };
    private readonly LabelControl labelTo = new LabelControl { Text = "по", Anchor = AnchorStyles.Left };
    private readonly DateEdit dateEditTo = new DateEdit { Anchor = AnchorStyles.Left };

    /// <summary>
    /// The stored values keep their time part even with ShowTime off; the DateFrom and DateTo
    /// getters strip it.
    /// </summary>
    private DateTime dateFrom = DateTime.Today;
    private DateTime dateTo = DateTime.Today;
    /// <summary>
    /// These bounds apply only to values typed in the editors (OnDateEdited); dates set from code
    /// are stored as given.
    /// </summary>
    private DateTime dateFromMinValue = DateTime.MinValue;
    private DateTime dateFromMaxValue = DateTime.MaxValue;
    private DateTime dateToMinValue = DateTime.MinValue;
    private DateTime dateToMaxValue = DateTime.MaxValue;
    private bool showTime;
    private bool verticalLayout;
    private bool periodLabelVisible = true;
    private bool customPeriodsVisible = true;
    /// <summary>
    /// True while ShowDates writes the editors and combo, so their change events do not loop back
    /// into SetDates.
    /// </summary>
    private bool updating;

    public PeriodControl()
    {
      Size = new Size(420, 26);
      comboPeriods.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      // Item 0 is the custom entry with no period; ShowDates selects it when the dates match no
      // standard range.
      comboPeriods.Properties.Items.Add(new PeriodItem(null, "Произвольный"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.CurrentDay, "Текущий день"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.PreviousDay, "Вчера"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.CurrentWeek, "Текущая неделя"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.PreviousWeek, "Прошлая неделя"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.CurrentMonth, "Текущий месяц"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.PreviousMonth, "Прошлый месяц"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.CurrentYear, "Текущий год"));
      comboPeriods.Properties.Items.Add(new PeriodItem(DatePeriod.PreviousYear, "Прошлый год"));
      comboPeriods.SelectedIndexChanged += OnPeriodSelected;
      dateEditFrom.EditValueChanged += (sender, e) => OnDateEdited(dateEditFrom);
      dateEditTo.EditValueChanged += (sender, e) => OnDateEdited(dateEditTo);
      Controls.Add(layout);
      ApplyFormat();
      // Initially both dates are today, so ShowDates marks "Текущий день".
      ShowDates();
      BuildLayout();
    }

    /// <summary>Даты изменились</summary>
    public event EventHandler Changed;

    /// <summary>Начало периода (без времени, если <see cref="ShowTime"/> выключен)</summary>
    public DateTime DateFrom
    {
      // With ShowTime off only the date is returned: a stored 23:59:59 on the last day comes back
      // as that day at midnight.
      get { return showTime ? dateFrom : dateFrom.Date; }
      // The setter keeps the other bound as stored and goes through SetDates, so Changed fires
      // only on an actual change.
      set { SetDates(value, dateTo); }
    }

    /// <summary>Конец периода включительно (без времени, если <see cref="ShowTime"/> выключен)</summary>
    public DateTime DateTo
    {
      get { return showTime ? dateTo : dateTo.Date; }
      set { SetDates(dateFrom, value); }
    }

    /// <summary>Наименьшая дата "с", которую может ввести пользователь</summary>
    public DateTime DateFromMinValue
    {
      get { return dateFromMinValue; }
      set { dateFromMinValue = value; }
    }

    /// <summary>Наибольшая дата "с", которую может ввести пользователь</summary>
    public DateTime DateFromMaxValue
    {
      get { return dateFromMaxValue; }
      set { dateFromMaxValue = value; }
    }

    /// <summary>Наименьшая дата "по", которую может ввести пользователь</summary>
    public DateTime DateToMinValue
    {
      get { return dateToMinValue; }
      set { dateToMinValue = value; }
    }

    /// <summary>Наибольшая дата "по", которую может ввести пользователь</summary>
    public DateTime DateToMaxValue
    {
      get { return dateToMaxValue; }
      set { dateToMaxValue = value; }
    }

    /// <summary>Дату "с" можно менять</summary>
    public bool DateFromEnabled
    {
      get { return dateEditFrom.Enabled; }
      set { dateEditFrom.Enabled = value; }
    }

    /// <summary>Дату "по" можно менять</summary>
    public bool DateToEnabled
    {
      get { return dateEditTo.Enabled; }
      set { dateEditTo.Enabled = value; }
    }

    /// <summary>Показывать и отдавать время</summary>
    public bool ShowTime
    {
      get { return showTime; }
      set
      {
        // Switching the time display reapplies formats (editor width goes between 100 and 130),
        // shows the stored dates in the new format and rebuilds the layout.
        showTime = value;
        ApplyFormat();
        ShowDates();
        BuildLayout();
      }
    }

    /// <summary>Даты друг под другом (иначе в строку)</summary>
    public bool VerticalLayout
    {
      get { return verticalLayout; }
      set
      {
        verticalLayout = value;
        BuildLayout();
      }
    }

    /// <summary>Показывать надпись "Период:"</summary>
    public bool PeriodLabelVisible
    {
      get { return periodLabelVisible; }
      set
      {
        periodLabelVisible = value;
        BuildLayout();
      }
    }

    /// <summary>Показывать список стандартных периодов (текущий день, месяц...)</summary>
    public bool CustomPeriodsVisible
    {
      get { return customPeriodsVisible; }
      set
      {
        customPeriodsVisible = value;
        BuildLayout();
      }
    }

    /// <summary>Ограничение текущим учетным периодом; значение хранится, даты им не ограничиваются</summary>
    public bool CurrentPeriodOnly { get; set; }

    /// <summary>Показ текущего учетного периода; значение хранится, на вид не влияет</summary>
    public bool ShowCurrentPeriod { get; set; }

    /// <summary>Ставит стандартный период, отсчитанный от сегодняшнего дня.</summary>
    public void SetPeriod(DatePeriod period)
    {
      DateTime from;
      DateTime to;
      GetRange(period, DateTime.Today, out from, out to);
      // With time shown, the end becomes the last second of the last day, for example 23:59:59 on
      // the month's final day. ShowDates compares dates only, so the combo still shows that
      // period.
      SetDates(from, showTime ? to.AddDays(1).AddSeconds(-1) : to);
    }

    /// <summary>Текст периода для заголовков отчетов: "Период: с 01.03.2024 по 31.03.2024".</summary>
    public override string ToString()
    {
      // Uses the public getters, so without ShowTime both dates appear without time.
      var format = showTime ? DateTimeFormat : DateFormat;
      return string.Format("Период: с {0} по {1}", DateFrom.ToString(format), DateTo.ToString(format));
    }

    private void SetDates(DateTime from, DateTime to)
    {
      // No-op when both dates are unchanged, so repeated sets raise no Changed and leave the combo
      // as it is.
      if (from == dateFrom && to == dateTo)
      {
        return;
      }
      dateFrom = from;
      dateTo = to;
      ShowDates();
      OnChanged();
    }

    private void OnChanged()
    {
      // The handler is copied to a local before the null check.
      var handler = Changed;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    /// <summary>Показывает даты в полях и отмечает в списке совпадающий стандартный период.</summary>
    private void ShowDates()
    {
      updating = true;
      try
      {
        dateEditFrom.EditValue = dateFrom;
        dateEditTo.EditValue = dateTo;
        // Only the date parts are compared, so a period whose end was set to 23:59:59 still
        // matches its item.
        var from = dateFrom.Date;
        var to = dateTo.Date;
        var today = DateTime.Today;
        PeriodItem found = null;
        // Item 0 has no period and is skipped; the first matching range wins.
        foreach (var item in comboPeriods.Properties.Items.Cast<PeriodItem>().Where(item => item.Period != null))
        {
          DateTime itemFrom;
          DateTime itemTo;
          GetRange(item.Period.Value, today, out itemFrom, out itemTo);
          if (itemFrom == from && itemTo == to)
          {
            found = item;
            break;
          }
        }
        // Setting SelectedItem fires SelectedIndexChanged, which OnPeriodSelected ignores while
        // updating is set.
        comboPeriods.SelectedItem = found ?? comboPeriods.Properties.Items[0];
      }
      finally
      {
        updating = false;
      }
    }

    /// <summary>Первый и последний день стандартного периода.</summary>
    private static void GetRange(DatePeriod period, DateTime today, out DateTime from, out DateTime to)
    {
      switch (period)
      {
        case DatePeriod.CurrentDay:
        case DatePeriod.PreviousDay:
          from = to = period == DatePeriod.CurrentDay ? today : today.AddDays(-1);
          break;
        case DatePeriod.CurrentWeek:
        case DatePeriod.PreviousWeek:
          // ((int)DayOfWeek + 6) % 7 counts days since Monday: a Wednesday (3) gives 2, so from is
          // the Monday two days back and to is the following Sunday; Sunday (0) gives 6.
          // PreviousWeek moves both back 7 days.
          from = today.AddDays(-(((int)today.DayOfWeek + 6) % 7) - (period == DatePeriod.PreviousWeek ? 7 : 0));
          to = from.AddDays(6);
          break;
        case DatePeriod.CurrentMonth:
        case DatePeriod.PreviousMonth:
          // For a day in March, from is 1 March and to is 1 April minus one day, 31 March;
          // PreviousMonth gives 1 February to its last day, 28 or 29.
          from = new DateTime(today.Year, today.Month, 1).AddMonths(period == DatePeriod.PreviousMonth ? -1 : 0);
          to = from.AddMonths(1).AddDays(-1);
          break;
        case DatePeriod.CurrentYear:
        case DatePeriod.PreviousYear:
          // The year runs from 1 January to the day before the next 1 January, 31 December.
          from = new DateTime(period == DatePeriod.CurrentYear ? today.Year : today.Year - 1, 1, 1);
          to = from.AddYears(1).AddDays(-1);
          break;
        default:
          // Reached only for a value outside the eight standard periods.
          throw new ArgumentOutOfRangeException("period");
      }
    }

    private void OnDateEdited(DateEdit edit)
    {
      // Ignores changes written by ShowDates and cleared editors whose EditValue is not a
      // DateTime; the stored dates then stay as they were.
      if (updating || !(edit.EditValue is DateTime))
      {
        return;
      }
      var value = edit.DateTime;
      if (edit == dateEditFrom)
      {
        // The typed value is clamped to its own field's bounds; the other date is left as stored.
        value = Clamp(value, dateFromMinValue, dateFromMaxValue);
        SetDates(value, dateTo);
      }
      else
      {
        value = Clamp(value, dateToMinValue, dateToMaxValue);
        SetDates(dateFrom, value);
      }
      // When clamping changed the value, the editor still shows what was typed. SetDates redraws
      // only if the stored dates changed, and the clamped value may equal the current one, so
      // ShowDates is called here to put the clamped value back into the editor.
      if (edit.DateTime != value)
      {
        ShowDates();
      }
    }

    private static DateTime Clamp(DateTime value, DateTime min, DateTime max)
    {
      // min is checked first, so if min were above max, values below min give min and all others
      // give max.
      if (value < min)
      {
        return min;
      }
      return value > max ? max : value;
    }

    private void OnPeriodSelected(object sender, EventArgs e)
    {
      if (updating)
      {
        return;
      }
      var item = comboPeriods.SelectedItem as PeriodItem;
      // The custom item has no period and changes nothing; the dates stay as they are until
      // edited.
      if (item != null && item.Period != null)
      {
        SetPeriod(item.Period.Value);
      }
    }

    private void ApplyFormat()
    {
      // Display, edit and mask formats are kept identical, so typed text follows the pattern it is
      // shown in.
      var format = showTime ? DateTimeFormat : DateFormat;
      foreach (var edit in new[] { dateEditFrom, dateEditTo })
      {
        edit.Width = showTime ? 130 : 100;
        edit.Properties.DisplayFormat.FormatString = format;
        edit.Properties.EditFormat.FormatString = format;
        edit.Properties.Mask.EditMask = format;
      }
    }

    /// <summary>Раскладывает надписи и поля в строку или столбиком.</summary>
    private void BuildLayout()
    {
      layout.SuspendLayout();
      // Controls and styles are cleared first so the method can run again whenever an option
      // changes.
      layout.Controls.Clear();
      layout.ColumnStyles.Clear();
      layout.RowStyles.Clear();
      labelPeriod.Visible = periodLabelVisible;
      comboPeriods.Visible = customPeriodsVisible;
      var margin = new Padding(2, 2, 2, 2);
      foreach (Control control in new Control[] { labelPeriod, comboPeriods, labelFrom, dateEditFrom, labelTo, dateEditTo })
      {
        control.Margin = margin;
      }
      if (verticalLayout)
      {
        // Vertical: labels in an auto-sized column, fields in a column taking the remaining width;
        // rows hold the period, "с" and "по" in turn.
        layout.ColumnCount = 2;
        layout.RowCount = 3;
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        for (var i = 0; i < 3; i++)
        {
          layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        }
        layout.Controls.Add(labelPeriod, 0, 0);
        layout.Controls.Add(comboPeriods, 1, 0);
        layout.Controls.Add(labelFrom, 0, 1);
        layout.Controls.Add(dateEditFrom, 1, 1);
        layout.Controls.Add(labelTo, 0, 2);
        layout.Controls.Add(dateEditTo, 1, 2);
      }
      else
      {
        // Horizontal: six auto-sized columns for the controls and a final 100% column that absorbs
        // the spare width, so the controls stay packed to the left.
        layout.ColumnCount = 7;
        layout.RowCount = 1;
        for (var i = 0; i < 6; i++)
        {
          layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        }
        layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        layout.Controls.Add(labelPeriod, 0, 0);
        layout.Controls.Add(comboPeriods, 1, 0);
        layout.Controls.Add(labelFrom, 2, 0);
        layout.Controls.Add(dateEditFrom, 3, 0);
        layout.Controls.Add(labelTo, 4, 0);
        layout.Controls.Add(dateEditTo, 5, 0);
      }
      layout.ResumeLayout();
    }

    /// <summary>Пункт списка стандартных периодов.</summary>
    private class PeriodItem
    {
      /// <summary>
      /// A null period marks the custom entry.
      /// </summary>
      public PeriodItem(DatePeriod? period, string text)
      {
        Period = period;
        Text = text;
      }

      public DatePeriod? Period { get; private set; }

      public string Text { get; private set; }

      /// <summary>
      /// The combo shows this text for the item.
      /// </summary>
      public override string ToString()
      {
        return Text;
      }
    }
  }
}
