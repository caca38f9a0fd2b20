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

    /// <summary>
    /// Проходит документы по дате: приход увеличивает количество и стоимость по сумме строки,
    /// расход и списание уменьшают их по средней себестоимости товара на складе в этот момент.
    /// </summary>
    public StoreLedger(IEnumerable<AbstractDocument> documents)
    {
      var balances = new Dictionary<Tuple<Guid, Guid>, StoreMovement>();
      foreach (var document in documents.OrderBy(d => d.DateIncoming))
      {
        foreach (var item in document.Items)
        {
          var key = Tuple.Create(document.Store.Id, item.Product.Id);
          StoreMovement balance;
          if (!balances.TryGetValue(key, out balance))
          {
            balances[key] = balance = new StoreMovement();
          }
          var incoming = document.DocumentType.Equals(DocumentType.INCOMING_INVOICE);
          var amount = incoming ? item.Amount : -item.Amount;
          var sum = incoming ? item.Sum : -AverageCost(balance) * item.Amount;
          balance.Amount += amount;
          balance.Sum += sum;
          movements.Add(new StoreMovement { Document = document, Store = document.Store, Product = item.Product, Amount = amount, Sum = sum });
        }
      }
    }

    public IEnumerable<StoreMovement> Movements
    {
      get { return movements; }
    }

    private static decimal AverageCost(StoreMovement balance)
    {
      return balance.Amount > 0 ? balance.Sum / balance.Amount : 0;
    }
  }
}
