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

    /// <summary>Редакция Lite</summary>
    public static bool IsBraratroLite
    {
      get { return INSTANCE.Edition == "Lite"; }
    }

    /// <summary>Сервер ресторана (не сети)</summary>
    public static bool IsRMS
    {
      get { return INSTANCE.ServerType == "RMS"; }
    }

    /// <summary>Склад, от имени которого печатаются документы (null - печать бэк-офиса)</summary>
    public Store Store { get; set; }

    /// <summary>Тип сервера: RMS (ресторан) или CHAIN (сеть)</summary>
    public string ServerType { get; set; }

    /// <summary>Редакция</summary>
    public string Edition { get; set; }

    /// <summary>Подразделение этого сервера</summary>
    public DepartmentEntity Department { get; set; }

    /// <summary>Основная валюта</summary>
    public string Currency { get; set; }
  }
}
