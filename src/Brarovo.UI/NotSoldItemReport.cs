/*
 * Shows a pivot report built from NotSoldItemRecord rows that the sales report service returns for
 * the chosen departments and period. The form's Load event and the refresh button both go through
 * InitializeLoad to LoadData. LoadData refills the one records list bound to the grid and then
 * reapplies the saved layout, which CheckForClose stores again when the form closes. The product
 * type combo box drives the hidden type field's filter, and clicks on the amount or item header
 * toggle the item sort order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	partial class NotSoldItemReport : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
	{
		/// <summary>
		/// Set only at the end of the constructor; InitializeLoad loads nothing until it is true.
		/// </summary>
		private readonly bool isFormInitialized;
		
		/// <summary>
		/// The same list instance stays the grid's DataSource for the form's life, so LoadData
		/// clears and refills it in place rather than rebinding.
		/// </summary>
		private readonly List<NotSoldItemRecord> records = new List<NotSoldItemRecord>();

        public NotSoldItemReport()
		{
			InitializeComponent();

            SetPeriod(null); // выставляет период по умолчанию
            
			// With an amounts format of N2 this becomes "{0:N2}". It is applied to cells, totals
			// and grand totals, and empty cells show a formatted zero instead of a blank.
			var amountFormatString = "{0:" + GuiSettings.AmountsFormatString + "}";
			gridFieldAmount.CellFormat.FormatString = gridFieldAmount.GrandTotalCellFormat.FormatString = gridFieldAmount.TotalCellFormat.FormatString = gridFieldAmount.TotalValueFormat.FormatString = amountFormatString;
			gridFieldAmount.CellFormat.FormatType = gridFieldAmount.GrandTotalCellFormat.FormatType = gridFieldAmount.TotalCellFormat.FormatType = gridFieldAmount.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			gridFieldAmount.EmptyCellText = string.Format(amountFormatString, 0M);

			// оборудуем комбобокс с выбором типов блюд
			foreach (var value in ProductType.VALUES_NATIV)
			{
				checkedComboBoxNomenclatureType.Properties.Items.Add(value);
				// Runs once per added value, so after the loop every item is checked;
				// UpdateItemTypeFilter below then sets the real states.
				checkedComboBoxNomenclatureType.CheckAll();
			}

			pivotGridReport.DataSource = records;
			
			excelExportControl.DataSource = pivotGridReport;

			// The department field appears only in multi-department mode; in RMS or
			// single-department mode its filter values are emptied.
			gridFieldDepartment.Visible = MultiDepartments.Instance.IsMultiDepartmentMode;
			gridFieldDepartment.FilterValues.ShowBlanks = false;

			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
			{
				gridFieldDepartment.FilterValues.Clear();
			}

            // The type field's filter lists excluded types; any combo item whose collection name
            // is in it ends up unchecked.
            var itemExcluded = gridFieldType.FilterValues.Values; // существующие в фильтре отчета свойства

		    checkedComboBoxNomenclatureType.Properties.Items
		                                   .Cast<CheckedListBoxItem>()
		                                   .ToList()
		                                   .ForEach(item => UpdateItemTypeFilter(item, itemExcluded));

            // Attached after the check states are set up, so CheckAll and UpdateItemTypeFilter
            // above do not rewrite the type filter.
            checkedComboBoxNomenclatureType.EditValueChanged += checkedComboBoxNomenclatureType_EditValueChanged;

            isFormInitialized = true;
		}

		#region Реализация ICheckForClose

		/// <summary>
		/// Always allows closing; its only job is to save the grid layout first.
		/// </summary>
		public bool CheckForClose()
		{
			// сохраняем раскладку отчета
			pivotGridReport.SaveLayout();
		    return true;
		}

		#endregion

		/// <summary>
		/// Загружает данные для отчета с сервера.
		/// </summary>
		private void LoadData()
		{
			// Cleared before the call, so a failed service call leaves the report empty rather
			// than showing the previous period's rows.
			records.Clear();
			pivotGridReport.BeginUpdate();
			try
			{
				var dpts = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable();

				// Загружаем данные и заполняем ими records
				var callHelper = new AsyncCallHelper<List<NotSoldItemRecord>>();
				var call = ServiceClientFactory.SalesReportService.GetNotSoldItemsByPeriod(dpts, periodControl.DateFrom, periodControl.DateTo);
				// On failure nothing is added and RefreshData is skipped; the finally block still
				// ends the update.
				if (callHelper.Call(call))
				{
					records.AddRange(callHelper.Value);

                    //показать пустые значения Waiter
                    gridFieldWaiter.FilterValues.ShowBlanks = records.All(record => record.Waiter == null);

					pivotGridReport.RefreshData();
				}
			}
			finally
			{
				// EndUpdate, BestFit and LoadLayout run even if loading throws, and the saved
				// layout is applied last, after the columns are fitted.
				pivotGridReport.EndUpdate();
				pivotGridReport.BestFit();
                // загружаем сохраненную раскладку отчета
                pivotGridReport.LoadLayout();
			}
		}

        /// <summary>
        /// Метод выставляет сортировку фильтров по заголовкам. Это надо, чтобы сохранялся порядок фильтров в отчете при изменении раскладки.
        /// (т.е. фильтр с новым полем, добавленный по результату таскания из стрелочки headersArea, помещается в конец, что сбивает 
        /// некоторые привычки пользователя.
        /// </summary>
        private void SortFilterAreaByCaption()
        {
            // Init brackets batch the AreaIndex changes so the grid rearranges once.
            pivotGridReport.BeginInit();
            try
            {
                // Example: visible filter fields captioned Waiter, Category and Group sort to
                // Category 0, Group 1 and Waiter 2.
                var fields = pivotGridReport.PivotGridFields.Where(field => field.Area == PivotArea.FilterArea && field.Visible).ToList();
                fields = fields.OrderBy(field => field.Caption).ToList();

                foreach (var field in pivotGridReport.PivotGridFields.Where(field => field.Area == PivotArea.FilterArea && field.Visible))
                {
                    // The loop queries the same filter fields again, and each one takes its
                    // position in the caption-sorted list.
                    field.AreaIndex = fields.IndexOf(field);
                }
            }
            finally
            {
                pivotGridReport.EndInit();
            }
        }

        #region Периоды

        /// <summary>
        /// Выставляет начало и конец периода на элементе управления периодом
        /// </summary>
        /// <param name="period">Период, начало и конец которого нужно выставить. 
        /// Если передано значение null, то будет установлен текущий месяц</param>
        private void SetPeriod(DateInterval period)
        {
            // Both ends are cut to whole days with Date; the constructor passes null, which
            // selects the current month.
            if (period != null)
            {
                periodControl.DateFrom = period.From.GetValueOrFakeDefault().Date;
                periodControl.DateTo = period.To.GetValueOrFakeDefault().Date;
            }
            else
            {
                periodControl.SetPeriod(DatePeriod.CurrentMonth);
            }
        }

        #endregion

        #region visual_items_type_filter
        private void UpdateItemTypeFilter(CheckedListBoxItem item, ICollection<object> itemExcludedCollection)
        {
            // Items whose value is not a ProductType are always left unchecked.
            var type = item.Value as ProductType;
            if (null == type)
            {
                item.CheckState = CheckState.Unchecked;
                return;
            }

            // A type is identified in the filter by the collection name built from the type and
            // its code; the same key is used in checkedComboBoxNomenclatureType_EditValueChanged.
            var colName = NotSoldItemRecord.GetPropertyCollectionName(type, type.Code);
            var isVisible = !itemExcludedCollection.Contains(colName);
            item.CheckState = isVisible ? CheckState.Checked : CheckState.Unchecked;
        }
        #endregion

        #region Events

        #region Event pivotGridReport_FieldAreaChanged

        private void pivotGridReport_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            // A field dropped into the filter area triggers a re-sort of all filter fields by
            // caption; in any other area only that field's width is refitted.
            if (e.Field.Area == PivotArea.FilterArea)
            {
                SortFilterAreaByCaption(); // сортируем поля в фильтрах отчета   
            }
            else
            {
                pivotGridReport.BestFit(e.Field);
            }
        }

        #endregion

        #region Event InitializeLoad

        private void InitializeLoad(object sender, EventArgs e)
		{
			// Reached from both the form's Load event and the refresh button click.
			if (isFormInitialized)
			{
				LoadData();
			}
		}

		#endregion

        #region Event checkedComboBoxNomenclatureType_EditValueChanged

        /// <summary>
        /// Событие выбора значений для фильтра отчета из комбобокса.
        /// </summary>
        private void checkedComboBoxNomenclatureType_EditValueChanged(object sender, System.EventArgs e)
        {
            // The filter is rebuilt from scratch each time, and every type that is not checked is
            // added as an excluded value.
            gridFieldType.FilterValues.Clear();
            var items = checkedComboBoxNomenclatureType.Properties.Items
                                         .Cast<CheckedListBoxItem>()
                                         .Where(item => item.CheckState != CheckState.Checked)
                                         .Select(item => (ProductType)item.Value);

            foreach(var productType in items)
            {
                gridFieldType.FilterValues.Add(NotSoldItemRecord.GetPropertyCollectionName(productType, productType.Code));
            }
        }

        #endregion

		#region Event pivotGridReport_MouseUp

        /// <summary>
        /// Нажатие на левую кнопку мыши для сортировки по заголовкам области данных.
        /// </summary>
        private void pivotGridReport_MouseUp(object sender, MouseEventArgs e)
		{
			// Only a left click counts; clicks on filter headers or outside the header area are
			// ignored.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			var hitInfo = pivotGridReport.CalcHitInfo(e.Location);
		    if (hitInfo.HeadersAreaInfo == null || hitInfo.HeadersAreaInfo.HeaderHitTest == PivotGridHeaderHitTest.Filter)
		    {
		        return;
		    }
			// Clicking the amount header sorts items by their amount totals, and each click flips
			// the order: Descending becomes Ascending, anything else becomes Descending.
			if (hitInfo.HeaderField == gridFieldAmount)
			{
				gridFieldItem.SortBySummaryInfo.Field = gridFieldAmount;
				gridFieldItem.SortOrder = gridFieldItem.SortOrder == PivotSortOrder.Descending ? PivotSortOrder.Ascending : PivotSortOrder.Descending;
			}
			else if (hitInfo.HeaderField == gridFieldItem)
			{
				// Clicking the item header drops the sort by summary, so items sort by their own
				// values with the same toggle.
				gridFieldItem.SortBySummaryInfo.Field = null;
				gridFieldItem.SortOrder = gridFieldItem.SortOrder == PivotSortOrder.Descending ? PivotSortOrder.Ascending : PivotSortOrder.Descending;
			}
		}

		#endregion

        #region Event pivotGridReport_CustomFilterPopupItems

        /// <summary>
        /// Метод для регулировки элементов в окне фильтра поля Официант
        /// </summary>
        private void pivotGridReport_CustomFilterPopupItems(object sender, PivotCustomFilterPopupItemsEventArgs e)
        {
            // Only the waiter field's filter popup is changed; its blank entry is hidden whenever
            // one is present.
            if (!e.Field.Equals(gridFieldWaiter))
            {
                return;
            }

            //Скрываем значение "Пустые" для поля Официант
            var emptyValueItem = e.Items.FirstOrDefault(item => item.IsBlank);
            if (emptyValueItem != null)
            {
                emptyValueItem.IsVisible = false;
            }
        }

        #endregion

        #region Event excelExportControl_BeforeExport
        /// <summary>
        /// Добавляем текст в шапку отчёта для печати
        /// </summary>
        private void excelExportControl_BeforeExport()
        {
            // The period text is taken at export time, so it matches the period control's current
            // setting.
            excelExportControl.HeaderDetails = new[]{periodControl.ToString()};
        }
        #endregion

        #region Event pivotGridReport_FieldValueDisplayText

        /// <summary>
        /// Обработка события перед выводом значения в заголовок поля сводной таблицы.
        /// </summary>
        private void pivotGridReport_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == gridFieldDepartment || e.Field == gridFieldCategory || e.Field == gridFieldGroup)
            {
                // Department, category and group headers show text passed through
                // GetPropertyDispalyText instead of their raw values.
                e.DisplayText = NotSoldItemRecord.GetPropertyDispalyText(e.DisplayText);
            }
        }

        #endregion

        #endregion
    }
}
