using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.DocumentManager
{
  /// <summary>Акт списания (новый при null): поля документа и его строки.</summary>
  public class WriteOffForm : PlainObjectView
  {
    public void SetData(WriteoffDocument document)
    {
      SetObject(document ?? new WriteoffDocument { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now });
    }
  }
}
