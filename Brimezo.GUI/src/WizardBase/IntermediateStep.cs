namespace WizardBase
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// A page with a header band: the title, the subtitle below it and the image on the right. The
  /// controls of the page are placed below the band.
  /// </summary>
  [ToolboxItem(false)]
  public class IntermediateStep : WizardStep
  {
    /// <summary>
    /// Height of the header band in pixels.
    /// </summary>
    private const int HeaderHeight = 64;

    private string title;
    private string subtitle;
    private Font titleFont;
    private Font subtitleFont;
    private Image bindingImage;

    public IntermediateStep()
    {
      this.DoubleBuffered = true;
      this.ResizeRedraw = true;
    }

    /// <summary>
    /// Caption of the page, drawn in TitleFont.
    /// </summary>
    public string Title
    {
      get { return this.title; }
      set { this.title = value; this.Invalidate(); }
    }

    /// <summary>
    /// Text under the title, drawn in SubtitleFont.
    /// </summary>
    public string Subtitle
    {
      get { return this.subtitle; }
      set { this.subtitle = value; this.Invalidate(); }
    }

    /// <summary>
    /// Without a font of its own the title is drawn in the step font.
    /// </summary>
    public Font TitleFont
    {
      get { return this.titleFont ?? this.Font; }
      set { this.titleFont = value; this.Invalidate(); }
    }

    public Font SubtitleFont
    {
      get { return this.subtitleFont ?? this.Font; }
      set { this.subtitleFont = value; this.Invalidate(); }
    }

    /// <summary>
    /// Picture at the right of the header band, scaled to the band.
    /// </summary>
    public Image BindingImage
    {
      get { return this.bindingImage; }
      set { this.bindingImage = value; this.Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      Graphics g = e.Graphics;
      g.FillRectangle(SystemBrushes.Window, 0, 0, this.Width, HeaderHeight);
      g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, this.Width, HeaderHeight);

      int textWidth = this.Width - 24;
      if (this.bindingImage != null)
      {
        int side = HeaderHeight - 16;
        g.DrawImage(this.bindingImage, new Rectangle(this.Width - side - 8, 8, side, side));
        textWidth -= side + 8;
      }

      Font fTitle = this.TitleFont;
      TextRenderer.DrawText(g, this.title, fTitle, new Rectangle(12, 10, textWidth, fTitle.Height), SystemColors.WindowText, TextFormatFlags.EndEllipsis);
      TextRenderer.DrawText(g, this.subtitle, this.SubtitleFont, new Rectangle(24, 14 + fTitle.Height, textWidth - 12, HeaderHeight - 18 - fTitle.Height), SystemColors.WindowText, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
    }
  }
}
