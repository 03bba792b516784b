/*
 * Raises ToolButtonClick through two handlers in subscription order: the first sets cancel, the
 * second prints the event's values, and Main then prints cancel as the raiser sees it.
 */
using System;
using AxInterop.rmpHTML;

class Program
{
    static event __HTMLed_ToolButtonClickEventHandler ToolButtonClick;

    static void Main()
    {
        ToolButtonClick += (sender, e) => e.cancel = true;
        ToolButtonClick += (sender, e) => Console.WriteLine("Second handler: {0} button {1} on the {2} toolbar, cancel {3}", e.buttonName, e.index, e.toolbar, e.cancel);

        var click = new __HTMLed_ToolButtonClickEvent("Format", 3, "Bold", false);
        // Both handlers must be subscribed before this call, since a field-like event with no
        // subscribers is null and raising it throws.
        ToolButtonClick(null, click);

        Console.WriteLine("Raiser: cancel {0}", click.cancel);
    }
}
