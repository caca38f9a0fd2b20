// Стенд сервера бэк-офиса: складские отчеты, рассчитанные по строкам проведенных документов.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class StoreReportsServiceStub : IStoreReportsService
  {
    private readonly ServerData data;

    public StoreReportsServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>
    /// Строка на товар (с остатком на начало или конец либо с движением за период) складов stores. Движения берутся из
    /// <see cref="StoreLedger"/> со знаком (приход +, расход -) за дни с dateFrom по dateTo включительно и раскладываются по видам;
    /// перемещение между отобранными складами дает 0. Остаток на конец = остаток на начало + сумма видов.
    /// НДС движения = сумма × ставка строки / (100 + ставка); суммы - с НДС.
    /// Отбор по контрагентам оставляет товары из их документов и добавляет приход от них и возврат им.
    /// </summary>
    public IServiceMethodCall<StoreTurnoverReport> GetStoreTurnoverReport(DateTime dateFrom, DateTime dateTo, ICollection<Store> stores,
      ICollection<User> counteragents, ProductCategory category, bool showSeparateClientsInformation)
    {
      return new ServerCall<StoreTurnoverReport>(() =>
      {
        var from = dateFrom.Date;
        var to = dateTo.Date.AddDays(1);
        var storeIds = new HashSet<Guid>((stores ?? new Store[0]).Select(store => store.Id));
        var movements = new StoreLedger(data.ProcessedDocuments).Movements
          .Where(m => storeIds.Contains(m.Store.Id) && m.Document.DateIncoming < to
                      && (category == null || m.Product.Category != null && m.Product.Category.Id == category.Id))
          .ToList();
        var counteragentIds = counteragents == null ? null : new HashSet<Guid>(counteragents.Select(user => user.Id));
        if (counteragentIds != null)
        {
          var supplied = new HashSet<Guid>(data.ProcessedDocuments
            .Where(d => d.DateIncoming < to && d.Counteragent != null && counteragentIds.Contains(d.Counteragent.Id))
            .SelectMany(d => d.Items).Select(item => item.Product.Id));
          movements = movements.Where(m => supplied.Contains(m.Product.Id)).ToList();
        }

        var report = new StoreTurnoverReport
        {
          ReportInterval = new ReportInterval { From = dateFrom, To = dateTo },
          WithCounteragentItem = counteragents != null,
          Counteragents = counteragents
        };
        report.ProductBand = new ReportBand("Товар");
        report.Bands.Add(report.ProductBand);
        var codeColumn = report.AddColumn(report.ProductBand, "code", "Артикул", typeof(string));
        var nameColumn = report.AddColumn(report.ProductBand, "product", "Товар", typeof(string));
        var unitColumn = report.AddColumn(report.ProductBand, "measureUnit", "Ед. изм.", typeof(string));
        report.ProductColumn = report.AddColumn(null, "productEntity", "Товар", typeof(Product));
        report.HasCostCorrectionTransactionColumn = report.AddColumn(null, "hasCostCorrection", "Корректировка себестоимости", typeof(int));

        var kinds = new List<Tuple<StoreTurnoverItem, Func<StoreMovement, bool>>>();
        Func<string, string, bool, Func<StoreMovement, bool>, StoreTurnoverItem> kind = (code, caption, nds, filter) =>
        {
          var band = new ReportBand(caption);
          report.Bands.Add(band);
          var item = new StoreTurnoverItem(
            report.AddColumn(band, code + "_amount", caption + ", Кол-во", typeof(decimal)),
            report.AddColumn(band, code + "_sum", caption + ", Сумма", typeof(decimal), true),
            nds ? report.AddColumn(band, code + "_nds", caption + ", в т.ч. НДС", typeof(decimal), true) : null);
          kinds.Add(Tuple.Create(item, filter));
          return item;
        };
        Func<DocumentType[], Func<StoreMovement, bool>> of = types => m => m.Document.DateIncoming >= from && types.Contains(m.Document.DocumentType);
        report.StartItem = kind("start", "Остаток на начало", false, m => m.Document.DateIncoming < from);
        report.InvoiceItem = kind("invoice", "Приход", true, of(showSeparateClientsInformation
          ? new[] { DocumentType.INCOMING_INVOICE }
          : new[] { DocumentType.INCOMING_INVOICE, DocumentType.RETURNED_INVOICE }));
        report.SalesItem = kind("sales", "Реализация", true, of(showSeparateClientsInformation
          ? new[] { DocumentType.SALES_DOCUMENT }
          : new[] { DocumentType.SALES_DOCUMENT, DocumentType.OUTGOING_INVOICE, DocumentType.INCOMING_RETURNED_INVOICE }));
        report.TransferItem = kind("transfer", "Перемещение", true, of(showSeparateClientsInformation
          ? new[] { DocumentType.INTERNAL_TRANSFER }
          : new[] { DocumentType.INTERNAL_TRANSFER, DocumentType.PRODUCTION_DOCUMENT, DocumentType.TRANSFORMATION_DOCUMENT, DocumentType.DISASSEMBLE_DOCUMENT }));
        report.WriteoffItem = kind("writeoff", "Списание", true, of(new[] { DocumentType.WRITEOFF_DOCUMENT }));
        var inventory = of(new[] { DocumentType.INCOMING_INVENTORY });
        if (showSeparateClientsInformation)
        {
          report.InventoryItem = kind("inventory", "Инвентаризация", true, inventory);
          report.OutgoingInvoiceItem = kind("outgoingInvoice", "Расходные накладные", true, of(new[] { DocumentType.OUTGOING_INVOICE, DocumentType.INCOMING_RETURNED_INVOICE }));
          report.ProductionItem = kind("production", "Производство", true, of(new[] { DocumentType.PRODUCTION_DOCUMENT }));
          report.TransformationItem = kind("transformation", "Переработка", true, of(new[] { DocumentType.TRANSFORMATION_DOCUMENT }));
          report.ReturnedItem = kind("returned", "Возврат поставщику", true, of(new[] { DocumentType.RETURNED_INVOICE }));
          report.DisassembleItem = kind("disassemble", "Разбор", true, of(new[] { DocumentType.DISASSEMBLE_DOCUMENT }));
        }
        else
        {
          report.InventorySurplusItem = kind("inventorySurplus", "Излишки", true, m => inventory(m) && m.Amount > 0);
          report.InventoryShortageItem = kind("inventoryShortage", "Недостача", true, m => inventory(m) && m.Amount < 0);
        }
        report.EndItem = kind("end", "Остаток на конец", false, m => true);
        if (counteragentIds != null)
        {
          Func<DocumentType, Func<StoreMovement, bool>> withCounteragent = type => m => of(new[] { type })(m)
            && m.Document.Counteragent != null && counteragentIds.Contains(m.Document.Counteragent.Id);
          report.CounteragentInvoiceItem = kind("counteragentInvoice", "Приход от контрагента", true, withCounteragent(DocumentType.INCOMING_INVOICE));
          report.CounteragentReturnItem = kind("counteragentReturn", "Возврат контрагенту", true, withCounteragent(DocumentType.RETURNED_INVOICE));
        }

        foreach (var product in movements.GroupBy(m => m.Product.Id).Select(g => g.First().Product).OrderBy(p => p.NameLocal))
        {
          var productMovements = movements.Where(m => m.Product.Id == product.Id).ToList();
          var values = kinds.Select(k => new
          {
            k.Item1,
            Moves = productMovements.Where(k.Item2).ToList()
          }).ToList();
          if (values.All(v => v.Moves.Sum(m => m.Amount) == 0 && v.Moves.Sum(m => m.Sum) == 0))
          {
            continue;
          }
          var row = report.AddRow();
          report.SetValue(row, codeColumn, product.Num);
          report.SetValue(row, nameColumn, product.NameLocal);
          report.SetValue(row, unitColumn, product.MainUnit == null ? string.Empty : product.MainUnit.NameLocal);
          report.SetValue(row, report.ProductColumn, product);
          report.SetValue(row, report.HasCostCorrectionTransactionColumn, 0);
          foreach (var value in values)
          {
            report.SetValue(row, value.Item1.AmountColumn, value.Moves.Sum(m => m.Amount));
            report.SetValue(row, value.Item1.SumColumn, value.Moves.Sum(m => m.Sum));
            if (value.Item1.NdsColumn != null)
            {
              report.SetValue(row, value.Item1.NdsColumn, Math.Round(value.Moves.Sum(m => m.Sum * m.Item.NdsPercent / (100 + m.Item.NdsPercent)), 2));
            }
          }
        }
        return report;
      });
    }
  }
}
