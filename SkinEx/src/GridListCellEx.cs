/*
 * Grid list cell type whose new instances start with a dark grey text colour.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SkinEx.Controls
{
    public class GridListCellEx : DSkin.Controls.DSkinGridListCell
    {
        public GridListCellEx()
        {
            ForeColor = Color.FromArgb(64,64,64);
        }
    }
}
