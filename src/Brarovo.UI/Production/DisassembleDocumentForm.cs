using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.Production
{
  /// <summary>Акт разбора (новый при null): поля документа и его строки.</summary>
  public class DisassembleDocumentForm : PlainObjectView
  {
    public void SetData(DisassembleDocument document)
    {
      SetObject(document ?? new DisassembleDocument { Id = GuidGenerator.Next(), DateIncoming = DateTime.Now });
    }
  }
}
