using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BFDX.IO;
using BFDX.Windows.Forms;

public sealed class MainForm : Form
{
	private int rowIndex;

	private int columnIndex;

	private string currentValue;

	private string defaultValue;

	private string messageText1;

	private string messageText2;

	private string messageText3;

	private string messageText4;

	private string messageText5;

	private string messageText6;

	private string messageText7;

	private string messageText8;

	private string messageText9;

	private bool isEditing;

	private TextBox editingTextBox;

	private ComboBox editingComboBox;

	private string oldValue;

	private string newValue;

	private int initialCount;

	private IContainer components;

	private TableLayoutPanel buttonPanel;

	private Button button1;

	private Button button2;

	private Button button3;

	private Button button4;

	private Button button5;

	private TableLayoutPanel headerPanel;

	private Label label1;

	private Label label2;

	private NumericUpDown countUpDown;

	private DataGridView grid;

	private DataGridViewTextBoxColumn textColumn1;

	private DataGridViewTextBoxColumn textColumn2;

	private DataGridViewTextBoxColumn textColumn3;

	private DataGridViewComboBoxColumn comboColumn1;

	private DataGridViewComboBoxColumn comboColumn2;

	private DataGridViewComboBoxColumn comboColumn3;

	private DataGridViewComboBoxColumn comboColumn4;

	private DataGridViewComboBoxColumn comboColumn5;

	private DataGridViewComboBoxColumn comboColumn6;

	private DataGridViewComboBoxColumn comboColumn7;

	private DataGridViewComboBoxColumn comboColumn8;

	public MainForm()
	{
		InitializeTexts(ref messageText1, ref messageText2, ref messageText3, ref messageText4, ref messageText5, ref messageText6, ref messageText7, ref messageText8, ref messageText9, ref initialCount);
		InitializeComponent();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "04g0)NK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void UpdateState()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "nHk5:NK'![", new object[]
		{
			this
		});
	}

	private void LoadRows()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), ":Buo@NK'![", new object[]
		{
			this
		});
	}

	private void SaveRows()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Yl]rHNK'![", new object[]
		{
			this
		});
	}

	private void UpdateButtons()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "U)o>UNK'![", new object[]
		{
			this
		});
	}

	private void ApplyTexts()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "?lP,eNK'![", new object[]
		{
			this
		});
	}

	private int ConvertIndex(int value)
	{
		return (int)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "", new object[]
		{
			this,
			value
		});
	}

	private void AddRow()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "W>1GSNK'![", new object[]
		{
			this
		});
	}

	private void RemoveRow()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "V_!jhNK'![", new object[]
		{
			this
		});
	}

	private void ClearRows()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "NAurZNK'![", new object[]
		{
			this
		});
	}

	private void OnButton1Click(object sender, EventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Waq-NNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnButton2Click(object sender, EventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Z\"K)XNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnButton3Click(object sender, EventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "*+k4lNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnButton4Click(object sender, EventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "HXVqqNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnButton5Click(object sender, EventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Sn!eANK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnFormClosed(object sender, FormClosedEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "#(2GlNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnGridCellEvent(object sender, DataGridViewCellEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "jaW;ONK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "&<;a2NK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		object[] args = new object[]
		{
			this,
			msg,
			keyData
		};
		ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
		Stream stream = ResourceLoader.GetResourceStream();
		try
		{
			return (bool)host.Invoke(stream, "OG/[TNK'![", args);
		}
		finally
		{
			msg = (Message)args[1];
		}
	}

	private string ConvertText(string value)
	{
		return (string)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "", new object[]
		{
			this,
			value
		});
	}

	private void SelectRow(int value)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "JXMLYNK'![", new object[]
		{
			this,
			value
		});
	}

	private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "%'#;JNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnGridCellEvent2(object sender, DataGridViewCellEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "7\"1/WNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnGridCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "aJY#YNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void OnGridCellEvent3(object sender, DataGridViewCellEventArgs e)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "[<mppNK'![", new object[]
		{
			this,
			sender,
			e
		});
	}

	private void SetRowCount(int value)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Ts'H:NK'![", new object[]
		{
			this,
			value
		});
	}

	protected override void Dispose(bool disposing)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "Z_EG?NK'![", new object[]
		{
			this,
			disposing
		});
	}

	private void ValidateRows()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "dmT4WNK'![", new object[]
		{
			this
		});
	}

	private static void InitializeTexts(ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int count)
	{
		object[] array = new object[]
		{
			text1,
			text2,
			text3,
			text4,
			text5,
			text6,
			text7,
			text8,
			text9,
			count
		};
		ScriptHost host = ResourceLoader.AcquireRuntimeEngine();
		Stream stream = ResourceLoader.GetResourceStream();
		try
		{
			host.Run(stream, "KFEm%NK'![", array);
		}
		finally
		{
			text1 = (string)array[0];
			text2 = (string)array[1];
			text3 = (string)array[2];
			text4 = (string)array[3];
			text5 = (string)array[4];
			text6 = (string)array[5];
			text7 = (string)array[6];
			text8 = (string)array[7];
			text9 = (string)array[8];
			count = (int)array[9];
		}
	}

	private void InitializeComponent()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "fFO\"'NK'![", new object[]
		{
			this
		});
	}
}
