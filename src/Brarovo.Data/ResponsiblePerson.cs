using System;

namespace Brarovo.Data
{
  /// <summary>Ответственный за склад: сотрудник или роль.</summary>
  public class ResponsiblePerson
  {
    /// <summary>Идентификатор сотрудника или роли</summary>
    public Guid ChildId { get; set; }

    /// <summary>Имя сотрудника или название роли</summary>
    public string ChildName { get; set; }
  }
}
