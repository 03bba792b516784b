/*
 * Base class for the window tests. It gives each test its own scratch folder and closes every open
 * form afterwards. Parallel runs are off for the assembly because environment variables and
 * Application.OpenForms are shared across the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Points the per-user folders at a fresh scratch folder, and closes the windows a test leaves open.
/// </summary>
public abstract class FormTest : IDisposable
{
    readonly string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    protected FormTest()
    {
        Directory.CreateDirectory(home);
        // On platforms that take the per-user folders from these variables, LicenseApp's license
        // and trial files land in the scratch folder, so each test starts with none.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
    }

    public void Dispose()
    {
        // The open forms are copied first because closing a form takes it out of OpenForms while
        // the loop would still be walking it.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Close();
        }
        Directory.Delete(home, true);
    }

    protected static T Shown<T>(T form) where T : Form
    {
        form.Show();
        // Runs pending window messages once, so the test looks at the form after that queued work.
        Application.DoEvents();
        return form;
    }

    protected static T Open<T>() where T : Form
    {
        // Null when no form of that type is open; throws if there are two or more.
        return Application.OpenForms.OfType<T>().SingleOrDefault();
    }

    protected static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches all nested controls, and Single throws unless exactly one has that name.
        return (T)parent.Controls.Find(name, true).Single();
    }

    protected static string Field(object owner, string name)
    {
        // Reads a private instance string field by reflection; the tests use it to get
        // LicenseApp's file paths.
        return (string)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
