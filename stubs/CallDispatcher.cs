using System.IO;

/// <summary>
/// Stand-in for the dispatcher that the script entries create for MainForm6 and draw with. It
/// draws nothing: it steps a page number and keeps what it is given.
/// </summary>
internal sealed class CallDispatcher
{
    public Stream bf;

    private int page;
    private int gridWidth;
    private int gridHeight;
    private int colourCount;
    private float zoomStep;
    private int firstPage;
    private int secondPage;
    private int mode;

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
        gridWidth = width;
        gridHeight = height;
    }

    public void acc(int count)
    {
        colourCount = count;
    }

    public void ace(float step)
    {
        zoomStep = step;
    }

    public void ack(int first, int second, int mode)
    {
        firstPage = first;
        secondPage = second;
        this.mode = mode;
    }
}
