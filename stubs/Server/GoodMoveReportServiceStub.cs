// Стенд сервера бэк-офиса: движение одного товара по складам, рассчитанное из строк проведенных документов.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.ServerStub
{
  public class GoodMoveReportServiceStub : IGoodMoveReportService
  {
    private readonly ServerData data;

    public GoodMoveReportServiceStub(ServerData data)
    {
      this.data = data;
    }

    /// <summary>
    /// Движения товара по складам из <see cref="StoreLedger"/>: до начала периода (целыми днями) - в начальный остаток,
    /// в периоде - по одному на движение с нарастающим остатком по всем складам. Партии FIFO ведутся по каждому складу
    /// подразделения с учетом FIFO от первого документа: приход открывает партию, расход берет из первых партий.
    /// </summary>
    public IServiceMethodCall<GoodMoveReportData> GetProductMoveReport(Product product, ICollection<Store> stores, DateTime dateFrom, DateTime dateTo, bool includeCostDetalization)
    {
      return new ServerCall<GoodMoveReportData>(() =>
      {
        if (product == null)
        {
          throw new ArgumentException("Товар не указан.");
        }
        var from = dateFrom.Date;
        var to = dateTo.Date.AddDays(1);
        var storeIds = new HashSet<Guid>((stores ?? new Store[0]).Select(store => store.Id));
        var movements = new StoreLedger(data.ProcessedDocuments.Where(document => document.DateIncoming < to)).Movements
          .Where(movement => movement.Product.Id == product.Id && storeIds.Contains(movement.Store.Id))
          .ToList();
        var batches = new Dictionary<Guid, List<Batch>>();
        var result = new GoodMoveReportData { InitialAmount = 0m, InitialSum = 0m };
        decimal balance = 0, sumBalance = 0;
        foreach (var movement in movements)
        {
          var consumed = TakeBatches(batches, movement);
          if (movement.Document.DateIncoming < from)
          {
            result.InitialAmount += movement.Amount;
            result.InitialSum += movement.Sum;
            balance = result.InitialAmount.Value;
            sumBalance = result.InitialSum.Value;
            continue;
          }
          balance += movement.Amount;
          sumBalance += movement.Sum;
          var item = CreateItem(movement);
          item.Balance = balance;
          item.SumBalance = sumBalance;
          if (includeCostDetalization)
          {
            item.CostDetalization = consumed.Select(batch =>
            {
              var child = CreateItem(batch.Movement);
              child.Amount = -batch.Taken;
              child.Sum = -Math.Round(batch.Taken * batch.UnitCost, 2);
              return child;
            }).ToList();
          }
          result.ReportItems.Add(item);
        }
        return result;
      });
    }

    /// <summary>Партии FIFO склада движения: приход добавляет партию, расход забирает из первых; возвращает взятое (в детализации - расход из партии).</summary>
    private static List<Batch> TakeBatches(Dictionary<Guid, List<Batch>> batches, StoreMovement movement)
    {
      var taken = new List<Batch>();
      var department = movement.Store.DepartmentEntity;
      if (department == null || !AccountingMethod.FIFO.Equals(department.AccountingMethod))
      {
        return taken;
      }
      List<Batch> queue;
      if (!batches.TryGetValue(movement.Store.Id, out queue))
      {
        batches[movement.Store.Id] = queue = new List<Batch>();
      }
      if (movement.Amount > 0)
      {
        queue.Add(new Batch { Movement = movement, Remaining = movement.Amount, UnitCost = movement.Sum / movement.Amount });
        return taken;
      }
      var need = -movement.Amount;
      while (need > 0 && queue.Count > 0)
      {
        var batch = queue[0];
        var amount = Math.Min(need, batch.Remaining);
        taken.Add(new Batch { Movement = batch.Movement, Taken = amount, UnitCost = batch.UnitCost });
        batch.Remaining -= amount;
        need -= amount;
        if (batch.Remaining == 0)
        {
          queue.RemoveAt(0);
        }
      }
      return taken;
    }

    /// <summary>Движение для клиента: документ, склад, счета, контрагент, блюдо и корреспонденция (сущности клиента).</summary>
    private static ProductMoveItem CreateItem(StoreMovement movement)
    {
      var document = movement.Document;
      var type = document.DocumentType;
      var store = Client(movement.Store);
      var item = new ProductMoveItem
      {
        Date = document.DateIncoming,
        Amount = movement.Amount,
        Sum = movement.Sum,
        DocumentType = type,
        DocumentId = document.Id,
        DocumentNum = document.DocumentNumber,
        Store = store,
        Product = Client(movement.Product),
        Counteragent = Client(document.Counteragent)
      };
      if (type.Equals(DocumentType.INTERNAL_TRANSFER))
      {
        item.AccountFrom = Client(document.Store);
        item.AccountTo = Client(((InternalTransfer)document).StoreTo);
        item.Correspondence = store.Equals(item.AccountFrom) ? item.AccountTo : item.AccountFrom;
      }
      else if (movement.Amount < 0)
      {
        item.AccountFrom = store;
      }
      else
      {
        item.AccountTo = store;
      }
      if (type.Equals(DocumentType.PRODUCTION_DOCUMENT) || type.Equals(DocumentType.TRANSFORMATION_DOCUMENT) || type.Equals(DocumentType.DISASSEMBLE_DOCUMENT))
      {
        var produced = document.Items.FirstOrDefault(i => i.Amount > 0 && i.Product.Id != movement.Product.Id);
        item.Dish = produced == null ? null : Client(produced.Product);
      }
      item.Correspondence = item.Correspondence ?? (INamedEntity)item.Dish ?? (INamedEntity)item.Counteragent ?? store;
      return item;
    }

    private static T Client<T>(T entity) where T : Entity
    {
      return entity == null ? null : EntityManager.INSTANCE.GetEntity(entity.Id) as T ?? entity;
    }

    private class Batch
    {
      public StoreMovement Movement;
      public decimal Remaining;
      public decimal Taken;
      public decimal UnitCost;
    }
  }
}
