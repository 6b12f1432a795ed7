/*
 * Supplies a ToolStripProfessionalRenderer whose palette comes from a nested
 * ProfessionalColorTable, so strips drawn with it take their colours from the overrides below
 * instead of the system theme. The renderer adds only the square-corner setting, and the base
 * renderer reads the table while painting strip backgrounds, borders, selections, separators and
 * the image margin. Any colour not overridden keeps the ProfessionalColorTable default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ToolStripRendering
{
    /// <summary>
    /// Flat renderer in the main window's look: white and light grey strips, and the #007acc
    /// accent on hovered, pressed and checked items.
    /// </summary>
    public class MenuToolStripRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// The table has to be handed to the base constructor, because the renderer's ColorTable
        /// property is read-only afterwards.
        /// </summary>
        public MenuToolStripRenderer() : base(new MenuColorTable())
        {
            // With the default of true, the professional renderer rounds the tool strip's corners;
            // false keeps them square to match the flat fills.
            RoundedEdges = false;
        }

        private class MenuColorTable : ProfessionalColorTable
        {
            /// <summary>
            /// These are static readonly, so each colour is built once and shared by every renderer
            /// instance.
            /// </summary>
            private static readonly Color Accent = ColorTranslator.FromHtml("#007acc");
            private static readonly Color Hover = Color.FromArgb(229, 241, 251);
            private static readonly Color Light = Color.FromArgb(245, 245, 245);
            private static readonly Color Line = Color.FromArgb(204, 204, 204);

            /// <summary>
            /// Giving the gradient's begin, middle and end the same colour yields a flat fill with
            /// no visible gradient.
            /// </summary>
            public override Color ToolStripGradientBegin { get { return Color.White; } }
            public override Color ToolStripGradientMiddle { get { return Color.White; } }
            public override Color ToolStripGradientEnd { get { return Color.White; } }
            public override Color ToolStripBorder { get { return Color.White; } }
            public override Color ToolStripDropDownBackground { get { return Color.White; } }
            public override Color StatusStripGradientBegin { get { return Light; } }
            public override Color StatusStripGradientEnd { get { return Light; } }
            public override Color MenuStripGradientBegin { get { return Color.White; } }
            public override Color MenuStripGradientEnd { get { return Color.White; } }
            public override Color MenuBorder { get { return Line; } }
            /// <summary>
            /// A hovered menu item gets a Hover fill inside an Accent border.
            /// </summary>
            public override Color MenuItemBorder { get { return Accent; } }
            public override Color MenuItemSelected { get { return Hover; } }
            public override Color MenuItemSelectedGradientBegin { get { return Hover; } }
            public override Color MenuItemSelectedGradientEnd { get { return Hover; } }
            /// <summary>
            /// A pressed menu item uses Light, the same grey as the image margin and the status
            /// strip, rather than the Hover blue.
            /// </summary>
            public override Color MenuItemPressedGradientBegin { get { return Light; } }
            public override Color MenuItemPressedGradientMiddle { get { return Light; } }
            public override Color MenuItemPressedGradientEnd { get { return Light; } }
            public override Color ImageMarginGradientBegin { get { return Light; } }
            public override Color ImageMarginGradientMiddle { get { return Light; } }
            public override Color ImageMarginGradientEnd { get { return Light; } }
            public override Color ButtonSelectedBorder { get { return Accent; } }
            public override Color ButtonSelectedGradientBegin { get { return Hover; } }
            public override Color ButtonSelectedGradientMiddle { get { return Hover; } }
            public override Color ButtonSelectedGradientEnd { get { return Hover; } }
            /// <summary>
            /// Pressed buttons fill solid Accent while hovered ones only get Hover, so the two
            /// states look clearly different.
            /// </summary>
            public override Color ButtonPressedGradientBegin { get { return Accent; } }
            public override Color ButtonPressedGradientMiddle { get { return Accent; } }
            public override Color ButtonPressedGradientEnd { get { return Accent; } }
            /// <summary>
            /// Separators use the same grey as the menu border.
            /// </summary>
            public override Color SeparatorDark { get { return Line; } }
        }
    }
}
