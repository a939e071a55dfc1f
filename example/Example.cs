/*
 * Fills a scroll view with 100 rows, draws it, jumps to the end, then redraws.
 */
#:project ../src/MAssist.csproj
using MAssist;

var view = new MWatchDataScrollView(20, new(), new());
for (int i = 0; i < 100; i++)
{
    view.itemList.Add(new MWatchItem { name = "row" + i, value = i.ToString(), height = 20 });
}
view.OnGUI(100);
view.GotoEndOfScroll();
view.OnGUI(100);
