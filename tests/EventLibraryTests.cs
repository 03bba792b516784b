/*
 * Checks that a change one handler makes to the event object reaches later handlers and the code
 * that raised the event.
 */
using AxInterop.rmpHTML;
using Xunit;

public class EventLibraryTests
{
    event __HTMLed_ToolButtonClickEventHandler ToolButtonClick;

    [Fact]
    public void ChangeByOneHandlerIsSeenByTheNextAndByTheRaiser()
    {
        bool seen = false;
        ToolButtonClick += (sender, e) => e.cancel = true;
        // Records cancel as the second handler sees it, which is true only if the first handler
        // ran earlier and its change carried over.
        ToolButtonClick += (sender, e) => seen = e.cancel;
        var click = new __HTMLed_ToolButtonClickEvent("main", 3, "Bold", false);

        ToolButtonClick(this, click);

        Assert.True(seen);
        Assert.True(click.cancel);
    }
}
