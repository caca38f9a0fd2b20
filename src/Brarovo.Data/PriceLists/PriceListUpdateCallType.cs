namespace Brarovo.Data
{
  /// <summary>Причина обновления цен продажи.</summary>
  public enum PriceListUpdateCallType
  {
    /// <summary>Цены нужны сейчас</summary>
    NeedUpdate
  }
}
