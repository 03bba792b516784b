/*
 * Checks that the register button turns down a made-up key and an empty key, writing no license
 * file and showing the refusal message.
 */
using System.IO;
using System.Windows.Forms;
using HelpWriter;
using LicenseProtection;
using stampcollector;
using Xunit;

public class RegistrationTests : FormTest
{
    [Fact]
    public void WrongOrEmptyKeyIsNotAccepted()
    {
        Form1 form = Shown(new Form1());
        var app = new LicenseApp();

        foreach (string key in new[] { "ABCD-1234", "" })
        {
            Find<TextBox>(form, "key").Text = key;
            Find<Button>(form, "btnregister").PerformClick();

            // A refused key must leave no license file behind, or a later isRegistered could read
            // one.
            Assert.False(File.Exists(Field(app, "LicenseFile")));
            Assert.False(app.isRegistered());
            message shown = Open<message>();
            Assert.Equal("The key was not accepted.", Find<Label>(shown, "label1").Text);
            // Closed so that Open<message> finds exactly one window on the next pass.
            shown.Close();
        }
    }
}
