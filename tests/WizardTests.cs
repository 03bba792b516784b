/*
 * Drives WizardForm page by page and checks the answers it hands back, on its own and through the
 * main window.
 */
using System.Linq;
using System.Windows.Forms;
using HelpWriter;
using Wizard;
using Xunit;

public class WizardTests : FormTest
{
    static string Page(WizardForm wizard)
    {
        // Only one panel is meant to be visible, and this checks the later ones first; for
        // example, panel3 visible with both buttons showing gives "2 back next".
        int page = Find<Panel>(wizard, "panel4").Visible ? 3 : Find<Panel>(wizard, "panel3").Visible ? 2 : Find<Panel>(wizard, "panel2").Visible ? 1 : 0;
        return page + (Find<Button>(wizard, "btnback").Visible ? " back" : "") + (Find<Button>(wizard, "btnnext").Visible ? " next" : "");
    }

    [Fact]
    public void NextAndBackVisitThePagesInTurn()
    {
        WizardForm wizard = Shown(new WizardForm());
        var visited = new[] { Page(wizard) }.ToList();

        foreach (string button in new[] { "btnnext", "btnnext", "btnback", "btnback" })
        {
            Find<Button>(wizard, button).PerformClick();
            visited.Add(Page(wizard));
        }

        // Start and end read "1 next", so the first page has no back button and the last page has
        // no next button.
        Assert.Equal(new[] { "1 next", "2 back next", "3 back", "2 back next", "1 next" }, visited);
    }

    [Fact]
    public void CloseHandsOnTheAnswers()
    {
        WizardForm wizard = Shown(new WizardForm());
        Find<RadioButton>(wizard, "searchno").PerformClick();
        Find<RadioButton>(wizard, "oneone").PerformClick();
        // Index 12 must map to the Danish entry, as the expected answer below shows.
        Find<ComboBox>(wizard, "language").SelectedIndex = 12;
        Find<Button>(wizard, "btnclose").PerformClick();
        Assert.Equal(new[] { "No", "1.1 or Higher", "0x406 Danish " }, new[] { wizard.returnsearch(), wizard.returncompatibility(), wizard.returnlanguage() });
        Assert.True(wizard.isclosed());

        wizard = Shown(new WizardForm());
        Find<Button>(wizard, "btnclose").PerformClick();
        // With nothing chosen, compatibility comes back null while search and language keep their
        // defaults.
        Assert.Equal(new[] { "Yes", null, "0x409 English (United States) " }, new[] { wizard.returnsearch(), wizard.returncompatibility(), wizard.returnlanguage() });

        wizard = Shown(new WizardForm());
        // Closing the window itself, not through btnclose, must leave isclosed false.
        wizard.Close();
        Assert.False(wizard.isclosed());
    }

    [Fact]
    public void MainWindowShowsTheAnswers()
    {
        Form1 form = Shown(new Form1());
        // ShowDialog blocks until the wizard closes, but its modal loop still runs timer ticks, so
        // this timer finds the wizard and closes it with btnclose.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            WizardForm wizard = Open<WizardForm>();
            if (wizard != null)
            {
                // Stopped first so that later ticks do not click in a wizard that is already
                // closing.
                timer.Stop();
                Find<RadioButton>(wizard, "searchno").PerformClick();
                Find<Button>(wizard, "btnclose").PerformClick();
            }
        };
        timer.Start();

        Find<Button>(form, "btnwizard").PerformClick();

        Assert.Contains("Search: No", Find<Label>(form, "answers").Text);
        // English (United States) is the language default, which reaches the main window's label
        // unchanged.
        Assert.Contains("English (United States)", Find<Label>(form, "answers").Text);
    }
}
