using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Реестр заготовок: товары, которые нужно приготовить к дате.</summary>
  public class PreparedRegisterDocument : Entity
  {
    public PreparedRegisterDocument()
    {
      Items = new List<DocumentItem>();
    }

    /// <summary>Дата реестра</summary>
    public DateTime Date { get; set; }

    /// <summary>Подразделение</summary>
    public DepartmentEntity Department { get; set; }

    /// <summary>Строки</summary>
    public List<DocumentItem> Items { get; set; }
  }
}
