/*
 * Keeps a named, persisted custom store report: a filter, a grouping, renamed column captions, and
 * who changed it last. The name properties join the filter's selections for display, and
 * SettingsComment stitches them into one summary line. Clone makes an unsaved copy under a new Id,
 * and TruncateOuterEntitys prunes references that the local entity cache does not know.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Настройки пользовательского (настраиваемого) складского отчета.</summary>
  public class StoreSummaryReportSettings : LocalizableNamePersistedEntity
  {
    /// <summary>
    /// Each default instance gets a new Guid and its own empty filter and grouping.
    /// </summary>
    public StoreSummaryReportSettings()
      : this(Guid.NewGuid(), new LocalizableValue(), new LocalizableValue(), new StoreOperationsReportGrouping(), new StoreOperationsReportFilter())
    {
    }

    public StoreSummaryReportSettings(Guid id, LocalizableValue name, LocalizableValue comment,
                                      StoreOperationsReportGrouping grouping, StoreOperationsReportFilter filter)
      : base(id, name)
    {
      Comment = comment;
      Grouping = grouping;
      Filter = filter;
      // Captions are not a constructor argument, so every instance starts with none.
      ColumnCaptions = new Dictionary<StoreOperationsColumnNames, string>();
    }

    public LocalizableValue Comment { get; set; }

    public StoreOperationsReportFilter Filter { get; set; }

    public StoreOperationsReportGrouping Grouping { get; set; }


    /// <summary>Переименованные подписи колонок</summary>
    public Dictionary<StoreOperationsColumnNames, string> ColumnCaptions { get; set; }

    /// <summary>Кто последним изменил</summary>
    public User LastUpdateUser { get; set; }

    /// <summary>Когда последний раз изменен</summary>
    public DateTime? Modified { get; set; }

    public string OperationTypeNames
    {
      get { return Filter.TransactionTypes.Select(type => type.GetLocalName()).Join(", "); }
    }

    public string AccountNames
    {
      get { return Filter.SecondaryAccounts.Select(account => account.NameLocal).Join(", "); }
    }

    public string StoreNames
    {
      get { return Filter.PrimaryStores.Select(store => store.NameLocal).Join(", "); }
    }

    public string CounterAgentNames
    {
      get { return Filter.Counteragents.Select(user => user.NameLocal).Join(", "); }
    }

    /// <summary>Описание настроек одной строкой</summary>
    public string SettingsComment
    {
      get
      {
        // Example: accounts A and B, direction IN and nothing else selected give "счета: A, B;
        // включать: Только приход". The order of the parts is fixed by the calls below.
        var parts = new List<string>();
        AddPart(parts, "счета", AccountNames);
        AddPart(parts, "контрагенты", CounterAgentNames);
        AddPart(parts, "склады", StoreNames);
        AddPart(parts, "типы операций", OperationTypeNames);
        AddPart(parts, "детализация", Grouping.Detalizations.Select(d => d.GetLocalName()).Join(", "));
        AddPart(parts, "включать", Filter.DataDirection == null ? null : Filter.DataDirection.ToString());
        return parts.Join("; ");
      }
    }

    /// <summary>Копия с новым идентификатором (еще не сохраненная на сервере).</summary>
    public StoreSummaryReportSettings Clone()
    {
      var copy = CopyAs<StoreSummaryReportSettings>();
      // A new Id and IsSavedEntity set to false make the copy a separate entity from its source.
      copy.Id = Guid.NewGuid();
      copy.IsSavedEntity = false;
      return copy;
    }

    /// <summary>Убирает ссылки на сущности, которых нет в кэше, и неизвестные значения (настройки из файла другой базы).</summary>
    public void TruncateOuterEntitys()
    {
      // IsOuter drops both null entries and entities whose Id the cache cannot find.
      Filter.PrimaryStores.RemoveAll(IsOuter);
      Filter.SecondaryAccounts.RemoveAll(IsOuter);
      Filter.Counteragents.RemoveAll(IsOuter);
      Filter.Products.RemoveAll(IsOuter);
      Filter.SecondaryProducts.RemoveAll(IsOuter);
      // Transaction types and detalizations are enum values, not entities, so only null entries
      // are removed.
      Filter.TransactionTypes.RemoveAll(type => type == null);
      Filter.DataDirection = Filter.DataDirection ?? StoreDataDirection.VALUES[0];
      Grouping.Detalizations.RemoveWhere(detalization => detalization == null);
      Grouping.DateDetalization = Grouping.DateDetalization ?? DateDetalization.TOTAL_ONLY;
      // ToList snapshots the keys first, because removing from the dictionary while enumerating
      // its Keys directly would throw.
      foreach (var key in ColumnCaptions.Keys.Where(key => key == null).ToList())
      {
        ColumnCaptions.Remove(key);
      }
    }

    private static bool IsOuter(Entity entity)
    {
      // The null check comes first so entity.Id is never read from null.
      return entity == null || EntityManager.INSTANCE.GetEntity(entity.Id) == null;
    }

    private static void AddPart(List<string> parts, string caption, string names)
    {
      // Empty parts are skipped so the summary never shows a caption with no names after it.
      if (!string.IsNullOrEmpty(names))
      {
        parts.Add(caption + ": " + names);
      }
    }
  }
}
