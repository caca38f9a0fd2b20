using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// Запись для фильтра по типам документов
    /// </summary>
    public class DocumentTypeTreeRecord : BaseTreeRecord
    {
        /// <summary>
        /// Every record is a root: ParentID is the empty Guid string, so the tree is one flat
        /// level. The enum's _Value is the record ID.
        /// </summary>
        public DocumentTypeTreeRecord(DocumentType source, bool check): base(source, check) 
        {
            ID = source._Value;
            Name = source.GetLocalName();
            ParentID = Guid.Empty.ToString();
        }
    }

    /// <summary>
    /// Генератор дерева типов документов
    /// </summary>
    public class DocumentTypeTreeRecordFormer : ITreeDataCreate<DocumentType>
    {
        /// <summary>
        /// By default every DocumentType value is listed; the other constructor keeps the caller's
        /// list itself, not a copy.
        /// </summary>
        private readonly List<DocumentType> documentTypes = DocumentType.VALUES.ToList();
        public DocumentTypeTreeRecordFormer()
        {
        }
         public DocumentTypeTreeRecordFormer(List<DocumentType> documentTypes)
         {
             this.documentTypes = documentTypes;
         }
         /// <summary>
         /// Возвращает дерево типов документов
         /// </summary>
         /// <param name="selectedItems">список выбранных типов документов</param>
         /// <returns>записи дерева типов документов</returns>
         public List<BaseTreeRecord> GetRecords(ICollection<DocumentType> selectedItems)
         {
             // Records follow the list's order, and a record is checked when selectedItems
             // contains its type; selectedItems must not be null.
             return
                documentTypes.Select(docType => new DocumentTypeTreeRecord(docType, selectedItems.Contains(docType)))
                             .OfType<BaseTreeRecord>().ToList();
         }
    }
}
