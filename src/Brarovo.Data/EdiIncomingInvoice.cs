namespace Brarovo.Data
{
  /// <summary>Приходная накладная, пришедшая от поставщика по ЭДО.</summary>
  public class EdiIncomingInvoice : IncomingInvoice
  {
    /// <summary>Внешний заказ, на который пришла накладная (null - без заказа)</summary>
    public EdiOrderDocument EdiOrder { get; set; }
  }
}
