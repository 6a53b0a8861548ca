/*
 * Shows a zoomed loading animation; the constructor only builds the designer layout.
 */
#region Using directives
using System.Windows.Forms; 
#endregion

namespace DalsaBex.ALMELIA.UC
{
    public partial class widgetLoading : UserControl
    {
        // Constructor
        public widgetLoading()
        {
            InitializeComponent();
        }
    }
}
