/*
 * Provides a Windows Forms dialog whose every method hands its work to the script host from
 * ResourceLoader.AcquireRuntimeEngine. Each call passes the resource stream, a fixed key string
 * and an argument array that starts with the form. This covers setting up the controls, load and
 * OK-button handlers, the nine combo-box change handlers, key processing and disposal. Run is used
 * where no result is needed; ProcessCmdKey uses Invoke and reads back its result and its ref
 * argument.
 */
using System;
using System.IO;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BFDX.IO.Ports.Protocol_v1;
using BFDX.Windows.Forms;

public sealed class MainForm4 : Form
{
    string currentValue;
    List<Record> records;
    IContainer components;

    Button okButton;

    TableLayoutPanel tableLayoutPanel;
    Label label1;

    Label label2;

    ComboBox comboBox1;

    ComboBox comboBox2;

    Label label3;

    ComboBox comboBox3;

    Label label4;

    ComboBox comboBox4;
    ComboBox comboBox5;

    Label label5;
    ExNumericUpDown numericUpDown1;

    Label label6;
    Label label7;

    ComboBox comboBox6;

    Label label8;

    ComboBox comboBox7;

    Label label9;

    ComboBox comboBox8;
    ComboBox comboBox9;
    Label label10;

    /// <summary>
    /// Building the controls is itself handed to the engine through InitializeComponent, so nothing
    /// here assigns the control fields directly.
    /// </summary>
    public MainForm4()
    {
        InitializeComponent();
    }

    /// <summary>
    /// LoadValues, SaveValues and UpdateValues pass only the form, so whatever they read or write
    /// is reached through that instance.
    /// </summary>
    void LoadValues()
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), ",XIKPNK'![", new object[] {this});
    }

    void SaveValues()
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "#ZHeFNK'![", new object[] {this});
    }

    /// <summary>
    /// Handler arguments are ordered form, sender, event args, and each call fetches the engine and
    /// resource stream afresh.
    /// </summary>
    void MainForm4_Load(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "F.A8ONK'![", new object[] {this, sender, e});
    }

    void okButton_Click(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "fUn1bNK'![", new object[] {this, sender, e});
    }

    void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "(S?_KNK'![", new object[] {this, sender, e});
    }

    void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Gb:\"WNK'![", new object[] {this, sender, e});
    }

    void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "qjrh/NK'![", new object[] {this, sender, e});
    }

    void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Gb0qVNK'![", new object[] {this, sender, e});
    }

    void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "c^BfSNK'![", new object[] {this, sender, e});
    }

    void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "$CQp8NK'![", new object[] {this, sender, e});
    }

    void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "6CEjpNK'![", new object[] {this, sender, e});
    }

    void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "R[B+rNK'![", new object[] {this, sender, e});
    }

    void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "d[6&UNK'![", new object[] {this, sender, e});
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // The Message is boxed into index 1, so any change the engine makes lands in that boxed
        // copy, not in msg.
        object[] args = new object[] {this, msg, keyData};
        ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
        Stream stream = ResourceLoader.GetResourceStream();
        try
        {
            // Unlike Run, Invoke's result is used; it must be a boxed bool or the cast throws.
            return (bool)host.Invoke(stream, "FdnDPNK'![", args);
        }
        finally
        {
            // Copying index 1 back in finally carries the engine's changes to the ref parameter
            // even when Invoke throws.
            msg = (Message)args[1];
        }
    }

    /// <summary>
    /// This override makes no direct base.Dispose call; the engine receives the form and the
    /// disposing flag.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "n=#AuNK'![", new object[] {this, disposing});
    }

    void UpdateValues()
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "$=]'WNK'![", new object[] {this});
    }

    void InitializeComponent()
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Y=jq;NK'![", new object[] {this});
    }
}
