/*
 * Maps the string names of server enumerations to interface captions. It covers account, document
 * and transaction types and store-operation detalization, using static dictionaries keyed by the
 * _Value of each EnumClass value. Each GetLocalName or GetLocalShortName call uses the dictionary
 * indexer, so a value whose name is missing from its table throws KeyNotFoundException rather than
 * returning a fallback, and a null argument throws when its _Value is read.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Localization
{
  /// <summary>Названия серверных перечислений на языке интерфейса.</summary>
  public static class BrarovoServerResourcesExtensions
  {
    /// <summary>
    /// Keys match the four AccountType field names, so every AccountType value has a caption.
    /// </summary>
    private static readonly Dictionary<string, string> AccountTypeNames = new Dictionary<string, string>
    {
      { "INVENTORY_ASSETS", "Запасы" },
      { "DEBTS_OF_COUNTERAGENTS", "Расчеты с контрагентами" },
      { "EXPENSES", "Расходы" },
      { "INCOME", "Доходы" }
    };

    /// <summary>
    /// Full captions of document types; keys are compared case-sensitively with
    /// DocumentType._Value.
    /// </summary>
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

    /// <summary>
    /// Keys follow TransactionType names, which differ from document type names (INVOICE here
    /// versus INCOMING_INVOICE there), so each table is looked up only with its own type.
    /// </summary>
    private static readonly Dictionary<string, string> TransactionTypeNames = new Dictionary<string, string>
    {
      { "INVOICE", "Приход по накладной" },
      { "OUTGOING_INVOICE", "Расход по накладной" },
      { "RETURNED_INVOICE", "Возврат поставщику" },
      { "INCOMING_RETURNED_INVOICE", "Возврат от покупателя" },
      { "TRANSFER", "Внутреннее перемещение" },
      { "WRITEOFF", "Списание" },
      { "SESSION_WRITEOFF", "Реализация" },
      { "INVENTORY_CORRECTION", "Инвентаризация" },
      { "PRODUCTION", "Приготовление" },
      { "TRANSFORMATION", "Переработка" },
      { "DISASSEMBLE", "Разбор" },
      { "STORE_COST_CORRECTION", "Корректировка себестоимости" }
    };

    /// <summary>
    /// Captions for grouping levels of store-operation reports, keyed by
    /// StoreOperationsDetalization names.
    /// </summary>
    private static readonly Dictionary<string, string> DetalizationNames = new Dictionary<string, string>
    {
      { "OPERATION", "Операция (документ)" },
      { "OPERATION_TYPE", "Тип операции" },
      { "OPERATIONAL_DATE", "Учетный день" },
      { "STORE", "Склад" },
      { "SECONDARY_ACCOUNT", "Корреспондирующий счет" },
      { "SECONDARY_COUNTERAGENT", "Контрагент" },
      { "PRODUCT", "Товар" },
      { "PRODUCT_GROUP", "Группа товара" },
      { "PRODUCT_CATEGORY", "Категория товара" },
      { "PRODUCT_NDS", "НДС" },
      { "PRODUCT_NDS_PERCENT", "Ставка НДС" },
      { "SECONDARY_PRODUCT", "Блюдо" },
      { "SECONDARY_PRODUCT_GROUP", "Группа блюда" },
      { "SECONDARY_PRODUCT_CATEGORY", "Категория блюда" }
    };

    public static string GetLocalName(this TransactionType type)
    {
      // For example, a TransactionType whose _Value is "WRITEOFF" yields "Списание".
      return TransactionTypeNames[type._Value];
    }

    public static string GetLocalName(this StoreOperationsDetalization detalization)
    {
      return DetalizationNames[detalization._Value];
    }

    /// <summary>
    /// Keys repeat DocumentTypeNames; a document type added to that table but not this one still
    /// works in GetLocalName but makes GetLocalShortName throw.
    /// </summary>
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
  }
}
