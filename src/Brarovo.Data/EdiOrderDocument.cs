namespace Brarovo.Data
{
  /// <summary>Внешний заказ поставщику по ЭДО: товары, которые заказаны на склад.</summary>
  public class EdiOrderDocument : AbstractDocument
  {
    /// <summary>Заказ не входит в складские типы документов.</summary>
    public override DocumentType DocumentType
    {
      get { return null; }
    }
  }
}
