/*
 * Drives the trial and license checks through real files in the scratch folder. The tests start
 * the main window or LicenseApp directly, tamper with the trial or license files, and then look at
 * which windows opened and whether the wizard button is enabled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HelpWriter;
using LicenseProtection;
using Xunit;

public class LicenceTests : FormTest
{
    [Fact]
    public void FirstStartShowsTheNagAndRunsAThirtyDayTrial()
    {
        Form1 form = Shown(new Form1());

        // On a first start the test expects a nag window to be open while the wizard stays usable.
        Assert.NotNull(Open<nag>());
        Assert.True(Find<Button>(form, "btnwizard").Enabled);
        var app = new LicenseApp();
        string[] trial = File.ReadAllLines(Field(app, "TrialFile"));
        // Both trial files must hold the same lines.
        Assert.Equal(trial, File.ReadAllLines(Field(app, "TrialFile2")));
        // The first line is the trial's end date. 0.01 day is about 14 minutes, so the end must
        // fall between roughly 14 minutes short of 30 days from now and exactly 30 days.
        Assert.InRange(DateTime.Parse(trial[0]), DateTime.Now.AddDays(29.99), DateTime.Now.AddDays(30));
        Assert.True(app.StartProgram());
    }

    [Theory]
    [InlineData("past")]
    [InlineData("edited")]
    [InlineData("too far ahead")]
    [InlineData("first file deleted")]
    public void EndedTrialDisablesTheHelpFileButton(string way)
    {
        var app = new LicenseApp();
        // This first call creates both trial files, so the cases below have something to tamper
        // with.
        Assert.True(app.StartProgram());
        string trialFile = Field(app, "TrialFile");
        string end = null;
        switch (way)
        {
            case "past": end = DateTime.Now.AddDays(-1).ToString(); break;
            case "too far ahead": end = DateTime.Now.AddDays(40).ToString(); break;
            // Moves the date but keeps the old second line, so the check value no longer matches
            // the date.
            case "edited": File.WriteAllLines(trialFile, new[] { DateTime.Now.AddDays(20).ToString(), File.ReadAllLines(trialFile)[1] }); break;
            // Only TrialFile2 is left, which must still count as an ended trial.
            case "first file deleted": File.Delete(trialFile); break;
        }
        if (end != null)
        {
            // Writes a check value that matches the new date into both files, so only the date
            // itself is wrong: a day ago, or 40 days ahead, which is past a 30-day trial.
            File.WriteAllLines(trialFile, new[] { end, LicenseApp.getbvs(end) });
            File.WriteAllLines(Field(app, "TrialFile2"), new[] { end, LicenseApp.getbvs(end) });
        }

        Form1 form = Shown(new Form1());

        Assert.False(Find<Button>(form, "btnwizard").Enabled);
        Assert.NotNull(Open<stampcollector.message>());
    }

    [Fact]
    public void LicenceCutShortIsRefusedAsCracked()
    {
        var app = new LicenseApp();
        // Three lines with the third one empty; recheck needs all five stored lines to be
        // non-empty.
        File.WriteAllLines(Field(app, "LicenseFile"), new[] { "key", "user", "" });

        Assert.False(app.isRegistered());
        Assert.NotNull(Open<velrelix.crackuser>());
    }

    [Fact]
    public void HashesAreThePublishedDigests()
    {
        // The expected strings are lowercase hex without separators, the form getHash produces.
        Assert.True(LicenseApp.verifyMd5Hash("abc", "900150983cd24fb0d6963f7d28e17f72"));
        Assert.True(LicenseApp.verifySha1Hash("abc", "a9993e364706816aba3e25717850c26c9cd0d89d"));
        Assert.True(LicenseApp.verifySha256Hash("abc", "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad"));
        Assert.True(LicenseApp.verifySha384Hash("abc", "cb00753f45a35e8bb5a03d699ac65007272c32ab0eded1631a8b605a43ff5bed8086072ba1e7cc2358baeca134c825a7"));
        Assert.True(LicenseApp.verifySha512Hash("abc", "ddaf3535a1a35190bc477a563df0117581a638f759fbc594b6a6778d5aacf60aaee98629acbac8a32fa8128183ff6b7dfbc614e5484cc49b9b38564e866112e0"));
    }
}
