using System.Windows.Forms;

namespace WindowsApplication2
{
    /// <summary>
    /// The base form of the program's dialogs.
    /// </summary>
    public class Form_Example : Form
    {
    }
}

namespace WindowsApplication2.DAL
{
    public class Form_Example : WindowsApplication2.Form_Example
    {
    }
}
