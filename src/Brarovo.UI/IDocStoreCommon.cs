using System;
using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Фасад модуля склада: открытие документов.</summary>
  public interface IDocStoreCommon
  {
    /// <summary>Открывает документ в его редакторе.</summary>
    void OpenDocument(DocumentType documentType, Guid docId);

    /// <summary>Выделяет строку товара в открытом документе.</summary>
    void SetProduct(Guid documentId, Guid productId);
  }
}
