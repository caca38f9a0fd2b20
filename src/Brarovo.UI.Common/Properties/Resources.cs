/*
 * Fixed Russian captions and action texts for shared interface elements; each property returns the
 * same literal on every read, with no culture or resource lookup.
 */
namespace Brarovo.UI.Common.Properties
{
  /// <summary>Тексты общих элементов интерфейса.</summary>
  public static class Resources
  {
    public static string NegativeRemainsCaption
    {
      get { return "Отрицательные остатки"; }
    }

    public static string SelectRowsWithNegativeRemainsText
    {
      get { return "Выделить строки с отрицательными остатками"; }
    }

    public static string CopyToClipboardActionText
    {
      get { return "Копировать"; }
    }

    public static string CreateIncomingInvoiceActionText
    {
      get { return "Создать приходную накладную"; }
    }

    public static string CreateIncomingInvoiceWithCostsActionText
    {
      get { return "Создать приходную накладную с себестоимостью"; }
    }
  }
}
