using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Localization
{
  /// <summary>Названия серверных перечислений на языке интерфейса.</summary>
  public static class BrarovoServerResourcesExtensions
  {
    private static readonly Dictionary<string, string> AccountTypeNames = new Dictionary<string, string>
    {
      { "INVENTORY_ASSETS", "Запасы" },
      { "DEBTS_OF_COUNTERAGENTS", "Расчеты с контрагентами" },
      { "EXPENSES", "Расходы" },
      { "INCOME", "Доходы" }
    };

    private static readonly Dictionary<string, string> DocumentTypeNames = new Dictionary<string, string>
    {
      { "INCOMING_INVOICE", "Приходная накладная" },
      { "OUTGOING_INVOICE", "Расходная накладная" },
      { "INTERNAL_TRANSFER", "Внутреннее перемещение" },
      { "WRITEOFF_DOCUMENT", "Акт списания" },
      { "INCOMING_INVENTORY", "Инвентаризация" },
      { "SALES_DOCUMENT", "Акт реализации" },
      { "RETURNED_INVOICE", "Возвратная накладная" },
      { "INCOMING_RETURNED_INVOICE", "Возврат от покупателя" },
      { "PRODUCTION_DOCUMENT", "Акт приготовления" },
      { "TRANSFORMATION_DOCUMENT", "Акт переработки" },
      { "DISASSEMBLE_DOCUMENT", "Акт разбора" },
      { "INCOMING_SERVICE", "Акт приема услуг" },
      { "OUTGOING_SERVICE", "Акт оказания услуг" },
      { "PAYROLL", "Ведомость начислений" }
    };

    private static readonly Dictionary<string, string> DocumentTypeShortNames = new Dictionary<string, string>
    {
      { "INCOMING_INVOICE", "Пр. накл." },
      { "OUTGOING_INVOICE", "Расх. накл." },
      { "INTERNAL_TRANSFER", "Перем." },
      { "WRITEOFF_DOCUMENT", "Спис." },
      { "INCOMING_INVENTORY", "Инв." },
      { "SALES_DOCUMENT", "Реал." },
      { "RETURNED_INVOICE", "Возвр. накл." },
      { "INCOMING_RETURNED_INVOICE", "Возвр. от пок." },
      { "PRODUCTION_DOCUMENT", "Пригот." },
      { "TRANSFORMATION_DOCUMENT", "Перераб." },
      { "DISASSEMBLE_DOCUMENT", "Разбор" },
      { "INCOMING_SERVICE", "Пр. услуг" },
      { "OUTGOING_SERVICE", "Ок. услуг" },
      { "PAYROLL", "Ведом." }
    };

    private static readonly Dictionary<string, string> TransactionTypeNames = new Dictionary<string, string>
    {
      { "STORE_COST_CORRECTION", "Корректировка себестоимости" }
    };

    public static string GetLocalName(this AccountType type)
    {
      return AccountTypeNames[type._Value];
    }

    public static string GetLocalName(this DocumentType type)
    {
      return DocumentTypeNames[type._Value];
    }

    /// <summary>Короткое название типа документа (для печатных форм)</summary>
    public static string GetLocalShortName(this DocumentType type)
    {
      return DocumentTypeShortNames[type._Value];
    }

    public static string GetLocalName(this TransactionType type)
    {
      return TransactionTypeNames[type._Value];
    }
  }
}
