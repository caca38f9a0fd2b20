using System;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Настройки компании на этом сервере.</summary>
  public class CompanySetup : Entity
  {
    /// <summary>Настройки, загруженные с сервера</summary>
    public static CompanySetup INSTANCE
    {
      get { return EntityManager.INSTANCE.GetAll<CompanySetup>().First(); }
    }

    /// <summary>Настройки корпорации (на стенде - настройки этого сервера)</summary>
    public static CompanySetup Corporation
    {
      get { return INSTANCE; }
    }

    /// <summary>Редакция Lite</summary>
    public static bool IsBraratroLite
    {
      get { return INSTANCE.Edition == "Lite"; }
    }

    /// <summary>Сервер одного ресторана (RMS), а не сети</summary>
    public static bool IsRMS
    {
      get { return INSTANCE.ServerType == "RMS"; }
    }

    /// <summary>Юридическое название</summary>
    public string LegalName { get; set; }

    /// <summary>Структурное подразделение (для печатных форм)</summary>
    public string OrgDevelopment { get; set; }

    /// <summary>Руководитель</summary>
    public string LeaderName { get; set; }

    /// <summary>Склад, от имени которого печатаются документы (null - печать бэк-офиса)</summary>
    public Store Store { get; set; }

    /// <summary>Тип сервера: RMS (ресторан) или CHAIN (сеть)</summary>
    public string ServerType { get; set; }

    /// <summary>Редакция</summary>
    public string Edition { get; set; }

    /// <summary>Подразделение этого сервера</summary>
    public DepartmentEntity Department { get; set; }

    /// <summary>Учет НДС в ценах</summary>
    public VatAccounting VatAccounting { get; set; } = VatAccounting.VAT_INCLUDED_IN_PRICE;

    /// <summary>Основная валюта</summary>
    public string Currency { get; set; }

    /// <summary>Последний день закрытого периода (null - закрытых периодов нет)</summary>
    public DateTime? PeriodClosedUntil { get; set; }
  }
}
