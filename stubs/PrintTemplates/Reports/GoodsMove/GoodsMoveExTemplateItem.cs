// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): строка расширенной оборотно-сальдовой ведомости.
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Строка расширенной оборотно-сальдовой ведомости: товар и количество и сумма по видам операций.</summary>
  public class GoodsMoveExTemplateItem
  {
    public GoodsMoveExTemplateItem(string code, string product, string measureUnit, decimal startAmount, decimal startSum, decimal invoiceAmount, decimal invoiceSum, decimal salesAmount, decimal salesSum, decimal transferAmount, decimal transferSum, decimal writeoffAmount, decimal writeoffSum, decimal inventoryAmount, decimal inventorySum, decimal outgoingInvoiceAmount, decimal outgoingInvoiceSum, decimal productionAmount, decimal productionSum, decimal transformationAmount, decimal transformationSum, decimal returnedAmount, decimal returnedSum, decimal disassembleAmount, decimal disassembleSum, decimal endAmount, decimal endSum)
    {
      Code = code;
      Product = product;
      MeasureUnit = measureUnit;
      RemainsBegin = new GoodsMoveExTemplateItemSection(startAmount, startSum);
      Income = new GoodsMoveExTemplateItemSection(invoiceAmount, invoiceSum);
      Sales = new GoodsMoveExTemplateItemSection(salesAmount, salesSum);
      InternalTransfer = new GoodsMoveExTemplateItemSection(transferAmount, transferSum);
      WriteOff = new GoodsMoveExTemplateItemSection(writeoffAmount, writeoffSum);
      Inventory = new GoodsMoveExTemplateItemSection(inventoryAmount, inventorySum);
      OutgoingInvoice = new GoodsMoveExTemplateItemSection(outgoingInvoiceAmount, outgoingInvoiceSum);
      Production = new GoodsMoveExTemplateItemSection(productionAmount, productionSum);
      Transform = new GoodsMoveExTemplateItemSection(transformationAmount, transformationSum);
      Returned = new GoodsMoveExTemplateItemSection(returnedAmount, returnedSum);
      Disassemble = new GoodsMoveExTemplateItemSection(disassembleAmount, disassembleSum);
      RemainsEnd = new GoodsMoveExTemplateItemSection(endAmount, endSum);
    }

    [DisplayName("Код")]
    public string Code { get; private set; }

    [DisplayName("Товар")]
    public string Product { get; private set; }

    [DisplayName("Ед. изм.")]
    public string MeasureUnit { get; private set; }

    /// <summary>Цена продажи (печать в ценах продажи)</summary>
    [DisplayName("Цена продажи")]
    public decimal Price { get; set; }

    [DisplayName("Остаток на начало")]
    public GoodsMoveExTemplateItemSection RemainsBegin { get; private set; }

    [DisplayName("Приход")]
    public GoodsMoveExTemplateItemSection Income { get; private set; }

    [DisplayName("Реализация")]
    public GoodsMoveExTemplateItemSection Sales { get; private set; }

    [DisplayName("Внутреннее перемещение")]
    public GoodsMoveExTemplateItemSection InternalTransfer { get; private set; }

    [DisplayName("Списание")]
    public GoodsMoveExTemplateItemSection WriteOff { get; private set; }

    [DisplayName("Инвентаризация")]
    public GoodsMoveExTemplateItemSection Inventory { get; private set; }

    [DisplayName("Расходные накладные")]
    public GoodsMoveExTemplateItemSection OutgoingInvoice { get; private set; }

    [DisplayName("Производство")]
    public GoodsMoveExTemplateItemSection Production { get; private set; }

    [DisplayName("Переработка")]
    public GoodsMoveExTemplateItemSection Transform { get; private set; }

    [DisplayName("Возвраты")]
    public GoodsMoveExTemplateItemSection Returned { get; private set; }

    [DisplayName("Разборка")]
    public GoodsMoveExTemplateItemSection Disassemble { get; private set; }

    [DisplayName("Остаток на конец")]
    public GoodsMoveExTemplateItemSection RemainsEnd { get; private set; }
  }
}
