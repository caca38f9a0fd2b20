/*
 * Binds records built by an ITreeDataCreate source to a TreeList and reads the checked ones back
 * as typed items. Call FillTreeList before GetFilter, because GetFilter casts the list's
 * DataSource to the record list that FillTreeList assigns.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList;

namespace Brarovo.UI
{
    public class TreeFilterCustomize<T> where T : class
    {
        private TreeList treeList;

        private ITreeDataCreate<T> dataCreator;

        public TreeFilterCustomize(TreeList treeList, ITreeDataCreate<T> dataCreator)
        {
            this.dataCreator = dataCreator;
            this.treeList = treeList;
        }

        /// <summary>
        /// Обновить фильтры, выбранные элементы не будут отмечены
        /// </summary>
        public void FillTreeList()
        {
            FillTreeList(new List<T>());
        }

        /// <summary>
        /// Обновить фильтры
        /// </summary>
        /// <param name="selectedItems">Список элементов, которые должны быть отмечены</param>
        public void FillTreeList(ICollection<T> selectedItems)
        {
            // A null selection returns early, so the list keeps its current data.
            if (selectedItems == null)
                return;

            var records = dataCreator.GetRecords(selectedItems);
            treeList.DataSource = records;
            treeList.RefreshDataSource();
            // Focus moves to the first root node only when at least one node exists.
            if (treeList.Nodes.Count > 0)
                treeList.FocusedNode = treeList.Nodes[0];

            treeList.ExpandAll();
        }

        /// <summary>
        /// Получить список элементов, отмеченных в фильтре
        /// </summary>
        public List<T> GetFilter()
        {
            var filter = new List<T>();
            var source = (List<BaseTreeRecord>)treeList.DataSource;
            foreach (var rec in source)
                if (rec.Checked && (rec.Source is T))
                    filter.Add((T)rec.Source);

            return filter;
        }
    }
}
