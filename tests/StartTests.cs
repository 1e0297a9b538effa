/*
 * Shows the main window, then checks that Close disposes it, as it does for modeless forms.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void MainWindowOpensAndCloses()
    {
        MainForm6 form = new MainForm6();
        form.Show();
        Assert.True(form.Visible);
        form.Close();
        Assert.True(form.IsDisposed);
    }
}
