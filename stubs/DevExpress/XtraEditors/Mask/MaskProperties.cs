// Стенд DevExpress (XtraEditors.Mask): написан по вызовам программы.
using System;

namespace DevExpress.XtraEditors.Mask
{
  public enum MaskType
  {
    None,
    DateTime,
    Numeric,
    RegEx,
    Simple
  }

  /// <summary>Маска ввода (значения хранятся; DateEdit берёт из EditMask формат показа).</summary>
  public class MaskProperties
  {
    string editMask = string.Empty;

    public string EditMask
    {
      get { return editMask; }
      set { editMask = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
    }

    public MaskType MaskType { get; set; }

    internal event EventHandler Changed;

    public bool ShowPlaceHolders { get; set; } = true;
  }
}
