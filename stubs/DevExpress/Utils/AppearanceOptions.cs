// Стенд DevExpress (Utils): написан по вызовам программы.
namespace DevExpress.Utils
{
  /// <summary>Какие значения оформления заданы явно.</summary>
  public class AppearanceOptions
  {
    readonly AppearanceObject owner;
    bool useBackColor;
    bool useForeColor;
    bool useFont;
    bool useTextOptions;

    internal AppearanceOptions(AppearanceObject owner)
    {
      this.owner = owner;
    }

    public bool UseBackColor
    {
      get { return useBackColor; }
      set { useBackColor = value; owner.OnChanged(); }
    }

    public bool UseForeColor
    {
      get { return useForeColor; }
      set { useForeColor = value; owner.OnChanged(); }
    }

    public bool UseFont
    {
      get { return useFont; }
      set { useFont = value; owner.OnChanged(); }
    }

    public bool UseTextOptions
    {
      get { return useTextOptions; }
      set { useTextOptions = value; owner.OnChanged(); }
    }
  }
}
