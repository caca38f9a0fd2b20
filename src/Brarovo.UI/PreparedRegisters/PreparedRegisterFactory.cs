/*
 * Opens prepared registers in the plain object view with a caption built from the register date. A
 * register can be one passed in, a new empty one dated today, or a copy of an existing one.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.PreparedRegisters
{
  /// <summary>Открывает реестры заготовок.</summary>
  public class PreparedRegisterFactory
  {
    public void ShowNewPreparedRegister()
    {
      OpenPreparedRegiste(new PreparedRegisterDocument { Id = GuidGenerator.Next(), Date = DateTime.Today });
    }

    public void OpenPreparedRegiste(PreparedRegisterDocument register)
    {
      // The date in the caption is formatted as dd.MM.yyyy.
      PlainObjectView.Open(register, string.Format("Реестр заготовок от {0:dd.MM.yyyy}", register.Date));
    }

    /// <summary>Открывает новый реестр с подразделением и строками реестра register.</summary>
    public void OpenPreparedRegisterAsNew(PreparedRegisterDocument register)
    {
      // The copy gets a new Id, today's date and new DocumentItem objects with the same Product
      // and Amount, so editing its lines does not change the lines of register.
      OpenPreparedRegiste(new PreparedRegisterDocument
      {
        Id = GuidGenerator.Next(),
        Date = DateTime.Today,
        Department = register.Department,
        Items = register.Items.Select(item => new DocumentItem { Product = item.Product, Amount = item.Amount }).ToList()
      });
    }
  }
}
