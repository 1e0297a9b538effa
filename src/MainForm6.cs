/*
 * Defines a Windows Forms window that hands most of its behaviour to an engine. Most helpers and
 * handlers call ResourceLoader.AcquireRuntimeEngine(), then pass it
 * ResourceLoader.GetResourceStream(), a string key and an argument array. The form is the first
 * element of that array, and event handlers add sender and event args after it. The constructor
 * runs SetVersion first, so whatever the engine writes back into versionText and dispatcher is in
 * place before InitializeComponent runs. The page, grid, colour-count, zoom and mode handlers skip
 * the engine and call the shared CallDispatcher directly.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed class MainForm6 : Form
{
        private string bgfPath;
        /// <summary>
        /// DeleteXmlFile deletes the file this names, if one exists there.
        /// </summary>
        private string xmlPath;
        private string exePath;
        private string versionText;
        private string folderName;
        /// <summary>
        /// Shared target for the page, grid, colour, zoom and mode handlers, and owner of the
        /// stream that OnFormClosed closes. It gets its value from SetVersion's ref write-back in
        /// the constructor.
        /// </summary>
        private CallDispatcher dispatcher;
        private MainForm mainForm;
        private MainForm4 mainForm4;
        /// <summary>
        /// Released in Dispose(bool) when disposing is true; a null value is skipped by the check
        /// there.
        /// </summary>
        private IContainer components;

        public MainForm6()
        {
            // Must come before InitializeComponent. Both fields still hold their default null when
            // passed in, and both receive whatever the engine leaves in the argument slots.
            SetVersion(ref versionText, ref dispatcher);
            InitializeComponent();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            // Event-handler pattern: the array holds this, sender and e, and no value is read back
            // from Run.
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "d2%e(NK'![", new object[] { this, sender, e });
        }

        /// <summary>
        /// Closes the dispatcher's stream when the window goes away.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any exception from Close is discarded so closing continues, including the
                // NullReferenceException raised when dispatcher or its stream is null.
                this.dispatcher.stream.Close();
            }
            catch
            {
            }
        }

        private bool TryOpenFiles()
        {
            // Unlike Run, Invoke's result is used here. The returned object is unboxed to bool, so
            // null throws NullReferenceException and any other type throws InvalidCastException.
            return (bool) ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "h(atONK'![", new object[] { this });
        }

        private void ResetView()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "6oL!bNK'![", new object[] { this });
        }

        private void RemoveFiles()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "oh(1(NK'![", new object[] { this });
        }

        /// <summary>
        /// Adds every byte and keeps only the low eight bits, which is the sum modulo 256. An empty
        /// array returns 0, and a null array throws on data.Length.
        /// </summary>
        private byte ComputeChecksum(byte[] data)
        {
            byte sum = 0;
            int index = 0;
            while (index < data.Length)
            {
                // The cast truncates on each step. For {200, 100} the running sum goes 200, then
                // 300, which truncates to 44.
                sum = (byte) (sum + data[index]);
                index++;
            }
            return sum;
        }

        private void PreparePaths()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "^5@u4NK'![", new object[] { this });
        }

        private string CombinePath(string first, string second)
        {
            // The engine's result is cast to string: null passes through and any non-string object
            // throws InvalidCastException.
            return (string) ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "<&9SrNK'![", new object[] { this, first, second });
        }

        private void LoadSettings()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "FG5d:NK'![", new object[] { this });
        }

        private void SaveSettings()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "r.L,lNK'![", new object[] { this });
        }

        private void ApplySettings()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "pP+`iNK'![", new object[] { this });
        }

        private DialogResult ShowOpenDialog()
        {
            // Unboxes the engine result to DialogResult, so a null result throws instead of giving
            // DialogResult.None.
            return (DialogResult) ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "VbN55NK'![", new object[] { this });
        }

        private void LoadData()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "eq9$ENK'![", new object[] { this });
        }

        private void SaveData()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "8!K'qNK'![", new object[] { this });
        }

        private void ReadNames(byte[] data, ref string first, ref string second)
        {
            // first and second enter the array by value at slots 2 and 3; the engine can replace
            // those slots but cannot reach the caller's variables directly.
            object[] args = new object[] { this, data, first, second };
            ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
            Stream stream = ResourceLoader.GetResourceStream();
            try
            {
                host.Run(stream, "!DSW9NK'![", args);
            }
            finally
            {
                // Runs in finally, so the caller's ref variables get slots 2 and 3 even when Run
                // throws. A non-string in either slot makes the cast throw, and that exception
                // replaces any thrown by Run.
                first = (string) args[2];
                second = (string) args[3];
            }
        }

        private void ShowCredits()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "*3>3^NK'![", new object[] { this });
        }

        private void WriteChecksums()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "5,F=$NK'![", new object[] { this });
        }

        private void DeleteXmlFile()
        {
            // A null or missing xmlPath makes File.Exists return false, so nothing is deleted and
            // the form still gets OK.
            try
            {
                if (File.Exists(this.xmlPath))
                {
                    File.Delete(this.xmlPath);
                }
                // Reached only if the existence check and delete finish without throwing. For a
                // form shown modally, setting DialogResult closes it.
                base.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "BGQYiNK'![", new object[] { this, sender, e });
        }

        private void OnReloadClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), ";\\>(ONK'![", new object[] { this, sender, e });
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "=qHaUNK'![", new object[] { this, sender, e });
        }

        private void OnImportClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "[1eU^NK'![", new object[] { this, sender, e });
        }

        private void OnSaveDataClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "QkGI@NK'![", new object[] { this, sender, e });
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "pC`OJNK'![", new object[] { this, sender, e });
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "nL]f_NK'![", new object[] { this, sender, e });
        }

        private void OnCreditsClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "2(alMNK'![", new object[] { this, sender, e });
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "r%=%kNK'![", new object[] { this, sender, e });
        }

        /// <summary>
        /// The dispatcher's return value is ignored here. The same call supplies the first argument
        /// to SetMode in the mode handlers.
        /// </summary>
        private void OnPreviousClick(object sender, EventArgs e)
        {
            this.dispatcher.PreviousPage();
        }

        private void OnNextClick(object sender, EventArgs e)
        {
            // Same shape as OnPreviousClick; the value NextPage returns is dropped as well.
            this.dispatcher.NextPage();
        }

        /// <summary>
        /// Grid handlers pass width, then height.
        /// </summary>
        private void OnGrid32x32Click(object sender, EventArgs e)
        {
            // The grid items step down by halving one dimension at a time: 32x32, 32x16, 16x16,
            // 16x8 and so on to 1x1. Each handler supplies only constants.
            this.dispatcher.SetGridSize(32, 32);
        }

        private void OnGrid32x16Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(32, 16);
        }

        private void OnGrid16x16Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(16, 16);
        }

        private void OnGrid16x8Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(16, 8);
        }

        private void OnGrid8x8Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(8, 8);
        }

        private void OnGrid8x4Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(8, 4);
        }

        private void OnGrid4x4Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(4, 4);
        }

        private void OnGrid4x2Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(4, 2);
        }

        private void DeleteSaveFiles()
        {
            // Engine call with only the form in the array, like the other non-event helpers.
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "K=m8+NK'![", new object[] { this });
        }

        private void OnGrid2x2Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(2, 2);
        }

        private void InitializeEditor()
        {
            // Receives the form alone; no sender or event args are forwarded.
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "m'Vn8NK'![", new object[] { this });
        }

        private void OnGrid2x1Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(2, 1);
        }

        private void OnGrid1x1Click(object sender, EventArgs e)
        {
            this.dispatcher.SetGridSize(1, 1);
        }

        private void OnColors3Click(object sender, EventArgs e)
        {
            // Colour-count items pass fixed counts of 3, 5, 11 or 17.
            this.dispatcher.SetColorCount(3);
        }

        private void OnColors5Click(object sender, EventArgs e)
        {
            this.dispatcher.SetColorCount(5);
        }

        private void OnColors11Click(object sender, EventArgs e)
        {
            this.dispatcher.SetColorCount(11);
        }

        private void OnColors17Click(object sender, EventArgs e)
        {
            this.dispatcher.SetColorCount(17);
        }

        private void OnColorsAllClick(object sender, EventArgs e)
        {
            // The All item passes -1, a value no other colour item uses, rather than a count.
            this.dispatcher.SetColorCount(-1);
        }

        private void OnZoomOutClick(object sender, EventArgs e)
        {
            // Zoom takes a signed float step: -1 for zoom out and +1 for zoom in.
            this.dispatcher.Zoom(-1f);
        }

        private void OnZoomInClick(object sender, EventArgs e)
        {
            this.dispatcher.Zoom(1f);
        }

        private void OnExportAllClick(object sender, EventArgs e)
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "?o=\"+NK'![", new object[] { this, sender, e });
        }

        /// <summary>
        /// C# evaluates arguments left to right, so PreviousPage() always runs before NextPage(), and
        /// both run before SetMode. Reordering these calls changes the sequence of dispatcher calls.
        /// </summary>
        private void OnMode2Click(object sender, EventArgs e)
        {
            // The three mode handlers differ only in the final constant (2, 1 or 0). Each click
            // also makes one PreviousPage call and one NextPage call on the dispatcher before
            // SetMode.
            this.dispatcher.SetMode(this.dispatcher.PreviousPage(), this.dispatcher.NextPage(), 2);
        }

        private void OnMode1Click(object sender, EventArgs e)
        {
            this.dispatcher.SetMode(this.dispatcher.PreviousPage(), this.dispatcher.NextPage(), 1);
        }

        private void OnMode0Click(object sender, EventArgs e)
        {
            this.dispatcher.SetMode(this.dispatcher.PreviousPage(), this.dispatcher.NextPage(), 0);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit Dispose path. When disposing is
            // false, only the base class cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void UpdateTitle()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "U!\\p^NK'![", new object[] { this });
        }

        /// <summary>
        /// Static, so it reaches state only through its ref arguments: slot 0 carries the version
        /// text and slot 1 the dispatcher.
        /// </summary>
        private static void SetVersion(ref string version, ref CallDispatcher target)
        {
            object[] args = new object[] { version, target };
            ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
            Stream stream = ResourceLoader.GetResourceStream();
            try
            {
                host.Run(stream, "K/S[LNK'![", args);
            }
            finally
            {
                // Written back in finally, so the constructor's fields receive both slots even if
                // Run throws. A slot of the wrong type makes the cast throw InvalidCastException.
                version = (string) args[0];
                target = (CallDispatcher) args[1];
            }
        }

        /// <summary>
        /// Builds the form through the engine with only the form in the array. The constructor
        /// calls it after SetVersion, so dispatcher and versionText already hold their written-back
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "rAKUqNK'![", new object[] { this });
        }

        /// <summary>
        /// Declared without initialisers, so each control field is null until something assigns it;
        /// none of the C# methods in this class reads them.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        private System.Windows.Forms.ToolStripMenuItem menuItem13;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem14;
        private System.Windows.Forms.ToolStripMenuItem menuItem15;
        private System.Windows.Forms.ToolStripMenuItem menuItem16;
        private System.Windows.Forms.ToolStripMenuItem menuItem17;
        private System.Windows.Forms.ToolStripMenuItem menuItem18;
        private System.Windows.Forms.ToolStripMenuItem menuItem19;
        private System.Windows.Forms.ToolStripMenuItem menuItem20;
        private System.Windows.Forms.ToolStripMenuItem menuItem21;
        private System.Windows.Forms.ToolStripMenuItem menuItem22;
        private System.Windows.Forms.ToolStripMenuItem menuItem23;
        private System.Windows.Forms.ToolStripMenuItem menuItem24;
        private System.Windows.Forms.ToolStripMenuItem menuItem25;
        private System.Windows.Forms.ToolStripMenuItem menuItem26;
        private System.Windows.Forms.ToolStripButton toolButton1;
        private System.Windows.Forms.ToolStripButton toolButton2;
        private System.Windows.Forms.ToolStripButton toolButton3;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripButton toolButton4;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private System.Windows.Forms.ToolStripButton toolButton5;
        private System.Windows.Forms.ToolStripButton toolButton6;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel4;
        private System.Windows.Forms.ToolStripButton toolButton7;
        private System.Windows.Forms.ToolStripMenuItem menuItem27;
        private System.Windows.Forms.ToolStripMenuItem menuItem28;
        private System.Windows.Forms.ToolStripMenuItem menuItem29;
        private System.Windows.Forms.ToolStripMenuItem menuItem30;
        private System.Windows.Forms.ToolStripMenuItem menuItem31;
        private System.Windows.Forms.ToolStripSeparator separator6;
        private System.Windows.Forms.ToolStripMenuItem menuItem32;
        private System.Windows.Forms.ToolStripSeparator separator7;
        private System.Windows.Forms.ToolStripMenuItem menuItem33;
        private System.Windows.Forms.ToolStripSeparator separator8;
        private System.Windows.Forms.ToolStripMenuItem menuItem34;
        private System.Windows.Forms.ToolStripMenuItem menuItem35;
        private System.Windows.Forms.ToolStripMenuItem menuItem36;
        private System.Windows.Forms.ToolStripMenuItem menuItem37;
        private System.Windows.Forms.ToolStripButton toolButton8;
        private System.Windows.Forms.ToolStripMenuItem menuItem38;
        private System.Windows.Forms.ToolStripMenuItem menuItem39;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel5;
        private System.Windows.Forms.ToolStripButton toolButton9;
        private System.Windows.Forms.ToolStripMenuItem menuItem40;
        private System.Windows.Forms.ToolStripMenuItem menuItem41;
        private System.Windows.Forms.ToolStripMenuItem menuItem42;

}
