/*
 * Starts the back-office program in-process on generated or shipped server data, and gives the
 * tests reflection access to private fields, properties and handlers of its screens. Data builds
 * the server XML. Start writes that XML to a unique temp file and passes it to StartOn, which
 * disposes any main window left by the previous test before starting again. The main window lives
 * in one static instance, which is why test parallelization is turned off for the whole assembly.
 * OpenFromMenu, Field, Prop and Call then work on whatever window StartOn created last.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Запуск программы на данных теста и работа с ее окнами.</summary>
  public static class TestWorld
  {
    /// <summary>
    /// Ids that the tests reference. The company setup points at Department, and the store list and
    /// balance tests rely on MainStore and BarStore.
    /// </summary>
    public const string Department = "00000000-0000-0000-0000-000000000001";
    public const string MainStore = "00000000-0000-0000-0000-000000000101";
    public const string BarStore = "00000000-0000-0000-0000-000000000102";

    /// <summary>Данные сервера: компания, два подразделения, склады (один удален, один у места приготовления), пользователи, документы.</summary>
    public static string Data(string serverType = "RMS", string documents = null)
    {
      // Only the first department belongs to the company setup. The bar store is a cooking place's
      // default store, and one store is deleted. When documents is given it replaces the default
      // documents entirely; those defaults are 100 units in for 3000 and 40 out, both on the main
      // store.
      return @"<ServerData>
  <DepartmentEntity Id='" + Department + @"'><Name Local='Ресторан' /></DepartmentEntity>
  <DepartmentEntity Id='00000000-0000-0000-0000-000000000002'><Name Local='Кафе' /></DepartmentEntity>
  <CompanySetup Id='00000000-0000-0000-0000-000000000009' ServerType='" + serverType + @"' Edition='Standard' Currency='руб.'>
    <Department ref='" + Department + @"' />
  </CompanySetup>
  <Role Id='00000000-0000-0000-0000-000000000011' Name='Администратор'><Permissions><Value>CAN_EDIT_CONFIGURATION</Value></Permissions></Role>
  <User Id='00000000-0000-0000-0000-000000000021' Login='admin' Name='Иванов'><Roles><Role ref='00000000-0000-0000-0000-000000000011' /></Roles></User>
  <User Id='00000000-0000-0000-0000-000000000022' Login='waiter' Name='Петрова' />
  <Store Id='" + MainStore + @"' Type='INVENTORY_ASSETS'><Name Local='Основной' /><NpeParent ref='" + Department + @"' />
    <ResponsibleUsers><ResponsiblePerson ChildId='00000000-0000-0000-0000-000000000021' ChildName='Иванов' /></ResponsibleUsers></Store>
  <Store Id='" + BarStore + @"' Type='INVENTORY_ASSETS'><Name Local='Бар' /><NpeParent ref='" + Department + @"' /></Store>
  <Store Id='00000000-0000-0000-0000-000000000103' Type='INVENTORY_ASSETS' Deleted='true'><Name Local='Старый' /><NpeParent ref='" + Department + @"' /></Store>
  <Store Id='00000000-0000-0000-0000-000000000104' Type='INVENTORY_ASSETS'><Name Local='Кафе склад' /><NpeParent ref='00000000-0000-0000-0000-000000000002' /></Store>
  <Group Id='00000000-0000-0000-0000-000000000211' Name='Группа'>
    <CookingPlaceOverride><Entry key='Бар'><CookingPlaceSet><CookingPlaces>
      <CookingPlace Name='Стойка'><DefaultStore ref='" + BarStore + @"' /></CookingPlace>
    </CookingPlaces></CookingPlaceSet></Entry></CookingPlaceOverride>
  </Group>
  <Product Id='00000000-0000-0000-0000-000000000301'><Name Local='Картофель' /></Product>
  <Product Id='00000000-0000-0000-0000-000000000302'><Name Local='Молоко' /></Product>
" + (documents ?? @"
  <IncomingInvoice Id='00000000-0000-0000-0000-000000001001' DateIncoming='2026-11-02T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='100' Sum='3000'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></IncomingInvoice>
  <OutgoingInvoice Id='00000000-0000-0000-0000-000000001002' DateIncoming='2026-11-10T10:00:00' Processed='true'><Store ref='" + MainStore + @"' />
    <Items><DocumentItem Amount='40' Sum='2000'><Product ref='00000000-0000-0000-0000-000000000301' /></DocumentItem></Items></OutgoingInvoice>") + @"
</ServerData>";
    }

    /// <summary>Файл данных, который поставляется с программой (копия рядом со сборкой тестов).</summary>
    public static string ShippedData
    {
      // Resolved next to the test assembly when the tests run.
      get { return Path.Combine(Path.GetDirectoryName(typeof(TestWorld).Assembly.Location), "ServerData.xml"); }
    }

    /// <summary>Запускает программу, как Program.Main, на данных data, входя пользователем login.</summary>
    public static Form Start(string login = "admin", string data = null)
    {
      // A new Guid in every file name keeps each start's data file separate.
      var file = Path.Combine(Path.GetTempPath(), "brarovo-test-" + Guid.NewGuid() + ".xml");
      File.WriteAllText(file, data ?? Data());
      return StartOn(file, login);
    }

    /// <summary>Запускает программу на файле данных file.</summary>
    public static Form StartOn(string file, string login)
    {
      if (MainFormInstance.MainForm != null)
      {
        // The previous main window is disposed before Program.Start builds the next one.
        MainFormInstance.MainForm.Dispose();
      }
      Program.Start(file, login);
      MainFormInstance.MainForm.Show();
      return MainFormInstance.MainForm;
    }

    /// <summary>Нажимает пункт меню главного окна и возвращает контрол открытой вкладки.</summary>
    public static T OpenFromMenu<T>(string caption) where T : Control
    {
      var menu = MainFormInstance.MainForm.MainMenuStrip;
      // Single fails when no top-level item, or more than one, has this caption; submenus are not
      // searched.
      menu.Items.Cast<ToolStripItem>().Single(item => item.Text == caption).PerformClick();
      var tabs = MainFormInstance.MainForm.Controls.OfType<TabControl>().Single();
      // The click selects the new tab, and the screen is its first control.
      return (T)tabs.SelectedTab.Controls[0];
    }

    /// <summary>Закрытое поле контрола (элементы экрана).</summary>
    public static T Field<T>(object owner, string name)
    {
      // Finds only fields declared on the runtime type itself, because private fields of base
      // classes are not returned; a wrong name ends in a NullReferenceException.
      return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Свойство строки таблицы.</summary>
    public static object Prop(object row, string name)
    {
      // Only public properties are found.
      return row.GetType().GetProperty(name).GetValue(row, null);
    }

    public static object Call(object owner, string method, params object[] args)
    {
      // Finds a non-public instance method by name; an overloaded name makes GetMethod throw
      // AmbiguousMatchException. Exceptions thrown by the method arrive wrapped in a
      // TargetInvocationException.
      return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }
  }
}
