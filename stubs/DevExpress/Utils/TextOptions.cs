// Стенд DevExpress (Utils): написан по вызовам программы.
namespace DevExpress.Utils
{
  /// <summary>Выравнивание, перенос и обрезка текста.</summary>
  public class TextOptions
  {
    readonly AppearanceObject owner;
    /// <summary>
    /// Horizontal alignment starts at Near in this stub, while DevExpress starts it at Default.
    /// </summary>
    HorzAlignment hAlignment = HorzAlignment.Near;
    VertAlignment vAlignment;
    WordWrap wordWrap;
    Trimming trimming;

    internal TextOptions(AppearanceObject owner)
    {
      this.owner = owner;
    }

    public HorzAlignment HAlignment
    {
      get { return hAlignment; }
      set { hAlignment = value; owner.Options.UseTextOptions = true; }
    }

    public VertAlignment VAlignment
    {
      get { return vAlignment; }
      set { vAlignment = value; owner.Options.UseTextOptions = true; }
    }

    public WordWrap WordWrap
    {
      get { return wordWrap; }
      set { wordWrap = value; owner.Options.UseTextOptions = true; }
    }

    public Trimming Trimming
    {
      get { return trimming; }
      set { trimming = value; owner.Options.UseTextOptions = true; }
    }

    internal void Assign(TextOptions other)
    {
      hAlignment = other.hAlignment;
      vAlignment = other.vAlignment;
      wordWrap = other.wordWrap;
      trimming = other.trimming;
    }
  }
}
