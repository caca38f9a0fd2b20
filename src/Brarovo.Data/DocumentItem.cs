namespace Brarovo.Data
{
  /// <summary>Строка документа.</summary>
  public class DocumentItem
  {
    /// <summary>Товар</summary>
    public Product Product { get; set; }

    /// <summary>Количество в основных единицах</summary>
    public decimal Amount { get; set; }

    /// <summary>Сумма строки</summary>
    public decimal Sum { get; set; }

    /// <summary>Сумма скидки (продажи; Sum - сумма со скидкой)</summary>
    public decimal DiscountSum { get; set; }

    /// <summary>Ставка НДС, % (НДС входит в Sum)</summary>
    public decimal NdsPercent { get; set; }

    /// <summary>Проданный модификатор блюда</summary>
    public bool Modifier { get; set; }
  }
}
