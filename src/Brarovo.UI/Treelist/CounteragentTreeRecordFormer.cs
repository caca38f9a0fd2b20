/*
 * Builds a flat checklist of all non-deleted users sorted by local name, checking those found in
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI
{
  /// <summary>Список контрагентов (неудаленных сотрудников, поставщиков, гостей) по имени.</summary>
  public class CounteragentTreeRecordFormer : ITreeDataCreate<User>
  {
    public List<BaseTreeRecord> GetRecords(ICollection<User> selectedItems)
    {
      // The empty-GUID ParentID makes every record a root, so nothing nests.
      return EntityManager.INSTANCE.GetAllNotDeleted<User>().OrderBy(u => u.NameLocal)
        .Select(u => new BaseTreeRecord(u, selectedItems.Contains(u))
        {
          ID = u.IdString, ParentID = Guid.Empty.ToString(), Name = u.NameLocal
        }).ToList();
    }
  }
}
