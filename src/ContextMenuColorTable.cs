/*
 * Overrides ProfessionalColorTable so menus drawn with this table get a dark grey drop-down, a
 * darker border and a lighter grey, orange-outlined highlight.
 */
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Dark colours for the context menus, handed to a ToolStripProfessionalRenderer.
    /// </summary>
    public class ContextMenuColorTable : ProfessionalColorTable
    {
        public override Color ToolStripDropDownBackground { get { return Color.FromArgb(50, 50, 55); } }
        /// <summary>
        /// All three margin stops return the drop-down background, so the image margin draws flat
        /// with no visible gradient.
        /// </summary>
        public override Color ImageMarginGradientBegin { get { return Color.FromArgb(50, 50, 55); } }
        public override Color ImageMarginGradientMiddle { get { return Color.FromArgb(50, 50, 55); } }
        public override Color ImageMarginGradientEnd { get { return Color.FromArgb(50, 50, 55); } }
        public override Color MenuBorder { get { return Color.FromArgb(25, 25, 30); } }
        public override Color MenuItemBorder { get { return Color.DarkOrange; } }
        public override Color MenuItemSelected { get { return Color.FromArgb(80, 80, 85); } }
    }
}
