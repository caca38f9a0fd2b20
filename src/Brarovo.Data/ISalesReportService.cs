using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Отчеты сервера о продажах.</summary>
  public interface ISalesReportService
  {
    IServiceMethodCall<List<DishSale>> GetPeriodSalesByDepartments(DateTime dateFrom, DateTime dateTo, List<DepartmentEntity> departments,
      List<Store> stores, List<DocumentType> documentTypes, bool includeModifiers, bool perDay);

    IServiceMethodCall<List<DishSale>> GetSalesBySessionIdsByDepartments(List<Guid> sessionIds, List<DepartmentEntity> departments,
      List<Store> stores, List<DocumentType> documentTypes);
  }
}
