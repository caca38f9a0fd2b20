using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Brarovo.BackOffice.Tests
{
  /// <summary>Отвечает на модальные окна, которые открывает действие: по очереди, по одному обработчику на окно.</summary>
  public class Dialogs
  {
    private readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
    public readonly List<string> Shown = new List<string>();

    /// <summary>Следующее окно сообщения: запомнить текст и нажать кнопку.</summary>
    public Dialogs Answer(DialogResult result)
    {
      handlers.Enqueue(form => form.DialogResult = result);
      return this;
    }

    /// <summary>Следующее окно: выполнить действие с ним (окно типа T).</summary>
    public Dialogs Then<T>(Action<T> handler) where T : Form
    {
      handlers.Enqueue(form => handler((T)form));
      return this;
    }

    /// <summary>Выполняет действие; окна, которые оно открывает, обрабатываются по очереди.</summary>
    public void Run(Action action)
    {
      var handled = new HashSet<Form>();
      // A WinForms timer ticks on the UI thread, so it still fires inside the message loop of a
      // modal window that is blocking action().
      var timer = new Timer { Interval = 50 };
      timer.Tick += (sender, e) =>
      {
        var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
        if (form == null || handlers.Count == 0)
        {
          return;
        }
        // The form is marked before its handler runs because it can stay modal and visible until
        // its loop ends, and it must not take a second handler.
        handled.Add(form);
        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        Shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
        handlers.Dequeue()(form);
      };
      timer.Start();
      try
      {
        action();
      }
      finally
      {
        timer.Dispose();
      }
      // Leftover handlers mean an expected window never opened.
      if (handlers.Count > 0)
      {
        throw new InvalidOperationException("Не открылось ожидаемое окно; показаны: " + string.Join(" | ", Shown));
      }
    }
  }
}
