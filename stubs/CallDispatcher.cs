using System.IO;

/// <summary>
/// Stand-in for the dispatcher that the script entries create for MainForm6 and draw with. It
/// draws nothing: it steps a page number and ignores the grid, colour, zoom and page settings.
/// </summary>
internal sealed class CallDispatcher
{
    public Stream bf;

    private int page;

    public int async()
    {
        return --page;
    }

    public int abb()
    {
        return ++page;
    }

    public void acb(int width, int height)
    {
    }

    public void acc(int count)
    {
    }

    public void ace(float step)
    {
    }

    public void ack(int first, int second, int mode)
    {
    }
}
