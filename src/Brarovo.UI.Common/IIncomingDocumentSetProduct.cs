using System;

namespace Brarovo.UI.Common
{
  /// <summary>Открытый документ, в строках которого можно выделить товар.</summary>
  public interface IIncomingDocumentSetProduct
  {
    /// <summary>Выделяет строку товара productId в документе documentId.</summary>
    void SetProduct(Guid documentId, Guid productId);
  }
}
