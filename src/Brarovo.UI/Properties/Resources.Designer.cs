namespace Brarovo.UI.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Brarovo.UI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Декл.алкогол..
        /// </summary>
        internal static string AlcoholDeclarationDefaultTabName {
            get {
                return ResourceManager.GetString("AlcoholDeclarationDefaultTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Деклар. алкогольной продукции.
        /// </summary>
        internal static string AlcoholDeclarationFullTabName {
            get {
                return ResourceManager.GetString("AlcoholDeclarationFullTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;Все подразделения&gt;.
        /// </summary>
        internal static string AllDepartmentsText {
            get {
                return ResourceManager.GetString("AllDepartmentsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все продукты.
        /// </summary>
        internal static string AllProductsCriteria {
            get {
                return ResourceManager.GetString("AllProductsCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Колонки &quot;Сумма&quot; и &quot;В том числе НДС&quot; обязательны для печати отчёта..
        /// </summary>
        internal static string AmountAndNdsIsNecessaryForReportPrinting {
            get {
                return ResourceManager.GetString("AmountAndNdsIsNecessaryForReportPrinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно просмотреть номенклатуру из-за отсутствия необходимых прав..
        /// </summary>
        internal static string CantViewNomenclatureNoRights {
            get {
                return ResourceManager.GetString("CantViewNomenclatureNoRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите Тип данных серии в группе элементов &quot;{0}&quot;..
        /// </summary>
        internal static string ChooseAgregateSeriesDataTypeWarningMessage {
            get {
                return ResourceManager.GetString("ChooseAgregateSeriesDataTypeWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите тип данных серии..
        /// </summary>
        internal static string ChooseSeriesDataTypeWarningMessage {
            get {
                return ResourceManager.GetString("ChooseSeriesDataTypeWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без группировки.
        /// </summary>
        internal static string CustomizeReportControlAllDaysGroupName {
            get {
                return ResourceManager.GetString("CustomizeReportControlAllDaysGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на c {0: dd.MM.yyyy} по {1: dd.MM.yyyy}.
        /// </summary>
        internal static string CustomizeReportControlPeriodFromTo {
            get {
                return ResourceManager.GetString("CustomizeReportControlPeriodFromTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на c {0: dd.MM.yyyy} по {1: dd.MM.yyyy}.
        /// </summary>
        internal static string CustomizeReportControlPeriodFromTo1 {
            get {
                return ResourceManager.GetString("CustomizeReportControlPeriodFromTo1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить выбранные отчёты?.
        /// </summary>
        internal static string CustomReportChooserDeleteConfirmationMessage {
            get {
                return ResourceManager.GetString("CustomReportChooserDeleteConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При удалении отчетов произошла ошибка..
        /// </summary>
        internal static string CustomReportChooserDeleteErrorMessage {
            get {
                return ResourceManager.GetString("CustomReportChooserDeleteErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файлы RMT (*.rmt)|*.rmt.
        /// </summary>
        internal static string CustomReportChooserFileFilter {
            get {
                return ResourceManager.GetString("CustomReportChooserFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При восстановлении набора отчетов произошла ошибка.
        ///Файл отчета поврежден либо имеет неверный формат..
        /// </summary>
        internal static string CustomReportChooserRestoreErrorMessage {
            get {
                return ResourceManager.GetString("CustomReportChooserRestoreErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Счет.
        /// </summary>
        internal static string CustomReportColumnNamesAccount {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Себестоимость.
        /// </summary>
        internal static string CustomReportColumnNamesAverageCost {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesAverageCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагент.
        /// </summary>
        internal static string CustomReportColumnNamesCounterAgent {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesCounterAgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата и время.
        /// </summary>
        internal static string CustomReportColumnNamesDateAndTime {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDateAndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Блюдо.
        /// </summary>
        internal static string CustomReportColumnNamesDish {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество блюда.
        /// </summary>
        internal static string CustomReportColumnNamesDishAmount {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDishAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Себестоимость блюда.
        /// </summary>
        internal static string CustomReportColumnNamesDishAverageCost {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDishAverageCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория блюда.
        /// </summary>
        internal static string CustomReportColumnNamesDishCategory {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDishCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код блюда.
        /// </summary>
        internal static string CustomReportColumnNamesDishCode {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDishCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа блюда.
        /// </summary>
        internal static string CustomReportColumnNamesDishGroup {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDishGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единица измерения блюда.
        /// </summary>
        internal static string CustomReportColumnNamesDishMeasureUnit {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDishMeasureUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Номер документа.
        /// </summary>
        internal static string CustomReportColumnNamesDocumentNum {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesDocumentNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ставка НДС.
        /// </summary>
        internal static string CustomReportColumnNamesNdsRate {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesNdsRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В том числе НДС.
        /// </summary>
        internal static string CustomReportColumnNamesNdsSum {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesNdsSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип операции.
        /// </summary>
        internal static string CustomReportColumnNamesOperationType {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesOperationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукт.
        /// </summary>
        internal static string CustomReportColumnNamesProduct {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество продукта в текущем приходном документе.
        /// </summary>
        internal static string CustomReportColumnNamesProductAmount {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProductAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на % в общем количестве.
        /// </summary>
        internal static string CustomReportColumnNamesProductAmountPartInTotalAmount {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProductAmountPartInTotalAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория продукта.
        /// </summary>
        internal static string CustomReportColumnNamesProductCategory {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProductCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код продукта.
        /// </summary>
        internal static string CustomReportColumnNamesProductCode {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProductCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа продукта.
        /// </summary>
        internal static string CustomReportColumnNamesProductGroup {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProductGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единица измерения продукта.
        /// </summary>
        internal static string CustomReportColumnNamesProductMeasureUnit {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesProductMeasureUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата проведения.
        /// </summary>
        internal static string CustomReportColumnNamesRegistryDate {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesRegistryDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склад.
        /// </summary>
        internal static string CustomReportColumnNamesStore {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма.
        /// </summary>
        internal static string CustomReportColumnNamesSum {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма без учета НДС.
        /// </summary>
        internal static string CustomReportColumnNamesSumWithoutNds {
            get {
                return ResourceManager.GetString("CustomReportColumnNamesSumWithoutNds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленные продукты.
        /// </summary>
        internal static string DeletedProductsCriteria {
            get {
                return ResourceManager.GetString("DeletedProductsCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документы.
        /// </summary>
        internal static string DocumentsView {
            get {
                return ResourceManager.GetString("DocumentsView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Down {
            get {
                object obj = ResourceManager.GetObject("Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap excelIconSmall {
            get {
                object obj = ResourceManager.GetObject("excelIconSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сроки годности истекают.
        /// </summary>
        internal static string ExpiryProductsCriteriaExpiryProducts {
            get {
                return ResourceManager.GetString("ExpiryProductsCriteriaExpiryProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расширенный оборотный баланс.
        /// </summary>
        internal static string ExtendedTurnoverBalanceSheet {
            get {
                return ResourceManager.GetString("ExtendedTurnoverBalanceSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приход.
        /// </summary>
        internal static string GoodMoveHeader {
            get {
                return ResourceManager.GetString("GoodMoveHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы хотите сохранить сделанные изменения?.
        /// </summary>
        internal static string GoodMoveReportChangeMask {
            get {
                return ResourceManager.GetString("GoodMoveReportChangeMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Детализация по FIFO.
        /// </summary>
        internal static string GoodMoveReportDisplayTypeFIFODetalization {
            get {
                return ResourceManager.GetString("GoodMoveReportDisplayTypeFIFODetalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таблица.
        /// </summary>
        internal static string GoodMoveReportDisplayTypeTableView {
            get {
                return ResourceManager.GetString("GoodMoveReportDisplayTypeTableView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные для распределения по FIFO.
        /// </summary>
        internal static string GoodMoveReportFifoDataView {
            get {
                return ResourceManager.GetString("GoodMoveReportFifoDataView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обратите внимание: все изменения, которые Вы внесли в отчет, не будут
        ///сохранены, если Вы закроете эту вкладку.
        ///Также учтите, что сохранять изменения отчета можно будет, только,
        ///когда область отображения отчета находится в режиме &quot;Таблица&quot;..
        /// </summary>
        internal static string GoodMoveReportIncomeMask {
            get {
                return ResourceManager.GetString("GoodMoveReportIncomeMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка данных из панели. Действие не выполнено..
        /// </summary>
        internal static string GoodMoveReportLoadDataFromPanelErrorMessage {
            get {
                return ResourceManager.GetString("GoodMoveReportLoadDataFromPanelErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть накладные.
        /// </summary>
        internal static string GoodMoveReportMenuItemOpenAC {
            get {
                return ResourceManager.GetString("GoodMoveReportMenuItemOpenAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть документы.
        /// </summary>
        internal static string GoodMoveReportMenuItemOpenDocument {
            get {
                return ResourceManager.GetString("GoodMoveReportMenuItemOpenDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расход.
        /// </summary>
        internal static string GoodMoveReportOutcomeMask {
            get {
                return ResourceManager.GetString("GoodMoveReportOutcomeMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при печати отчета: {0}.
        /// </summary>
        internal static string GoodMoveReportPrintReportError {
            get {
                return ResourceManager.GetString("GoodMoveReportPrintReportError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Товарооборот по алкоголю.
        /// </summary>
        internal static string GoodsMoveAlcoholTurnoverMenuItemCaption {
            get {
                return ResourceManager.GetString("GoodsMoveAlcoholTurnoverMenuItemCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        internal static string GoodsMoveAllCategories {
            get {
                return ResourceManager.GetString("GoodsMoveAllCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задан контрагент.
        /// </summary>
        internal static string GoodsMoveCounteragentIsNotSpecifiedMessageText {
            get {
                return ResourceManager.GetString("GoodsMoveCounteragentIsNotSpecifiedMessageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный период отчета.
        ///Дата начала должна быть больше или равна дате окончания отчета..
        /// </summary>
        internal static string GoodsMoveIncorrentReportPeriodMessageText {
            get {
                return ResourceManager.GetString("GoodsMoveIncorrentReportPeriodMessageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет о вводе в эксплуатацию ингредиентов.
        /// </summary>
        internal static string GoodsMoveIngredientEntryReport {
            get {
                return ResourceManager.GetString("GoodsMoveIngredientEntryReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НДС.
        /// </summary>
        internal static string GoodsMoveNDS {
            get {
                return ResourceManager.GetString("GoodsMoveNDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без движения с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}.
        /// </summary>
        internal static string GoodsMoveNoMoveByPositionFromTo {
            get {
                return ResourceManager.GetString("GoodsMoveNoMoveByPositionFromTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка печати формы заказа.
        ///Данные зачтенного отчета «Товарооборот по типу складов» не заполнены..
        /// </summary>
        internal static string GoodsMovePrintingOrderBlankWithWrongReportDataMessage {
            get {
                return ResourceManager.GetString("GoodsMovePrintingOrderBlankWithWrongReportDataMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет о движении продуктов.
        /// </summary>
        internal static string GoodsMoveProductMoveReport {
            get {
                return ResourceManager.GetString("GoodsMoveProductMoveReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет без названия.
        /// </summary>
        internal static string GoodsMoveReport {
            get {
                return ResourceManager.GetString("GoodsMoveReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма.
        /// </summary>
        internal static string GoodsMoveSum {
            get {
                return ResourceManager.GetString("GoodsMoveSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма без НДС.
        /// </summary>
        internal static string GoodsMoveSumWithoutTaxes {
            get {
                return ResourceManager.GetString("GoodsMoveSumWithoutTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма с НДС.
        /// </summary>
        internal static string GoodsMoveSumWithTaxes {
            get {
                return ResourceManager.GetString("GoodsMoveSumWithTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без НДС.
        /// </summary>
        internal static string GoodsMoveWithoutTax {
            get {
                return ResourceManager.GetString("GoodsMoveWithoutTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на С НДС.
        /// </summary>
        internal static string GoodsMoveWithTax {
            get {
                return ResourceManager.GetString("GoodsMoveWithTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукты.
        /// </summary>
        internal static string GoodsView {
            get {
                return ResourceManager.GetString("GoodsView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остатки больше максимального.
        /// </summary>
        internal static string GreateThanMaximumCriteriaGreateThanMaximum {
            get {
                return ResourceManager.GetString("GreateThanMaximumCriteriaGreateThanMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя накладная (Склад).
        /// </summary>
        internal static string Income {
            get {
                return ResourceManager.GetString("Income", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все.
        /// </summary>
        internal static string LabeledDropDownTreeControlAll {
            get {
                return ResourceManager.GetString("LabeledDropDownTreeControlAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;Все склады&gt;.
        /// </summary>
        internal static string LabeledStoreTreeControlAll {
            get {
                return ResourceManager.GetString("LabeledStoreTreeControlAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остатки меньше минимума.
        /// </summary>
        internal static string LessThanMinimalCriteriaLessThanMinimal {
            get {
                return ResourceManager.GetString("LessThanMinimalCriteriaLessThanMinimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый акт расформовки.
        /// </summary>
        internal static string NewDisasembledDocument {
            get {
                return ResourceManager.GetString("NewDisasembledDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неудаленные продукты.
        /// </summary>
        internal static string NonDeletedProductsCriteria {
            get {
                return ResourceManager.GetString("NonDeletedProductsCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на по валовой прибыли с учетом скидки.
        /// </summary>
        internal static string OrderByGainSum {
            get {
                return ResourceManager.GetString("OrderByGainSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя накладная (Кухня).
        /// </summary>
        internal static string Outgone {
            get {
                return ResourceManager.GetString("Outgone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукты.
        /// </summary>
        internal static string ProductString {
            get {
                return ResourceManager.GetString("ProductString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кол-во: {0} Сумма: {1} Налоги: {2}.
        /// </summary>
        internal static string ReportBeginningBalanceFormat {
            get {
                return ResourceManager.GetString("ReportBeginningBalanceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя отчета не может быть пустым.
        ///.
        /// </summary>
        internal static string ReportEditFormEmptyNameOfReportIsUnacceptable {
            get {
                return ResourceManager.GetString("ReportEditFormEmptyNameOfReportIsUnacceptable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет с именем {0} уже существует..
        /// </summary>
        internal static string ReportEditFormReportWithThatNameIsAlreadyExist {
            get {
                return ResourceManager.GetString("ReportEditFormReportWithThatNameIsAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кол-во: {0} Сумма: {1} Налоги: {2}.
        /// </summary>
        internal static string ReportEndingBalanceFormat {
            get {
                return ResourceManager.GetString("ReportEndingBalanceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Итого:.
        /// </summary>
        internal static string ReportIncomeSummary {
            get {
                return ResourceManager.GetString("ReportIncomeSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Итого:.
        /// </summary>
        internal static string ReportOutgoneSummary {
            get {
                return ResourceManager.GetString("ReportOutgoneSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внимание:.
        /// </summary>
        internal static string SalesReportAttention {
            get {
                return ResourceManager.GetString("SalesReportAttention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на касса.
        /// </summary>
        internal static string SalesReportCashRegistry {
            get {
                return ResourceManager.GetString("SalesReportCashRegistry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стоимость без учета налогов.
        /// </summary>
        internal static string SalesReportCostPriceWithoutTaxesP {
            get {
                return ResourceManager.GetString("SalesReportCostPriceWithoutTaxesP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет о продажах.
        /// </summary>
        internal static string SalesReportDefaultTitle {
            get {
                return ResourceManager.GetString("SalesReportDefaultTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наценка без учета налогов.
        /// </summary>
        internal static string SalesReportExtraChargeWithoutTaxes {
            get {
                return ResourceManager.GetString("SalesReportExtraChargeWithoutTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прибыль без учета налогов.
        /// </summary>
        internal static string SalesReportGainWithoutTaxes {
            get {
                return ResourceManager.GetString("SalesReportGainWithoutTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Валовая прибыль без учета налогов.
        /// </summary>
        internal static string SalesReportGrossProfitWithoutTaxes {
            get {
                return ResourceManager.GetString("SalesReportGrossProfitWithoutTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на фронт.
        /// </summary>
        internal static string SalesReportIncomingInvoiceFrontCashdesk {
            get {
                return ResourceManager.GetString("SalesReportIncomingInvoiceFrontCashdesk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть &quot;{0}&quot;.
        /// </summary>
        internal static string SalesReportOpenNomenclatureElement {
            get {
                return ResourceManager.GetString("SalesReportOpenNomenclatureElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Отчет о продажах&quot; за {0}.
        /// </summary>
        internal static string SalesReportSalesReportFor {
            get {
                return ResourceManager.GetString("SalesReportSalesReportFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &quot;Отчет о продажах&quot; за {0} - {1}.
        /// </summary>
        internal static string SalesReportSalesReportFromTo {
            get {
                return ResourceManager.GetString("SalesReportSalesReportFromTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} склад.
        /// </summary>
        internal static string SalesReportStores {
            get {
                return ResourceManager.GetString("SalesReportStores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет о продажах - {0} - {1: dd.MM.yyyy hh:mm:ss}.
        /// </summary>
        internal static string SalesReportTabCaptionInSessionsMode {
            get {
                return ResourceManager.GetString("SalesReportTabCaptionInSessionsMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет о продажах - {0} - {1: dd.MM.yyyy} - {2: dd.MM.yyyy}.
        /// </summary>
        internal static string SalesReportTabCaptionTemplateInDatesModeWithDateRange {
            get {
                return ResourceManager.GetString("SalesReportTabCaptionTemplateInDatesModeWithDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет о продажах - {0} - {1: dd.MM.yyyy}.
        /// </summary>
        internal static string SalesReportTabCaptionTemplateInDatesModeWithSingleDate {
            get {
                return ResourceManager.GetString("SalesReportTabCaptionTemplateInDatesModeWithSingleDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма налогов.
        /// </summary>
        internal static string SalesReportTaxes {
            get {
                return ResourceManager.GetString("SalesReportTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ставка налога.
        /// </summary>
        internal static string SalesReportTaxesRate {
            get {
                return ResourceManager.GetString("SalesReportTaxesRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Итого.
        /// </summary>
        internal static string SalesReportTotal {
            get {
                return ResourceManager.GetString("SalesReportTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущий отчет может содержать неверные данные, поскольку есть автоматические внутренние акты, которые не были обработаны и, тем самым, были пропущены при расчете себестоимости продуктов..
        /// </summary>
        internal static string SalesReportUnprocessedAutomaticRealizationActsFound {
            get {
                return ResourceManager.GetString("SalesReportUnprocessedAutomaticRealizationActsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать.
        /// </summary>
        internal static string SertificateReportControlPrint {
            get {
                return ResourceManager.GetString("SertificateReportControlPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Срок годности для сертификата продукта &quot;{0}&quot; закончился {1:d}.
        /// </summary>
        internal static string SertificateReportRecordOutOfDate {
            get {
                return ResourceManager.GetString("SertificateReportRecordOutOfDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукт &quot;{0}&quot; без сертификата.
        /// </summary>
        internal static string SertificateReportRecordWithoutCertificate {
            get {
                return ResourceManager.GetString("SertificateReportRecordWithoutCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все остатки.
        /// </summary>
        internal static string StoreBalanceEmptyCriteriaAllRemains {
            get {
                return ResourceManager.GetString("StoreBalanceEmptyCriteriaAllRemains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Итого:.
        /// </summary>
        internal static string StoreBalanceManagerBalanceByStoreColumnSummary {
            get {
                return ResourceManager.GetString("StoreBalanceManagerBalanceByStoreColumnSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Итого по категории:.
        /// </summary>
        internal static string StoreBalanceManagerBalanceByStoreGroupSummary {
            get {
                return ResourceManager.GetString("StoreBalanceManagerBalanceByStoreGroupSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остатки товаров и продуктов.
        /// </summary>
        internal static string StoreBalanceManagerCaption {
            get {
                return ResourceManager.GetString("StoreBalanceManagerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Накладные (пусто).
        /// </summary>
        internal static string StoreBalanceManagerEmptyInvoices {
            get {
                return ResourceManager.GetString("StoreBalanceManagerEmptyInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукт не входит в разрешенные типы складов, указанные в отчете. 
        ///Пожалуйста проверьте параметры отчета «Товарооборот».
        ///.
        /// </summary>
        internal static string StoreBalanceManagerEmtyStoresMessage {
            get {
                return ResourceManager.GetString("StoreBalanceManagerEmtyStoresMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Детализация.
        /// </summary>
        internal static string StoreBalanceManagerExcelHeaderDetails {
            get {
                return ResourceManager.GetString("StoreBalanceManagerExcelHeaderDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма себестоимости.
        /// </summary>
        internal static string StoreBalanceManagerInitializeComponentCostNorm {
            get {
                return ResourceManager.GetString("StoreBalanceManagerInitializeComponentCostNorm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукт не найден в справочнике номенклатуры.
        /// </summary>
        internal static string StoreBalanceManagerNotAProduct {
            get {
                return ResourceManager.GetString("StoreBalanceManagerNotAProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить внесенные изменения?.
        /// </summary>
        internal static string StoreBalanceManagerUpdateBalanceByStoreViewMessageText {
            get {
                return ResourceManager.GetString("StoreBalanceManagerUpdateBalanceByStoreViewMessageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма.
        /// </summary>
        internal static string StoreBalanceSum {
            get {
                return ResourceManager.GetString("StoreBalanceSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продукты, используемые для расчета общего остатка товара/продукта.
        /// </summary>
        internal static string StoreCommonBalanceManagerTopIngredientsTab {
            get {
                return ResourceManager.GetString("StoreCommonBalanceManagerTopIngredientsTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ввод в эксплуатацию.
        /// </summary>
        internal static string StoreCommonIngridientEntryTab {
            get {
                return ResourceManager.GetString("StoreCommonIngridientEntryTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Накладные.
        /// </summary>
        internal static string StoreCommonInvoices {
            get {
                return ResourceManager.GetString("StoreCommonInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый акт расхода кулинарии.
        /// </summary>
        internal static string StoreCommonNewCookingAct {
            get {
                return ResourceManager.GetString("StoreCommonNewCookingAct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новую внутреннюю накладную на перемещение.
        /// </summary>
        internal static string StoreCommonNewInternalTransfer {
            get {
                return ResourceManager.GetString("StoreCommonNewInternalTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый приходный документ.
        /// </summary>
        internal static string StoreCommonNewInvoice {
            get {
                return ResourceManager.GetString("StoreCommonNewInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый акт списания.
        /// </summary>
        internal static string StoreCommonNewWriteOffAct {
            get {
                return ResourceManager.GetString("StoreCommonNewWriteOffAct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        internal static string StoreControlContextMenuDelete {
            get {
                return ResourceManager.GetString("StoreControlContextMenuDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить склад.
        /// </summary>
        internal static string StoreControlContextMenuRestore {
            get {
                return ResourceManager.GetString("StoreControlContextMenuRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при удалении склада..
        /// </summary>
        internal static string StoreControlDeleteStoreErrorMessage {
            get {
                return ResourceManager.GetString("StoreControlDeleteStoreErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить выбранные склады?.
        /// </summary>
        internal static string StoreControlDeleteStoreWarning {
            get {
                return ResourceManager.GetString("StoreControlDeleteStoreWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склады.
        /// </summary>
        internal static string StoresString {
            get {
                return ResourceManager.GetString("StoresString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить продукт из прайс-листа? Все документы, связанные с этим продуктом, также будут удалены.
        ///.
        /// </summary>
        internal static string SupplierProductsControlDeleteFromPriceMessage {
            get {
                return ResourceManager.GetString("SupplierProductsControlDeleteFromPriceMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить выбранные продукты поставщика?.
        /// </summary>
        internal static string SupplierProductsControlDeleteSupplierProductsMessage {
            get {
                return ResourceManager.GetString("SupplierProductsControlDeleteSupplierProductsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление.
        /// </summary>
        internal static string SupplierProductsControlDeleteSupplierProductsWarning {
            get {
                return ResourceManager.GetString("SupplierProductsControlDeleteSupplierProductsWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось сформировать отчет &quot;Приложение 10&quot;, потому что у одного из продуктов, задействованного в расчете, не указано значение. ID продукта: {0}. Измените данные во внутренних документах и перезапустите печать.
        /// </summary>
        internal static string Torg29InconsistentDataError {
            get {
                return ResourceManager.GetString("Torg29InconsistentDataError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось сформировать отчет {0}. Необходимы версии: Brarovo.Back.Licensing.dll>=9.5.4.3 | Back >= 9.0.28 | Оправка >= 9.0.28 | Касса >= 9.0.29  |  Fast Food >= 7.10.917  | WindowsManagementUi >= 8.0.1234 | WindowsManagementUi >= 9.4.2.4227 | ProdOps >= 9.4.2.2621.
        /// </summary>
        internal static string Torg29ReportControlFailReportGeneration {
            get {
                return ResourceManager.GetString("Torg29ReportControlFailReportGeneration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный документ.
        /// </summary>
        internal static string TreeLabelBuilderSelected {
            get {
                return ResourceManager.GetString("TreeLabelBuilderSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание нового склада.
        /// </summary>
        internal static string UpdateOrCreateStoreFormCaptionCreate {
            get {
                return ResourceManager.GetString("UpdateOrCreateStoreFormCaptionCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование склада.
        /// </summary>
        internal static string UpdateOrCreateStoreFormCaptionUpdate {
            get {
                return ResourceManager.GetString("UpdateOrCreateStoreFormCaptionUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подразделение не указано..
        /// </summary>
        internal static string UpdateOrCreateStoreValidationDepartmentIsNotSpecified {
            get {
                return ResourceManager.GetString("UpdateOrCreateStoreValidationDepartmentIsNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склад удален другим пользователем, редактирование невозможно.
        /// </summary>
        internal static string UpdateOrCreateStoreValidationStoreIsInUse {
            get {
                return ResourceManager.GetString("UpdateOrCreateStoreValidationStoreIsInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название склада не указано..
        /// </summary>
        internal static string UpdateOrCreateStoreValidationStoreNameEmpty {
            get {
                return ResourceManager.GetString("UpdateOrCreateStoreValidationStoreNameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Склад с таким именем уже существует, выберите другое имя.
        /// </summary>
        internal static string UpdateOrCreateStoreValidationStoreNameNonUnique {
            get {
                return ResourceManager.GetString("UpdateOrCreateStoreValidationStoreNameNonUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У Вас нет разрешения открыть выбранный документ..
        /// </summary>
        internal static string UserHasNoPermissionToOpenDocumentErrorMessage {
            get {
                return ResourceManager.GetString("UserHasNoPermissionToOpenDocumentErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
