using Brarovo.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    public partial class CustomReportChooser
    {
        /// <summary>
        /// Показать запись
        /// </summary>
        private void barButtonShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show, Edit, Create, Copy, Delete and Restore sit in both barMenu and popupMenu, so
            // these handlers serve both menus.
            ShowRecord();
        }

        /// <summary>
        /// Редактировать запись
        /// </summary>
        private void barButtonEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditRecord();
        }

        /// <summary>
        /// Создать отчет
        /// </summary>
        private void barButtonCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateRecord();
        }

        /// <summary>
        /// Копировать запись
        /// </summary>
        private void barButtonCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CopyRecord();
        }

        /// <summary>
        /// Загрузка записи из файла
        /// </summary>
        private void barButtonLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Load and Save are linked only into popupMenu, not the main menu bar, so this handler
            // can be reached only through that popup menu.
            LoadRecordFromFile();
        }

        /// <summary>
        /// Сохранение записи в файл
        /// </summary>
        private void barButtonSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like Load, this item is linked only into popupMenu.
            SaveRecordToFile();
        }

        /// <summary>
        /// Удалить запись
        /// </summary>
        private void barButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteRecord();
        }

        /// <summary>
        /// Восстановить запись
        /// </summary>
        private void barButtonRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Restore button starts disabled, so this runs only after other code enables it.
            RestoreRecord();
        }
    }
}
