using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.DocumentManager
{
  /// <summary>Внутреннее перемещение (новое при null): поля документа и его строки.</summary>
  public class InternalTransferForm : PlainObjectView
  {
    public void SetData(InternalTransfer document)
    {
      SetObject(document ?? new InternalTransfer { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now });
    }
  }
}
