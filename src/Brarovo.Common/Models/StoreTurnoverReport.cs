using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
  /// <summary>
  /// Оборотно-сальдовая ведомость по товарам: строка на товар, группы колонок "остаток на начало", виды движения,
  /// "остаток на конец". Свойства *Item - колонки видов движения (null, если вида нет в отчете).
  /// </summary>
  public class StoreTurnoverReport : BrarovoReport
  {
    public ReportInterval ReportInterval { get; set; }

    /// <summary>Группа колонок товара (код, название, единица)</summary>
    public ReportBand ProductBand { get; set; }

    /// <summary>Скрытая колонка: товар</summary>
    public DataSetColumn ProductColumn { get; set; }

    /// <summary>Скрытая колонка: 1, если за период была корректировка себестоимости товара</summary>
    public DataSetColumn HasCostCorrectionTransactionColumn { get; set; }

    /// <summary>Суммы без НДС (НДС - в колонках *_nds)</summary>
    public bool WithoutNds { get; set; }

    /// <summary>Отчет с отбором по контрагентам: есть приход от них и возврат им</summary>
    public bool WithCounteragentItem { get; set; }

    /// <summary>Контрагенты отбора</summary>
    public IEnumerable<User> Counteragents { get; set; }

    public StoreTurnoverItem StartItem { get; set; }
    public StoreTurnoverItem EndItem { get; set; }
    public StoreTurnoverItem InvoiceItem { get; set; }
    public StoreTurnoverItem SalesItem { get; set; }
    public StoreTurnoverItem TransferItem { get; set; }
    public StoreTurnoverItem WriteoffItem { get; set; }
    public StoreTurnoverItem InventorySurplusItem { get; set; }
    public StoreTurnoverItem InventoryShortageItem { get; set; }
    public StoreTurnoverItem InventoryItem { get; set; }
    public StoreTurnoverItem OutgoingInvoiceItem { get; set; }
    public StoreTurnoverItem ProductionItem { get; set; }
    public StoreTurnoverItem TransformationItem { get; set; }
    public StoreTurnoverItem ReturnedItem { get; set; }
    public StoreTurnoverItem DisassembleItem { get; set; }
    public StoreTurnoverItem CounteragentInvoiceItem { get; set; }
    public StoreTurnoverItem CounteragentReturnItem { get; set; }
  }
}
