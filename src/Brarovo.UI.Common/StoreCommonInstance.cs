using System;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
  /// <summary>Фасад модуля склада; задается при запуске программы.</summary>
  public static class StoreCommonInstance
  {
    private static IDocStoreCommon instance = new NoStoreCommon();

    public static IDocStoreCommon INSTANCE
    {
      get { return instance; }
      set { instance = value; }
    }

    /// <summary>Пока фасад не задан, документы не открываются.</summary>
    private class NoStoreCommon : IDocStoreCommon
    {
      public void OpenDocument(DocumentType documentType, Guid documentId)
      {
      }
    }
  }
}
