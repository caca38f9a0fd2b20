using System;

namespace Brarovo.Data
{
  /// <summary>Продажи товара (за период или за день), рассчитанные сервером.</summary>
  public class DishSale
  {
    public Product Product { get; set; }

    /// <summary>День продаж (в режиме "по дням"), иначе null</summary>
    public DateTime? Date { get; set; }

    /// <summary>Количество</summary>
    public decimal Amount { get; set; }

    /// <summary>Сумма со скидкой</summary>
    public decimal? Sum { get; set; }

    /// <summary>Сумма скидки</summary>
    public decimal DiscountSum { get; set; }

    /// <summary>Сумма НДС</summary>
    public decimal VatSum { get; set; }

    /// <summary>Ставка НДС, %</summary>
    public decimal VatPercent { get; set; }

    /// <summary>Себестоимость</summary>
    public decimal Cost { get; set; }

    /// <summary>Концепция; null - без концепции</summary>
    public Conception Conception { get; set; }
  }
}
