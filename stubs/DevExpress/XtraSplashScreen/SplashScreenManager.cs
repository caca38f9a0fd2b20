// Стенд DevExpress (XtraSplashScreen): написан по вызовам программы.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
  /// <summary>
  /// Окно ожидания над элементом-родителем: показывается и закрывается в потоке интерфейса.
  /// </summary>
  public class SplashScreenManager : Component
  {
    private readonly UserControl parent;
    private readonly Type splashFormType;
    private Form form;

    /// <summary>
    /// The two fade flags and parentType are ignored in this stub, while DevExpress fades the wait
    /// form in and out when the flags are set.
    /// </summary>
    public SplashScreenManager(UserControl parent, Type splashFormType, bool useFadeIn, bool useFadeOut, ParentType parentType)
    {
      this.parent = parent;
      this.splashFormType = splashFormType;
    }

    public bool IsSplashFormVisible
    {
      get { return form != null && !form.IsDisposed && form.Visible; }
    }

    public void ShowWaitForm()
    {
      if (IsSplashFormVisible)
        return;

      form = CreateForm();
      form.StartPosition = FormStartPosition.Manual;
      form.ShowInTaskbar = false;
      var area = parent != null && parent.IsHandleCreated
        ? parent.RectangleToScreen(parent.ClientRectangle)
        : Screen.PrimaryScreen.WorkingArea;
      form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
      var owner = parent != null ? parent.FindForm() : null;
      if (owner != null && owner.Visible)
        form.Show(owner);
      else
        form.Show();
      form.Refresh();
    }

    public void CloseWaitForm()
    {
      if (form == null)
        return;
      form.Close();
      form.Dispose();
      form = null;
    }

    /// <summary>
    /// Empty in this stub, so it returns at once, whereas in DevExpress it blocks the calling
    /// thread until the splash form has closed.
    /// </summary>
    public void WaitForSplashFormClose()
    {
    }

    private Form CreateForm()
    {
      var instance = splashFormType != null ? Activator.CreateInstance(splashFormType) : null;
      var splash = instance as Form;
      if (splash != null)
        return splash;

      splash = new Form { FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, Text = string.Empty };
      var control = instance as Control;
      if (control != null)
      {
        splash.ClientSize = control.Size;
        control.Dock = DockStyle.Fill;
        splash.Controls.Add(control);
      }
      else
      {
        splash.ClientSize = new Size(240, 60);
      }
      return splash;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        CloseWaitForm();
      base.Dispose(disposing);
    }
  }
}
