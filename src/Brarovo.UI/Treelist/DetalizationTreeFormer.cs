/*
 * Turns each StoreOperationsDetalization value into a flat list of records for the detalization
 * filter tree, in the order of VALUES. A record is marked checked when the selected collection
 * contains its value. All records get the same ParentID, the empty Guid as text.
 */
using System;
using Brarovo.Data;
using BrarovoLocalizableName = Brarovo.Common.Localization.BrarovoServerResourcesExtensions;

namespace Brarovo.UI
{
    /// <summary>
    /// Запись для фильтра по детализациям
    /// </summary>
    public class DetalizationTreeRecord:BaseTreeRecord
    {
        public DetalizationTreeRecord(StoreOperationsDetalization detalization, bool check)
            : base(detalization, check)
        {
            // The record's ID comes from the detalization's _Value, and its Name is the localized
            // name.
            ID = detalization._Value;
            Name = BrarovoLocalizableName.GetLocalName(detalization);
            ParentID = Guid.Empty.ToString();
        }
    }

    /// <summary>
    /// Генератор дерева детализаций
    /// </summary>
    public class DetalizationTreeFormer : ITreeDataCreate<StoreOperationsDetalization>
    {
        /// <summary>
        /// Возвращает дерево детализаций
        /// </summary>
        /// <param name="selectedItems">список выбранных детализаций</param>
        /// <returns>записи дерева детализаций</returns>
        public System.Collections.Generic.List<BaseTreeRecord> GetRecords(System.Collections.Generic.ICollection<StoreOperationsDetalization> selectedItems)
        {
            var res = new System.Collections.Generic.List<BaseTreeRecord>();

            foreach (var detalization in StoreOperationsDetalization.VALUES)
            {
                // selectedItems must not be null; any values in it that are not in VALUES have no
                // effect on the result.
                res.Add(new DetalizationTreeRecord(detalization, selectedItems.Contains(detalization)));
            }
            return res;
        }
    }
}
