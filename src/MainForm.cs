/*
 * Builds the main window: a menu strip and a tab control that fills the rest of the form and is
 * shared through TabManager.INSTANCE. Most menu items hold a factory, and the screen is created
 * only when its item is clicked.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Torg29Report;

namespace Brarovo.UI
{
  /// <summary>Главное окно: вкладки и меню экранов модуля склада.</summary>
  public class MainForm : Form
  {
    public MainForm()
    {
      Text = "Склад";
      Size = new System.Drawing.Size(1024, 700);
      var menu = new MenuStrip { LayoutStyle = ToolStripLayoutStyle.Flow };
      AddScreen(menu, "Склады", () => new StoreListTab("Склады"));
      AddScreen(menu, "Нулевые продажи", () => new NotSoldItemReportTab("Нулевые продажи"));
      AddScreen(menu, "Прайс-листы поставщиков", () => new SuppliersPriceListReportTab("Прайс-листы поставщиков"));
      AddScreen(menu, "Настраиваемые отчеты", () => new CustomizeReportTabPage("Настраиваемые отчеты"));
      AddScreen(menu, Properties.Resources.StoreBalanceManagerCaption, () => new StoreBalanceManagerTab(Properties.Resources.StoreBalanceManagerCaption));
      AddScreen(menu, "Отчет о продажах", () => SalesReportTab.CreateDefault());
      AddScreen(menu, "Движение товара", () => new GoodMoveReportTab("Движение товара"));
      AddScreen(menu, Properties.Resources.ExtendedTurnoverBalanceSheet, () => new GoodsMoveTab(Properties.Resources.ExtendedTurnoverBalanceSheet));
      AddScreen(menu, "Отчет по сертификатам", () => new SertificateReportTabPage("Отчет по сертификатам"));
      // The TORG-29 report is a plain control rather than a tab page, so it goes through the
      // AddOrSelectPage overload that also takes two strings.
      menu.Items.Add("Товарный отчет (ТОРГ-29)", null,
        (sender, e) => TabManager.INSTANCE.AddOrSelectPage(new Torg29ReportControl(), "Товарный отчет (ТОРГ-29)", "torg29Report"));
      TabManager.INSTANCE.Host = new TabControl { Dock = DockStyle.Fill };
      // Adding the Fill tab control before the menu keeps the tab control at the front of the
      // z-order. WinForms then docks the Top menu first, and the tabs fill only the space below
      // it. In the reverse order the menu would cover the top of the tabs.
      Controls.Add(TabManager.INSTANCE.Host);
      Controls.Add(menu);
      MainMenuStrip = menu;
    }

    /// <summary>Пункт меню, открывающий экран во вкладке.</summary>
    private static void AddScreen(MenuStrip menu, string caption, Func<BaseTabPage> page)
    {
      // page() runs on every click, so each click builds a new screen object before
      // AddOrSelectPage receives it.
      menu.Items.Add(caption, null, (sender, e) => TabManager.INSTANCE.AddOrSelectPage(page()));
    }
  }
}
