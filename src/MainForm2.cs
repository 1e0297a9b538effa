/*
 * A Windows Forms window whose constructor, Dispose override and event handlers hold no logic of
 * their own. Each one packs its arguments, with the form first, into an object array and runs one
 * script from the embedded resource stream on a ScriptHost. The key string passed to Run alone
 * decides which script runs.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed class MainForm2 : Form
{
    /// <summary>
    /// No C# method here assigns these controls; the scripts receive the form itself as their first
    /// argument.
    /// </summary>
    private IContainer components;
    private TableLayoutPanel TablePanel;
    private Label FirstLabel;
    private Button FirstButton;
    private TextBox FirstTextBox;
    private Button SecondButton;
    private Label SecondLabel;
    private TextBox SecondTextBox;

    public MainForm2()
    {
        this.InitializeComponent();
    }

    private void FirstHandler(object Sender, EventArgs E)
    {
        // Slot order is form, sender, event args, the same in all three handlers.
        object[] Args = new object[3];
        Args[0] = this;
        Args[1] = Sender;
        Args[2] = E;

        // Each call gets a new host around the shared engine and the stream that ResourceLoader
        // caches for the current thread.
        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "IasC<NK'![", Args);
    }

    private void SecondHandler(object Sender, EventArgs E)
    {
        object[] Args = new object[3];
        Args[0] = this;
        Args[1] = Sender;
        Args[2] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "T$WFWNK'![", Args);
    }

    private void ThirdHandler(object Sender, EventArgs E)
    {
        object[] Args = new object[3];
        Args[0] = this;
        Args[1] = Sender;
        Args[2] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "$13\\4NK'![", Args);
    }

    protected override void Dispose(bool Disposing)
    {
        // Only the form and the Disposing flag are passed, without sender or event args.
        object[] Args = new object[2];
        Args[0] = this;
        Args[1] = Disposing;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, ":[O+%NK'![", Args);
    }

    private void Prepare()
    {
        object[] Args = new object[1];
        Args[0] = this;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "qS8&NNK'![", Args);
    }

    /// <summary>Initializes components.</summary>
    private void InitializeComponent()
    {
        object[] Args = new object[1];
        Args[0] = this;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "3PgZ8NK'![", Args);
    }
}
