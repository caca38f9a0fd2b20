/*
 * Builds a sales report tab whose behaviour is fixed at construction by one of four factory
 * methods, each calling a private constructor that picks an IState strategy. The state supplies
 * the tab's identifier, caption and SalesReport control, while the tab itself only decides whether
 * LoadData runs. GetTabPageId asks the state for the identifier once and caches it, so later calls
 * return the same string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
  public class SalesReportTab : BaseTabPage
  {
    public static SalesReportTab CreateDefault()
    {
      return new SalesReportTab();
    }

    public static SalesReportTab CreateSpecifyingSessions(List<CloseSessionEvent> sessionsToShow)
    {
      return new SalesReportTab(sessionsToShow);
    }

    public static SalesReportTab CreateSpecifyingDatePeriod(DateTime from, DateTime to)
    {
      return new SalesReportTab(from, to);
    }

    /// <summary>
    /// Uses the default state but turns loading off, so LoadData reports success without touching
    /// the control.
    /// </summary>
    public static SalesReportTab CreateWithoutLoading()
    {
      return new SalesReportTab(false);
    }

    private static readonly string defaultCaption = Properties.Resources.SalesReportDefaultTitle;

    private readonly IState state;
    /// <summary>
    /// isNeedLoad keeps its initializer value of true here, as it does in the sessions constructor.
    /// </summary>
    private SalesReportTab() : base(defaultCaption)
    {
      state = new DefaultState(defaultCaption, Id);
      tabHelpIndex = 610;
    }

    private SalesReportTab(bool needLoadOnMake) : base(defaultCaption)
    {
      state = new DefaultState(defaultCaption, Id);
      isNeedLoad = needLoadOnMake;
      tabHelpIndex = 610;
    }

    /// <summary>
    /// The base caption is empty here; the visible caption comes from DatesState.GetTabPageName.
    /// </summary>
    private SalesReportTab(DateTime from, DateTime to) : base("")
    {
      state = new DatesState(Id, from, to);
      isNeedLoad = true;
      tabHelpIndex = 610;
    }

    private SalesReportTab(List<CloseSessionEvent> sessions) : base(defaultCaption)
    {
      state = new SessionsState(sessions);
      tabHelpIndex = 610;
    }

    /// <summary>
    /// Strategy chosen by the constructor; the readonly state field means a tab never switches mode
    /// afterwards.
    /// </summary>
    private interface IState
    {
      string CalcID();
      SalesReport CreateControl();
      string GetTabPageName();
    }
    private class DefaultState : IState
    {
      private readonly string tabBaseName;
      private readonly string Id;

      public DefaultState(string tabBaseName, string id)
      {
        this.tabBaseName = tabBaseName;
        Id = id;
      }

      public string CalcID()
      {
        return Id;
      }

      public SalesReport CreateControl()
      {
        return SalesReport.CreateInDefaultMode();
      }

      public string GetTabPageName()
      {
        return tabBaseName;
      }
    }
    private class DatesState : IState
    {
      private DateTime dateFrom;
      private DateTime dateTo;
      private readonly string Id;

      public DatesState(string id, DateTime dateFrom, DateTime dateTo)
      {
        Id = id;
        this.dateFrom = dateFrom;
        this.dateTo = dateTo;
      }

      /// <summary>
      /// Appends both bounds' ToString output to the base id, so tabs over different periods get
      /// different identifiers; the text follows the current culture's date format.
      /// </summary>
      public string CalcID()
      {
        return Id + dateFrom.ToString() + dateTo.ToString();
      }

      public SalesReport CreateControl()
      {
        return SalesReport.CreateInDateMode(dateFrom, dateTo);
      }

      /// <summary>
      /// Compares only the calendar day, so a period whose ends fall on the same day, whatever the
      /// times, gets the single-date caption.
      /// </summary>
      public string GetTabPageName()
      {
        return dateFrom.Date.Equals(dateTo.Date)
          ? string.Format(Properties.Resources.SalesReportTabCaptionTemplateInDatesModeWithSingleDate,
                          dateFrom.ToShortDateString())
          : string.Format(Properties.Resources.SalesReportTabCaptionTemplateInDatesModeWithDateRange,
                          dateFrom.ToShortDateString(), dateTo.ToShortDateString());
      }
    }
    private class SessionsState : IState
    {
      private readonly List<CloseSessionEvent> sessions;

      public SessionsState(List<CloseSessionEvent> sessions)
      {
        this.sessions = sessions;
      }

      /// <summary>
      /// Concatenates session ids with no separator, so the identifier depends on both which
      /// sessions are listed and their order.
      /// </summary>
      public string CalcID()
      {
        string result = "";

        foreach (var session in sessions)
          result += session.Id;

        return result;
      }

      public SalesReport CreateControl()
      {
        return SalesReport.CreateInSessionsMode(sessions);
      }

      public string GetTabPageName()
      {
        return Properties.Resources.SalesReportTabCaptionInSessionsMode;
      }
    }

    private const string Id = "salesReport";
    private string instanceIdCache;
    /// <summary>
    /// Defaults to true; only the bool constructor can set it to false.
    /// </summary>
    private readonly bool isNeedLoad = true;

    private string calcID()
    {
      return state.CalcID();
    }

    public override UserControl CreateControl()
    {
      return state.CreateControl();
    }

    /// <summary>
    /// Short-circuits: when loading is off the control's LoadData is never called and the result is
    /// true; otherwise the cast relies on the control having come from CreateControl.
    /// </summary>
    public override bool LoadData(UserControl control)
    {
      return !isNeedLoad || ((SalesReport) control).LoadData();
    }

    public override string GetTabPageName()
    {
      return state.GetTabPageName();
    }

    /// <summary>
    /// The first computed id is stored, so the state's CalcID runs at most once per tab.
    /// </summary>
    public override string GetTabPageId()
    {
      return instanceIdCache ?? (instanceIdCache = calcID());
    }
  }
}
