using Brarovo.Common;

namespace Brarovo.Data
{
  /// <summary>Какие движения включать в отчет: приход, расход или оба.</summary>
  public sealed class StoreDataDirection : EnumClass<StoreDataDirection>
  {
    public static readonly StoreDataDirection INOUT = new StoreDataDirection("INOUT", "Приход и расход");
    public static readonly StoreDataDirection IN = new StoreDataDirection("IN", "Только приход");
    public static readonly StoreDataDirection OUT = new StoreDataDirection("OUT", "Только расход");

    private readonly string text;

    private StoreDataDirection(string value, string text)
      : base(value)
    {
      this.text = text;
    }

    /// <summary>Движение с таким количеством (приход +, расход -) входит в отчет.</summary>
    public bool Includes(decimal amount)
    {
      return Equals(IN) ? amount > 0 : !Equals(OUT) || amount < 0;
    }

    public override string ToString()
    {
      return text;
    }
  }
}
