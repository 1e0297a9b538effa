using System.IO;

/// <summary>
/// Stand-in for the dispatcher that the script entries create for MainForm6 and draw with. It
/// draws nothing: it steps a page number and ignores the grid, colour, zoom and page settings.
/// </summary>
internal sealed class CallDispatcher
{
    public Stream stream;

    private int page;

    public int PreviousPage()
    {
        return --page;
    }

    public int NextPage()
    {
        return ++page;
    }

    public void SetGridSize(int width, int height)
    {
    }

    public void SetColorCount(int count)
    {
    }

    public void Zoom(float step)
    {
    }

    public void SetMode(int first, int second, int mode)
    {
    }
}
