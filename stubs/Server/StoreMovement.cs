// Стенд сервера бэк-офиса: одно движение товара по складу (со знаком: приход +, расход -).
using Brarovo.Data;

namespace Brarovo.ServerStub
{
  public class StoreMovement
  {
    public AbstractDocument Document { get; set; }

    public Store Store { get; set; }

    public Product Product { get; set; }


    /// <summary>Строка документа, из которой движение</summary>
    public DocumentItem Item { get; set; }

    public decimal Amount { get; set; }

    public decimal Sum { get; set; }
  }
}
