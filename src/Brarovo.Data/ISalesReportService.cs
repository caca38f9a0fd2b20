using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Отчеты о продажах.</summary>
  public interface ISalesReportService
  {
    /// <summary>
    /// Продажи номенклатуры подразделений за период по официантам, включая непроданную номенклатуру.
    /// departments == null - все подразделения.
    /// </summary>
    IServiceMethodCall<List<NotSoldItemRecord>> GetNotSoldItemsByPeriod(List<DepartmentEntity> departments, DateTime from, DateTime to);

    IServiceMethodCall<List<DishSale>> GetPeriodSalesByDepartments(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments,
      List<Store> stores, List<DocumentType> documentTypes, bool includeModifiers, bool perDay);

    IServiceMethodCall<List<DishSale>> GetSalesBySessionIdsByDepartments(List<Guid> sessionIds, List<DepartmentEntity> departments,
      List<Store> stores, List<DocumentType> documentTypes);
  }
}
