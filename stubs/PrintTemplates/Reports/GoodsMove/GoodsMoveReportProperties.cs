// Стенд генератора печатных форм (Brarovo.UI.PrintTemplates): условия оборотно-сальдовой ведомости для пользовательских шаблонов.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
  /// <summary>Условия отчета: период, категория (null - все), склады.</summary>
  public class GoodsMoveReportProperties
  {
    public DateTime DateFrom { get; set; }

    public DateTime DateTo { get; set; }

    public ProductCategory Category { get; set; }

    public List<Store> Stores { get; set; }
  }
}
