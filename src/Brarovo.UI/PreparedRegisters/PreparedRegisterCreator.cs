/*
 * Builds a new prepared register from product and amount pairs, taken either from documents loaded
 * from the server or from given records, and opens it through PreparedRegisterFactory. Both paths
 * copy only Product and Amount into new DocumentItem objects. The register gets a new Id and the
 * passed date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.PreparedRegisters
{
  /// <summary>Создает реестр заготовок на дату по строкам документов и открывает его.</summary>
  public static class PreparedRegisterCreator
  {
    /// <summary>Реестр по строкам документов documentIds (документы берутся с сервера).</summary>
    public static void CreateAndOpenForDocuments(IEnumerable<Guid> documentIds, DateTime date, IWin32Window parent)
    {
      // Documents are loaded one at a time; a failed call or a null document is skipped, so the
      // register holds the lines of the documents that did load.
      var items = new List<DocumentItem>();
      foreach (var id in documentIds)
      {
        var helper = new AsyncCallHelper<AbstractDocument>();
        if (helper.Call(ServiceClientFactory.DocumentService.GetAbstractDocument(id)) && helper.Value != null)
        {
          items.AddRange(helper.Value.Items);
        }
      }
      // No department is set on this path; the records path passes its department.
      Open(items.Select(item => new DocumentItem { Product = item.Product, Amount = item.Amount }), date, null);
    }

    public static void CreateAndOpenForRecords(IEnumerable<IDocumentRecordWithProductSize> records, DateTime date, DepartmentEntity department, IWin32Window parent)
    {
      Open(records.Select(record => new DocumentItem { Product = record.Product, Amount = record.Amount }), date, department);
    }

    private static void Open(IEnumerable<DocumentItem> items, DateTime date, DepartmentEntity department)
    {
      // ToList runs the callers' Select once, here, so the register holds fixed item objects.
      new PreparedRegisterFactory().OpenPreparedRegiste(new PreparedRegisterDocument
      {
        Id = GuidGenerator.Next(), Date = date, Department = department, Items = items.ToList()
      });
    }
  }
}
