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

    /// <summary>Ставка НДС строки, %; НДС входит в сумму</summary>
    public decimal NdsPercent { get; set; }
  }
}
