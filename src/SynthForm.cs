using System.Windows.Forms;

namespace ADRF6820
{
    /// <summary>
    /// The synthesizer window. Main creates it hidden and sets its size and place.
    /// </summary>
    public class SynthForm : Form
    {
    }
}
