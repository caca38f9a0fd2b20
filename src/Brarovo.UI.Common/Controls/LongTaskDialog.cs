using System.ComponentModel;
using System.Windows.Forms;

namespace Brarovo.UI.Common.Controls
{
  /// <summary>Окно долгой операции: выполняет DoWork, пока пользователь ждет; закрывается по ее окончании.</summary>
  public class LongTaskDialog : Form
  {
    public LongTaskDialog()
    {
      FormBorderStyle = FormBorderStyle.FixedDialog;
      StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>Операцию можно отменить</summary>
    public bool SupportsCancellation { get; set; }

    /// <summary>Заголовок окна</summary>
    public string Caption
    {
      get { return Text; }
      set { Text = value; }
    }

    /// <summary>Текст о выполняемой операции</summary>
    public string MessageText { get; set; }

    /// <summary>Операция</summary>
    public event DoWorkEventHandler DoWork;

    /// <summary>Выполняет операцию (с курсором ожидания) и возвращает OK, или Cancel, если операция отменила себя.</summary>
    public new DialogResult ShowDialog(IWin32Window owner)
    {
      var args = new DoWorkEventArgs(null);
      var cursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        if (DoWork != null)
        {
          DoWork(this, args);
        }
      }
      finally
      {
        Cursor.Current = cursor;
      }
      return DialogResult = args.Cancel ? DialogResult.Cancel : DialogResult.OK;
    }
  }
}
