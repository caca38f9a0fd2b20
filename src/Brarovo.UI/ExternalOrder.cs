using System;
using System.Collections.Generic;

namespace Brarovo.UI
{
  /// <summary>Внешний заказ поставщику (через Контур): дата и строки.</summary>
  public class ExternalOrder
  {
    public ExternalOrder()
    {
      Date = DateTime.Now;
      Items = new List<StoreReplenishmentItem>();
    }

    public DateTime Date { get; set; }

    public List<StoreReplenishmentItem> Items { get; private set; }
  }
}
