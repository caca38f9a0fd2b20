using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
  /// <summary>Технологическая карта: выход блюда, действует с даты DateFrom до DateTo.</summary>
  public class AssemblyChart : Entity
  {
    public Product Product { get; set; }

    public DateTime DateFrom { get; set; }

    public DateTime? DateTo { get; set; }


    /// <summary>Выход</summary>
    public decimal Outcome { get; set; }
  }
}
