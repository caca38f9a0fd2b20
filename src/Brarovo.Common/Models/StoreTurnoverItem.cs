namespace Brarovo.Common.Models
{
  /// <summary>Колонки одного вида движения в оборотно-сальдовой ведомости.</summary>
  public class StoreTurnoverItem
  {
    public StoreTurnoverItem(DataSetColumn amountColumn, DataSetColumn sumColumn, DataSetColumn ndsColumn)
    {
      AmountColumn = amountColumn;
      SumColumn = sumColumn;
      NdsColumn = ndsColumn;
    }

    /// <summary>Количество</summary>
    public DataSetColumn AmountColumn { get; private set; }

    /// <summary>Сумма</summary>
    public DataSetColumn SumColumn { get; private set; }

    /// <summary>НДС в сумме (может не быть)</summary>
    public DataSetColumn NdsColumn { get; private set; }
  }
}
