/*
 * Checks which rows the watch scroll view draws by capturing the labels the stub prints, and
 * returns the count of failures as the exit code.
 */
#:project ../src/MAssist.csproj
using MAssist;
using UnityEngine;

int checks = 0, failed = 0;
var stdout = Console.Out;

MWatchDataScrollView View(int count)
{
    var view = new MWatchDataScrollView(20, new(), new());
    for (int i = 0; i < count; i++)
    {
        view.itemList.Add(new MWatchItem { name = "r" + i, height = 20 });
    }
    return view;
}

string Draw(MWatchDataScrollView view)
{
    var output = new StringWriter();
    Console.SetOut(output);
    view.OnGUI(100);
    Console.SetOut(stdout);
    // A row prints as "20 r0:" because the null value leaves a trailing space that is trimmed. A
    // bare number is a label with no text.
    return output.ToString().Trim().Replace(Environment.NewLine, "|");
}

string Rows(int first, int count) => string.Join("|", Enumerable.Range(first, count).Select(i => $"20 r{i}:"));

void Check(string name, string actual, string expected)
{
    checks++;
    if (actual != expected)
    {
        failed++;
        Console.WriteLine($"FAIL {name}: {actual}");
    }
}

Check("rows in sight, blank below", Draw(View(100)), Rows(0, 6) + "|1880");
Check("short list, no blank", Draw(View(3)), Rows(0, 3));
Check("empty list", Draw(View(0)), "");

var end = View(100);
end.GotoEndOfScroll();
Check("end of list", Draw(end), "1900|" + Rows(95, 5));

// Event.current is shared, so the drag stays on for any later draw. Scrolling 130 down hides 6
// rows of 20, which gives a 120 spacer and 2000-240=1760 below.
Event.current.type = EventType.MouseDrag;
Event.current.delta.y = -130;
Check("drag", Draw(View(100)), "120|" + Rows(6, 6) + "|1760");

Console.WriteLine($"{checks - failed} passed, {failed} failed");
return failed;
