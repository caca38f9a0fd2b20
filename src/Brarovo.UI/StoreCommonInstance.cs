using System;
using Brarovo.Data;

namespace Brarovo.UI
{
  /// <summary>Фасад модуля склада, заданный при запуске. Пока фасад StoreCommon не подключен, открытие документов ничего не делает.</summary>
  public static class StoreCommonInstance
  {
    private static IDocStoreCommon instance = new NotJoined();

    public static IDocStoreCommon INSTANCE
    {
      get { return instance; }
      set { instance = value; }
    }

    private class NotJoined : IDocStoreCommon
    {
      public void OpenDocument(DocumentType documentType, Guid docId)
      {
      }

      public void SetProduct(Guid documentId, Guid productId)
      {
      }
    }
  }
}
