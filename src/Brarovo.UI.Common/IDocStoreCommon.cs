using System;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Открытие документов модуля склада.</summary>
  public interface IDocStoreCommon
  {
    /// <summary>Открывает документ во вкладке (с проверкой права на просмотр).</summary>
    void OpenDocument(DocumentType documentType, Guid documentId);
  }
}
