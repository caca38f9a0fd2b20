/*
 * Lists every StoreSummaryReportSettings entity held by EntityManager in a grid and lets the user
 * open, edit, create, copy, import, export, delete and restore them. The readonly `records` list
 * is the grid's data source for the control's whole life: RefreshGrid() reloads it in place, and
 * the listener registered in the constructor patches it per insert, update or delete event. Only
 * EditRecord reloads after its dialog; create, copy, import, delete and restore leave `records`
 * alone, so their results reach the grid only through that listener. Deleted rows stay in
 * `records` and are hidden by gvReports_CustomRowFilter unless the show-deleted check item is on.
 * UpdateMenuItemsState recomputes which actions are enabled after each refresh and focus change,
 * and before the popup menu opens.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using DevExpress.Utils;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using DevExpress.XtraGrid.Views.Grid;
using EntityEventListener = Brarovo.Framework.Data.EntityEventListener<Brarovo.Data.StoreSummaryReportSettings>;
using Entity = Brarovo.Framework.Data.Entity;
using EntityCollection = System.Collections.ObjectModel.ReadOnlyCollection<Brarovo.Data.StoreSummaryReportSettings>;
using IDeserializationContext = Brarovo.Framework.Common.XmlSerialization.DeserializationContexts.IDeserializationContext;
using EntityManager = Brarovo.Framework.Data.EntityManager;
using DeserializationContext = Brarovo.Framework.Common.XmlSerialization.DeserializationContexts.DeserializationContext;
using Serializer = Brarovo.Framework.Common.XmlSerialization.Serializer;
using TabManager = Brarovo.Framework.UI.Common.TabManager;

namespace Brarovo.UI
{
    /// <summary>
    /// Контроль для выбора настраиваемого отчета
    /// </summary>
    public partial class CustomReportChooser : DevExpress.XtraEditors.XtraUserControl
    {
        #region Поля

        /// <summary>
        /// Отображаемые записи
        /// </summary>
        private readonly List<StoreSummaryReportSettings> records = new List<StoreSummaryReportSettings>();

        #endregion

        #region Свойства

        /// <summary>
        /// Выбранная в контроле запись
        /// </summary>
        private StoreSummaryReportSettings FocusedRecord
        {
            get
            {
                // The view is bound only to `records`, so this is either a
                // StoreSummaryReportSettings or null when no row is focused; every caller treats
                // null as "nothing selected".
                return (StoreSummaryReportSettings)gvReports.GetFocusedRow();
            }
        }

        /// <summary>
        /// Нужно ли отображать удаленные записи
        /// </summary>
        private bool IsShowDeleted
        {
            get
            {
                // Read live from the check item, so the row filter and the Deleted column always
                // follow its current state.
                return barCheckShowDeleted.Checked;
            }
        }

        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public CustomReportChooser()
        {
            // Controls must exist before the data source, listener and layout helper touch them.
            InitializeComponent();

            // Bound once; later reloads mutate this same list and call RefreshDataSource instead
            // of rebinding.
            brarovoGridReports.DataSource = records;
            // Routes each entity change event to RefreshGrid(entity, eventType).
            EntityManager.INSTANCE.AddListener<StoreSummaryReportSettings>(ListenReportSettings);
            brarovoGridReports.CreateLayoutHelper();

            InitControlsByPermission();

            // Starts the check item in agreement with the Deleted column's visibility;
            // barCheckShowDeleted_ItemClick keeps the two in step afterwards.
            barCheckShowDeleted.Checked = gcDeleted.Visible;
            RefreshGrid();
        }

        #region Настройка отображения контрола по правам

        /// <summary>
        /// Отобразить контролы по правам
        /// </summary>
        private void InitControlsByPermission()
        {
            // Only Visibility is set here, for the toolbar and popup at once since both share
            // these items; Show and the show-deleted check item stay visible for everyone, and
            // Enabled is managed separately by UpdateMenuItemsState.
            var canEdit = Data.Permission.CAN_EDIT_USER_REPORTS.IsAllowedForCurrentUser;
            barButtonEdit.Visibility =
            barButtonSave.Visibility =
            barButtonLoad.Visibility =
            barButtonRestore.Visibility =
            barButtonDelete.Visibility =
            barButtonCopy.Visibility =
            barButtonCreate.Visibility = canEdit ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion

        #region Обновление списка отчетов

        /// <summary>
        /// Обновить данные при изменении записи
        /// </summary>
        /// <param name="entity">Изменяемая сущность</param>
        /// <param name="eventType">Тип изменения сущности</param>
        private void ListenReportSettings(StoreSummaryReportSettings entity, Brarovo.Framework.Data.EntityEventType eventType )
        {
            RefreshGrid(entity, eventType);
        }

        /// <summary>
        /// Обновить данные
        /// </summary>
        private void RefreshGrid()
        {
            // Full reload: Clear plus AddRange keeps the bound list instance, so the grid just
            // needs RefreshDataSource.
            EntityCollection list = EntityManager.INSTANCE.GetAll<StoreSummaryReportSettings>();
            records.Clear();
            records.AddRange(list);
            brarovoGridReports.RefreshDataSource();
            // Runs after the data refresh so the enabled state reflects whatever row is focused in
            // the new data.
            UpdateMenuItemsState();
        }

        /// <summary>
        /// Обновить данные при изменении записи
        /// </summary>
        /// <param name="entity">Изменяемая сущность</param>
        /// <param name="eventType">Тип изменения сущности</param>
        private void RefreshGrid(StoreSummaryReportSettings entity, Brarovo.Framework.Data.EntityEventType eventType)
        {
            // Event types other than these three leave `records` unchanged.
            switch (eventType)
            {
                case Brarovo.Framework.Data.EntityEventType.INSERT:
                    records.Add(entity);
                    break;
                case Brarovo.Framework.Data.EntityEventType.UPDATE:
                    // Matches by Id, so a different instance with the same Id replaces the listed
                    // one: with A (Id 1) and B (Id 2) listed, an update carrying B' with Id 2
                    // gives pos 1 and records[1] = B'. An Id not in the list gives -1 and nothing
                    // is added.
                    int pos = records.FindIndex(rep => rep.Id.Equals(entity.Id));
                    if (pos > -1)
                    {
                        records[pos] = entity;
                    }
                    break;
                case Brarovo.Framework.Data.EntityEventType.DELETE:
                    // Removal goes through the list's own equality check; an entity not found is
                    // ignored.
                    if (records.Contains(entity))
                    {
                        records.Remove(entity);
                    }
                    break;
            }
            UpdateMenuItemsState();
            brarovoGridReports.RefreshDataSource();
        }

        #endregion

        #region Обработчики событий гридов

        /// <summary>
        /// Обработчик события двойного нажатия кнопки мыши на грид
        /// </summary>
        private void brarovoGridReports_DoubleClick(object sender, EventArgs e)
        {
            // Mouse position is converted to grid client coordinates; double-clicks on headers or
            // empty space do nothing.
            var hitInfo = gvReports.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            if (hitInfo.InRow)
            {
                ShowRecord();
            }
        }

        /// <summary>
        /// Обновить состояние контролов
        /// </summary>
        private void UpdateMenuItemsState()
        {
            // Three outcomes: no focused row disables everything listed here including Restore; a
            // live row enables all but Restore; a deleted row enables only Restore. Create is
            // never disabled here.
            var isShownRecord = FocusedRecord != null && !FocusedRecord.Deleted;
            var isDeletedRecord = FocusedRecord != null && FocusedRecord.Deleted;
            barButtonShow.Enabled =
            barButtonEdit.Enabled =
            barButtonSave.Enabled =
            barButtonLoad.Enabled =
            barButtonCopy.Enabled =
            barButtonDelete.Enabled = isShownRecord;
            barButtonRestore.Enabled = isDeletedRecord;
        }

        /// <summary>
        /// Показать контекстное меню для грида
        /// </summary>
        private void gvReports_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            // Refreshes the enabled state first so the popup matches the row under focus.
            UpdateMenuItemsState();
            popupMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Событие изменения выделенной записи
        /// </summary>
        private void gvReports_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateMenuItemsState();
        }

        /// <summary>
        /// Обработчик события "Запрос о необходимости фильтровать строку"
        /// </summary>
        private void gvReports_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // ListSourceRow indexes the data source, i.e. `records`; an index past its end is left
            // to the grid's default handling.
            var index = e.ListSourceRow;
            if (index < records.Count)
            {
                var row = records[index];
                // Only deleted rows are hidden here, and only while the check item is off; other
                // rows keep Handled false so the auto-filter row still applies to them.
                if (!IsShowDeleted && row.Deleted)
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Событие задания стиля строки
        /// </summary>
        private void gvReports_RowStyle(object sender, RowStyleEventArgs e)
        {
            StoreSummaryReportSettings row = gvReports.GetRow(e.RowHandle) as StoreSummaryReportSettings;
            if (row != null)
            {
                // Deleted rows are drawn struck out, which is visible only while deleted rows are
                // shown.
                e.Appearance.StrikeOutIf(row.Deleted);
            }
        }

        /// <summary>
        /// Показывать удаленные записи
        /// </summary>
        private void barCheckShowDeleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the Deleted column to match the check state, then reloads so the row filter is
            // re-evaluated for every row.
            gcDeleted.Visible = IsShowDeleted;
            RefreshGrid();
        }

        /// <summary>
        /// Нажатие клавиш в гриде
        /// </summary>
        private void brarovoGridReports_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the record like a double-click; Delete goes through DeleteRecord and its
            // confirmation. Other keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ShowRecord();
                    break;

                case Keys.Delete:
                    DeleteRecord();
                    break;
            }
        }

        #endregion

        #region Обработчики событий кнопок

        /// <summary>
        /// Показать запись
        /// </summary>
        private void ShowRecord()
        {
            StoreSummaryReportSettings record = FocusedRecord;
            // Deleted records cannot be opened, matching the disabled Show button.
            if (record == null || record.Deleted)
            {
                return;
            }

            var reportControl = new CustomizeReportControl(record);
            // The record's local name is passed as both page texts.
            TabManager.INSTANCE.AddOrSelectPage(reportControl, record.NameLocal, record.NameLocal, null, null, 616);
        }

        /// <summary>
        /// Редактировать запись
        /// </summary>
        private void EditRecord()
        {
            StoreSummaryReportSettings record = FocusedRecord;
            if (record == null)
            {
                return;
            }

            // The dialog edits the focused instance itself.
            using (ReportEditForm form = new ReportEditForm(record))
            {
                form.ShowDialog();
            }
            // Reloads the whole list after the dialog closes, whatever the dialog result.
            RefreshGrid();
        }

        /// <summary>
        /// Создать отчет
        /// </summary>
        private void CreateRecord()
        {
            // No refresh here; a saved report appears only through the INSERT event.
            using (var form = new ReportEditForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Копировать запись
        /// </summary>
        private void CopyRecord()
        {
            StoreSummaryReportSettings record = FocusedRecord;
            if (record == null)
            {
                return;
            }

            // Maps the focused view handle, which shifts with sorting and filtering, back to the
            // position in `records`.
            var index = gvReports.GetDataSourceRowIndex(gvReports.FocusedRowHandle);
            // The edit form receives a clone, so the listed record is untouched until a change
            // event arrives.
            StoreSummaryReportSettings newRecord = records[index].Clone();
            using (ReportEditForm form = new ReportEditForm(newRecord))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Сохранение записи в файл
        /// </summary>
        private void SaveRecordToFile()
        {
            var record = FocusedRecord;
            if (record == null)
            {
                return;
            }

            using (var dialog = new SaveFileDialog { Filter = Resources.CustomReportChooserFileFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    //при сохранении в файл не нужно сохранять заведения
                    var newRecord = record.Clone();
                    // Cleared on the clone, so the focused record keeps its stores.
                    newRecord.Filter.PrimaryStores.Clear();

                    string text = Serializer.GetXmlText(newRecord);
                    string fileName = dialog.FileName;
                    // Writes the XML text to the chosen path, replacing any existing file.
                    using (var outStream = new System.IO.StreamWriter(fileName))
                    {
                        outStream.Write(text);
                    }
                }
            }
        }

        /// <summary>
        /// Загрузка записи из файла
        /// </summary>
        private void LoadRecordFromFile()
        {
            // Requires a focused record, as the Load button does, though the focused record is not
            // used further.
            var record = FocusedRecord;
            if (record == null)
            {
                return;
            }

            using (var dialog = new OpenFileDialog { Filter = Resources.CustomReportChooserFileFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dialog.FileName;
                    using (var sr = new System.IO.StreamReader(fileName))
                    {
                        using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(sr))
                        {
                            // Disables resolution of external resources while reading the file.
                            reader.XmlResolver = null;
                            object result = Serializer.Deserialize(typeof(StoreSummaryReportSettings), reader, new DeserializationContext(EntityManager.EntitiesProvider, false, false), true);
                            // A file that does not yield a StoreSummaryReportSettings is dropped
                            // without a message.
                            if (!(result is StoreSummaryReportSettings))
                            {
                                return;
                            }

                            var loadedRecord = (StoreSummaryReportSettings)result;
                            // Gives the imported settings their own Id rather than the one stored
                            // in the file.
                            loadedRecord.Id = Guid.NewGuid();
                            loadedRecord.TruncateOuterEntitys();
                            // Clears the last-update user carried in the file.
                            loadedRecord.LastUpdateUser = null;

                            using (ReportEditForm form = new ReportEditForm(loadedRecord))
                            {
                                form.ShowDialog();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Удалить запись
        /// </summary>
        private void DeleteRecord()
        {
            StoreSummaryReportSettings record = FocusedRecord;
            if(record == null)
            {
                return ;
            }

            DialogResult res = GuiUtil.ShowYesNoMessageBox(this, Resources.CustomReportChooserDeleteConfirmationMessage, Brarovo.GuiCommon.Properties.Resources.DeleteActionCaption);
            // Anything other than Yes cancels.
            if (res != DialogResult.Yes)
            {
                return ;
            }

            var call = ServiceClientFactory.StoreReportsService.RemoveCustomReportSettings(record);
            // On failure the user sees an error; on success the grid changes only if a DELETE
            // event arrives.
            if (!new AsyncCallHelper(this).Call(call))
            {
                GuiUtil.ShowErrorMessage(this, Resources.CustomReportChooserDeleteErrorMessage);
            }
        }

        /// <summary>
        /// Восстановить запись
        /// </summary>
        private void RestoreRecord()
        {
            StoreSummaryReportSettings record = FocusedRecord;
            if (record == null || !record.Deleted)
            {
                return;
            }

            // Set before sending so the value sent carries Deleted = false.
            record.Deleted = false;
            var byValue = new Brarovo.Framework.Data.ByValue<StoreSummaryReportSettings>(record);
            var call = ServiceClientFactory.StoreReportsService.AddCustomSummaryReportSettings(byValue);
            if (!new AsyncCallHelper(this).Call(call))
            {
                // Reverts the in-memory flag on failure so the record still shows as deleted.
                record.Deleted = true;
                GuiUtil.ShowErrorMessage(this, Resources.CustomReportChooserRestoreErrorMessage);
            }
        }

        #endregion
    }
}
