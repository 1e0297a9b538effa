/*
 * Prints or previews a report through a PrintDocument, with every method handing its work to a
 * script run from the embedded resource stream. The constructor first lets CreateResources fill
 * the fonts, document, name and lists through ref parameters, and then runs Initialize on the
 * filled object. Methods with ref parameters copy each value into an object array, run the script,
 * and copy the slot back in a finally block, so the script returns results by replacing slots.
 * Methods without ref parameters only pass the printer and their arguments.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

/// <summary>Represents a page printing mechanism.</summary>
internal sealed class ReportPrinter
{
    public ReportPrinter()
    {
        // CreateResources must come first: it is the only place the readonly fonts can get values,
        // and Initialize receives the printer with them already set.
        CreateResources(ref F, ref F2, ref F3, ref D, ref DirName, ref BoutDirs, ref BoutStrings, ref FTexts);
        Initialize();
    }

    /// <summary>
    /// Readonly, yet assigned through ref arguments in the constructor, which C# allows only during
    /// construction; after that they cannot be replaced.
    /// </summary>
    private readonly Font F;
    private readonly Font F2;
    private readonly Font F3;

    /// <summary>
    /// No C# method here assigns these fields; the scripts get the printer as their first argument.
    /// </summary>
    private StringFormat StrFormater;
    private PrintDocument D;
    private int RowIndex;
    private bool MorePages;
    private int BorderLeft;
    private int BorderTop;
    private string DirName;
    private ArrayList BoutDirs;
    private ArrayList BoutStrings;
    private List<string> FTexts;

    private void PrepareData()
    {
        object[] Args = new object[1];
        Args[0] = this;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "U\"t`iNK'![", Args);
    }

    /// <summary>
    /// Preview and PreviewMaintenance differ only in the script key they pass to Run.
    /// </summary>
    public void Preview()
    {
        object[] Args = new object[1];
        Args[0] = this;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "mFdM\\NK'![", Args);
    }

    public void PreviewMaintenance()
    {
        object[] Args = new object[1];
        Args[0] = this;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "J(]jCNK'![", Args);
    }

    /// <summary>
    /// The signature matches PrintEventHandler, so it can be attached to PrintDocument.BeginPrint.
    /// </summary>
    private void BeginPrint(object Sender, PrintEventArgs E)
    {
        object[] Args = new object[3];
        Args[0] = this;
        Args[1] = Sender;
        Args[2] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "0[u,DNK'![", Args);
    }

    /// <summary>
    /// The signature matches PrintPageEventHandler; the PrintPageEventArgs passed on carries the
    /// Graphics to draw on and the HasMorePages flag.
    /// </summary>
    private void PrintPage(
    object Sender,
    PrintPageEventArgs E)
    {
        object[] Args = new object[3];
        Args[0] = this;
        Args[1] = Sender;
        Args[2] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "md6!pNK'![", Args);
    }

    private void AdjustBounds(
    ref Rectangle Bounds,
    int First,
    int Second,
    int Third,
    int Fourth)
    {
        // Bounds is boxed into slot 1, so the script sees a copy; a change reaches the caller only
        // if the script stores a new Rectangle in that slot.
        object[] Args = new object[6];
        Args[0] = this;
        Args[1] = Bounds;
        Args[2] = First;
        Args[3] = Second;
        Args[4] = Third;
        Args[5] = Fourth;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "5Nn)fNK'![", Args);
        }

        finally
        {
            // Runs in finally, so the caller's Bounds is rewritten even when the script throws; a
            // slot holding anything but a Rectangle makes this cast throw.
            Bounds = (Rectangle)Args[1];
        }
    }

    private void DrawCell(
    ref RectangleF Bounds,
    string Text,
    Font CellFont,
    int First,
    int Second,
    int Third,
    int Fourth,
    PrintPageEventArgs E)
    {
        object[] Args = new object[9];
        Args[0] = this;
        // Slot 1 carries the cell rectangle in and, after Run, back out; the text, font, four ints
        // and page args are inputs only, because no slot but 1 is read afterwards.
        Args[1] = Bounds;
        Args[2] = Text;
        Args[3] = CellFont;
        Args[4] = First;
        Args[5] = Second;
        Args[6] = Third;
        Args[7] = Fourth;
        Args[8] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "Id2oRNK'![", Args);
        }

        finally
        {
            Bounds = (RectangleF)Args[1];
        }
    }

    private void BoutPrint(PrintPageEventArgs E)
    {
        // BoutPrint, CbrText and FaultPrint share one shape: the printer and the page args go to
        // the script, and nothing is copied back.
        object[] Args = new object[2];
        Args[0] = this;
        Args[1] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "?0%!+NK'![", Args);
    }

    private void CbrText(PrintPageEventArgs E)
    {
        object[] Args = new object[2];
        Args[0] = this;
        Args[1] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "OT1<$NK'![", Args);
    }

    private void FaultPrint(PrintPageEventArgs E)
    {
        object[] Args = new object[2];
        Args[0] = this;
        Args[1] = E;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "C&*aLNK'![", Args);
    }

    private void PrintColumnHeads(ref int B2, PrintPageEventArgs A)
    {
        object[] Args = new object[3];
        Args[0] = this;
        // B2 goes in as a boxed int and is read back from the same slot: if B2 was 100 and the
        // script stores 140 there, the caller sees 140.
        Args[1] = B2;
        Args[2] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, ">l'G@NK'![", Args);
        }

        finally
        {
            // Unboxing needs an int in the slot; a null throws NullReferenceException and a long
            // or short throws InvalidCastException, which replaces any exception the script
            // raised.
            B2 = (int)Args[1];
        }
    }

    private void PrintPermanentLines(
    int A,
    PrintPageEventArgs B)
    {
        // Unlike PrintColumnHeads and the MendVLine methods, the int here is passed by value, so
        // any change the script makes to slot 1 is dropped.
        object[] Args = new object[3];
        Args[0] = this;
        Args[1] = A;
        Args[2] = B;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "F9dedNK'![", Args);
    }

    private void MendVLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        // The eleven MendVLine variants share this body and differ only in the key string;
        // IndexOuter is input only, while B2 comes back through slot 1 as in PrintColumnHeads.
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "blE`aNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend2VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        // Same round trip of B2 as MendVLine, under its own script key.
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "gB*@qNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend3VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "59,ZDNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend4VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "%iL@fNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend5VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        // B2 is read back from slot 1 even when the script throws.
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "LDl/5NK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend6VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, ">83'XNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend7VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        // Same layout as the other variants: printer, B2, IndexOuter, page args.
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, ":_A\\JNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend8VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "65#9=NK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend9VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "8M?'aNK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend10VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "1an?ENK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private void Mend11VLine(
    ref int B2,
    int IndexOuter,
    PrintPageEventArgs A)
    {
        // Slot 1 must hold an int after Run, or the write-back below throws.
        object[] Args = new object[4];
        Args[0] = this;
        Args[1] = B2;
        Args[2] = IndexOuter;
        Args[3] = A;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, ",:/>1NK'![", Args);
        }

        finally
        {
            B2 = (int)Args[1];
        }
    }

    private static void CreateResources(
    ref Font Font1,
    ref Font Font2,
    ref Font Font3,
    ref PrintDocument Document,
    ref string Name,
    ref ArrayList Dirs,
    ref ArrayList Strings,
    ref List<string> Texts)
    {
        // Static, so no printer is passed; the script sees only the eight current values, and each
        // of them, null or not, is replaced from its slot afterwards.
        object[] Args = new object[8];
        Args[0] = Font1;
        Args[1] = Font2;
        Args[2] = Font3;
        Args[3] = Document;
        Args[4] = Name;
        Args[5] = Dirs;
        Args[6] = Strings;
        Args[7] = Texts;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();

        try
        {
            host.Run(stream, "FiBB%NK'![", Args);
        }

        finally
        {
            // All eight write-backs run in finally; if one cast fails, the ones after it are
            // skipped and keep their earlier values.
            Font1 = (Font)Args[0];
            Font2 = (Font)Args[1];
            Font3 = (Font)Args[2];
            Document = (PrintDocument)Args[3];
            Name = (string)Args[4];
            Dirs = (ArrayList)Args[5];
            Strings = (ArrayList)Args[6];
            Texts = (List<string>)Args[7];
        }
    }

    private void Initialize()
    {
        // Called by the constructor once CreateResources has filled the fields.
        object[] Args = new object[1];
        Args[0] = this;

        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        host.Run(stream, "lG/F@NK'![", Args);
    }
}
