using System.IO;
using System.Linq;
using System.Windows.Forms;
using HP25LP;
using Xunit;

public class DisassemblyTests
{
    static readonly string[] Listing = Enumerable.Range(0, 100).Select(i => "op" + i).ToArray();

    /// <summary>
    /// A new main window as Program.Main makes it, with the listing loaded
    /// </summary>
    static void Start(string[] listing)
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Close();
        }
        Globals.App = new MainForm();
        Globals.App.Show();
        if (listing != null)
        {
            Globals.App.LoadROM(Write(listing));
        }
    }

    static string Write(string[] listing)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, listing);
        return path;
    }

    /// <summary>
    /// Opens the window by the main window's "Disassembly" item
    /// </summary>
    static opcodedisplay Open()
    {
        Globals.App.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Disassembly").PerformClick();
        return Application.OpenForms.OfType<opcodedisplay>().Single();
    }

    static TextBox Text(opcodedisplay window) => (TextBox)window.Controls["textBoxDisassembly"];

    static VScrollBar ScrollBar(opcodedisplay window) => window.Controls.OfType<VScrollBar>().Single();

    [Fact]
    public void OpeningPlacesTheWindowBesideTheMainWindowWithItsScrollBarInside()
    {
        Start(Listing);
        opcodedisplay window = Open();
        Assert.Equal(Globals.App.Left + Globals.App.Width, window.Left);
        Assert.Equal(Globals.App.Top, window.Top);
        Assert.Equal(Listing.Length, ScrollBar(window).Maximum);
        Assert.True(opcodedisplay.Loaded);
        Assert.True(ScrollBar(window).Right <= window.ClientSize.Width);
    }

    [Fact]
    public void ShowDisassemblyPutsPcOnLineTenHighlightedAndBlanksOutsideTheListing()
    {
        Start(Listing);
        opcodedisplay window = Open();
        window.ShowDisassembly(3);
        string[] lines = Text(window).Lines;
        Assert.All(lines.Take(7), line => Assert.Equal("", line));
        Assert.Equal("op0", lines[7]);
        Assert.Equal("op3", lines[10]);
        Assert.Equal("op3", Text(window).SelectedText);

        window.ShowDisassembly(95);
        lines = Text(window).Lines;
        Assert.Equal("op85", lines[0]);
        Assert.Equal("op95", lines[10]);
        Assert.Equal("op99", lines[14]);
        Assert.All(lines.Skip(15), line => Assert.Equal("", line));
        Assert.Equal("op95", Text(window).SelectedText);
    }

    [Fact]
    public void ScrollingShowsTheScrollBarsValueOnLineTen()
    {
        Start(Listing);
        VScrollBar scrollBar = ScrollBar(Open());
        scrollBar.Value = 40;
        typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(scrollBar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 40) });
        Assert.Equal("op40", Text((opcodedisplay)scrollBar.Parent).Lines[10]);
    }

    [Fact]
    public void ResizingFitsTheLinesToTheNewHeight()
    {
        Start(Listing);
        opcodedisplay window = Open();
        window.ShowDisassembly(30);
        int before = Text(window).Lines.Length;
        window.Height = 300;
        TextBox text = Text(window);
        Assert.Equal(240, text.Height);
        Assert.Equal(240 / text.Font.Height, text.Lines.Length);
        Assert.True(text.Lines.Length < before);
        Assert.Equal("op30", text.Lines[10]);
    }

    [Fact]
    public void LoadingAnotherRomWhileOpenShowsItFromTheStart()
    {
        Start(Listing);
        opcodedisplay window = Open();
        Globals.App.LoadROM(Write(new[] { "new0", "new1", "new2" }));
        Assert.Equal(3, ScrollBar(window).Maximum);
        Assert.Equal("new0", Text(window).Lines[10]);
    }

    [Fact]
    public void ClosingClearsLoadedAndTheItemOpensANewWindow()
    {
        Start(Listing);
        opcodedisplay first = Open();
        first.Close();
        Assert.False(opcodedisplay.Loaded);
        Assert.NotSame(first, Open());
        Assert.True(opcodedisplay.Loaded);
    }

    [Fact]
    public void OpeningBeforeAnyRomShowsABlankWindow()
    {
        Start(null);
        Assert.Equal("", Text(Open()).Text);
    }
}
