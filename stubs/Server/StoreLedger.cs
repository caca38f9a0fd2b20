// Стенд сервера бэк-офиса: движения товаров по складам, рассчитанные из строк проведенных документов.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.ServerStub
{
  public class StoreLedger
  {
    private readonly List<StoreMovement> movements = new List<StoreMovement>();
    private readonly Dictionary<Tuple<Guid, Guid>, StoreMovement> balances = new Dictionary<Tuple<Guid, Guid>, StoreMovement>();

    /// <summary>
    /// Проходит документы по дате. Приход (приходная накладная, возврат от покупателя) увеличивает количество
    /// и стоимость на сумму строки; расход (расходная и возвратная накладные, списание, реализация) уменьшает
    /// их по средней себестоимости товара на складе в этот момент; перемещение переносит товар по этой
    /// себестоимости на StoreTo; инвентаризация приходует или списывает разницу фактического и учетного
    /// количества; в актах приготовления, переработки и разбора строки с отрицательным количеством
    /// расходуются, а с положительным приходуются по себестоимости израсходованного пропорционально количеству.
    /// </summary>
    public StoreLedger(IEnumerable<AbstractDocument> documents)
    {
      foreach (var document in documents.OrderBy(d => d.DateIncoming))
      {
        var type = document.DocumentType;
        if (type.Equals(DocumentType.INCOMING_INVOICE) || type.Equals(DocumentType.INCOMING_RETURNED_INVOICE))
        {
          document.Items.ForEach(item => Move(document, document.Store, item, item.Amount, item.Sum));
        }
        else if (type.Equals(DocumentType.OUTGOING_INVOICE) || type.Equals(DocumentType.RETURNED_INVOICE)
                 || type.Equals(DocumentType.WRITEOFF_DOCUMENT) || type.Equals(DocumentType.SALES_DOCUMENT))
        {
          document.Items.ForEach(item => Move(document, document.Store, item, -item.Amount, -Cost(document.Store, item.Product, item.Amount)));
        }
        else if (type.Equals(DocumentType.INTERNAL_TRANSFER))
        {
          foreach (var item in document.Items)
          {
            var cost = Cost(document.Store, item.Product, item.Amount);
            Move(document, document.Store, item, -item.Amount, -cost);
            Move(document, ((InternalTransfer)document).StoreTo, item, item.Amount, cost);
          }
        }
        else if (type.Equals(DocumentType.INCOMING_INVENTORY))
        {
          foreach (var item in document.Items)
          {
            var difference = item.Amount - Balance(document.Store, item.Product).Amount;
            var cost = Cost(document.Store, item.Product, Math.Abs(difference));
            Move(document, document.Store, item, difference, difference < 0 ? -cost : cost);
          }
        }
        else if (type.Equals(DocumentType.PRODUCTION_DOCUMENT) || type.Equals(DocumentType.TRANSFORMATION_DOCUMENT)
                 || type.Equals(DocumentType.DISASSEMBLE_DOCUMENT))
        {
          var spent = 0m;
          foreach (var item in document.Items.Where(i => i.Amount < 0))
          {
            var cost = Cost(document.Store, item.Product, -item.Amount);
            spent += cost;
            Move(document, document.Store, item, item.Amount, -cost);
          }
          var produced = document.Items.Where(i => i.Amount > 0).Sum(i => i.Amount);
          foreach (var item in document.Items.Where(i => i.Amount > 0))
          {
            Move(document, document.Store, item, item.Amount, spent * item.Amount / produced);
          }
        }
      }
    }

    /// <summary>Движения в порядке дат документов</summary>
    public IEnumerable<StoreMovement> Movements
    {
      get { return movements; }
    }

    /// <summary>Остаток товара на складе (количество и стоимость) после всех документов.</summary>
    public StoreMovement Balance(Store store, Product product)
    {
      StoreMovement balance;
      if (!balances.TryGetValue(Tuple.Create(store.Id, product.Id), out balance))
      {
        balances[Tuple.Create(store.Id, product.Id)] = balance = new StoreMovement { Store = store, Product = product };
      }
      return balance;
    }

    private decimal Cost(Store store, Product product, decimal amount)
    {
      var balance = Balance(store, product);
      return balance.Amount > 0 ? Math.Round(balance.Sum / balance.Amount * amount, 2) : 0;
    }

    private void Move(AbstractDocument document, Store store, DocumentItem item, decimal amount, decimal sum)
    {
      var balance = Balance(store, item.Product);
      balance.Amount += amount;
      balance.Sum += sum;
      movements.Add(new StoreMovement { Document = document, Store = store, Product = item.Product, Item = item, Amount = amount, Sum = sum });
    }
  }
}
