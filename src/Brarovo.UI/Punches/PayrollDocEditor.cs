/*
 * Loads a document by Id from the document service and opens it with its full caption; when the
 * call fails or returns null, nothing opens.
 */
using System;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Punches
{
  /// <summary>Платежная ведомость: открывается во вкладке по идентификатору.</summary>
  public static class PayrollDocEditor
  {
    public static void OpenPayrollDocument(Guid id)
    {
      var helper = new AsyncCallHelper<AbstractDocument>();
      if (helper.Call(ServiceClientFactory.DocumentService.GetAbstractDocument(id)) && helper.Value != null)
      {
        PlainObjectView.Open(helper.Value, helper.Value.DocumentFullCaption);
      }
    }
  }
}
