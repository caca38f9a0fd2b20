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
