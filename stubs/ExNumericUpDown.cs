using System.Windows.Forms;

/// <summary>Stand-in for the outside library's numeric up-down control, used here only as a type.</summary>
namespace BFDX.Windows.Forms
{
    internal class ExNumericUpDown : NumericUpDown
    {
    }
}
