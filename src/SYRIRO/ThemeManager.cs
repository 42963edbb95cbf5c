/*
 * Applies a dark color scheme to a form or user control and everything nested in it. ChangeTheme
 * collects all descendant controls through GetAll, recolors each one, optionally rebuilds its font
 * with a size offset, and applies per-type tweaks. Tool strips get a renderer that draws no border
 * or separators, plus padding and tooltips copied from item text. Menu strips have every menu item
 * recolored and gain handlers that swap the foreground to the background color while a dropdown is
 * open or an item is hovered. Handlers are added on every call, so theming the same form twice
 * subscribes them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYRIRO
{
    public class ThemeManager
    {
        /// <summary>
        /// Added to every rebuilt font size; at 0 a 9 pt font stays 9 pt, so fonts are recreated
        /// without changing size.
        /// </summary>
        private static int INCREASE_FONT_SIZE = 0;
        public static void ChangeTheme(Form form, bool changeFont = true, bool changeTooltip = true)
        {
            // The cast selects the ContainerControl overload below, since Form derives from
            // ContainerControl.
            ChangeTheme((ContainerControl)form, changeFont, changeTooltip);
        }

        public static void ChangeTheme(UserControl userControl)
        {
            // User controls are only recolored; their fonts and tooltips stay as designed.
            ChangeTheme(userControl, false, false);
        }

        public static void ChangeTheme(ContainerControl form, bool changeFont = true, bool changeTooltip = true)
        {
            // GetAll yields descendants only, so the root itself is colored separately below.
            IEnumerable<Control> list = GetAll(form);

            form.BackColor = Color.FromArgb(17, 17, 17);
            form.ForeColor = Color.FromArgb(239, 244, 255);


            foreach (Control item in list)
            {
                item.BackColor = Color.FromArgb(17, 17, 17);
                item.ForeColor = Color.FromArgb(239, 244, 255);

                if (changeFont)
                {
                    // Panels and user controls keep their font; every other control gets a copy of
                    // its font with the size offset applied.
                    if (item as Panel == null && (item as UserControl) == null)
                        item.Font = new System.Drawing.Font(item.Font.Name, item.Font.Size + INCREASE_FONT_SIZE, item.Font.Style, item.Font.Unit, item.Font.GdiCharSet, item.Font.GdiVerticalFont);
                }

                if (item is LinkLabel)
                {
                    LinkLabel linkLabel = item as LinkLabel;
                    linkLabel.LinkColor = Color.LightBlue;
                }

                if (item is ComboBox)
                {
                    ComboBox comboBox = item as ComboBox;
                    comboBox.FlatStyle = FlatStyle.Flat;
                }

                if (item is TextBox)
                {
                    TextBox textBox = item as TextBox;
                    textBox.BorderStyle = BorderStyle.FixedSingle;
                }




                // MenuStrip derives from ToolStrip, so it must be tested first; the else keeps a
                // menu strip from also getting the tool strip treatment.
                if (item is MenuStrip)
                {
                    ChangeBackForeColorMenuStrip(item as MenuStrip);

                }
                else if (item is ToolStrip)
                {
                    ChangeBackForeColorToolStrip(item as ToolStrip, changeFont, changeTooltip);
                }



            }
        }

        private static void ChangeBackForeColorToolStrip(ToolStrip toolStrip, bool changeFont = true, bool changeTooltip = true)
        {
            // Only the left side gets 10 pixels of padding; the other sides are set to zero.
            toolStrip.Padding = new Padding(0) { Left = 10 };
            toolStrip.Renderer = new ToolStripOverride();

            foreach (ToolStripItem item in toolStrip.Items)
            {
                if (item is ToolStripSeparator)
                {
                    item.Margin = new Padding(0) { Left = 10, Right = 10 };
                }

                if (changeTooltip)
                {
                    // Existing tooltips are kept; an item gets its text as a tooltip only when it
                    // has text and no tooltip.
                    if (string.IsNullOrWhiteSpace(item.ToolTipText) && !string.IsNullOrWhiteSpace(item.Text))
                    {
                        item.ToolTipText = item.Text;
                    }
                }

                if (changeFont)
                {
                    item.Font = new System.Drawing.Font(item.Font.Name, item.Font.Size + INCREASE_FONT_SIZE, item.Font.Style, item.Font.Unit, item.Font.GdiCharSet, item.Font.GdiVerticalFont);
                }
            }
        }

        private static void ChangeBackForeColorMenuStrip(MenuStrip menuStrip)
        {
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();
            // The foreach casts each top-level entry to ToolStripMenuItem, so any other item type
            // here throws InvalidCastException.
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                items.AddRange(GetItems(item));
                item.BackColor = Color.FromArgb(17, 17, 17);
                item.ForeColor = Color.FromArgb(239, 244, 255);

                // Top-level items react to their dropdown opening and closing, while the nested
                // items collected in items react to mouse hover instead.
                item.DropDownClosed += MenuItem_DropDownClosed;
                item.DropDownOpened += MenuItem_DropDownOpened;
            }

            foreach (ToolStripMenuItem item in items)
            {
                item.BackColor = Color.FromArgb(17, 17, 17);
                item.ForeColor = Color.FromArgb(239, 244, 255);

                item.MouseEnter += MenuItem_MouseEnter;
                item.MouseLeave += MenuItem_MouseLeave;
            }
        }

        private static void MenuItem_MouseLeave(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            menuItem.ForeColor = Color.FromArgb(239, 244, 255);
        }

        private static void MenuItem_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            menuItem.ForeColor = Color.FromArgb(17, 17, 17);
        }

        private static void MenuItem_DropDownOpened(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            menuItem.ForeColor = Color.FromArgb(17, 17, 17);
        }

        private static void MenuItem_DropDownClosed(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            menuItem.ForeColor = Color.FromArgb(239, 244, 255);
        }

        private static IEnumerable<ToolStripMenuItem> GetItems(ToolStripMenuItem item)
        {
            // Walks dropdowns depth first and yields children before their parent, never the
            // starting item itself; starting at File for File > Export > PDF, it yields PDF, then
            // Export.
            for (var i = 0; i < item.DropDownItems.Count; i++)
            {
                if (item.DropDownItems[i] is ToolStripMenuItem)
                {
                    var dropDownItem = item.DropDownItems[i] as ToolStripMenuItem;

                    if (dropDownItem.HasDropDownItems)
                        foreach (var subItem in GetItems(dropDownItem))
                            yield return subItem;

                    yield return dropDownItem;
                }
                else if (item.DropDownItems[i] is ToolStripSeparator)
                {
                    // Separators are hidden as a side effect of enumeration, which runs in full
                    // when AddRange consumes the sequence.
                    item.DropDownItems[i].Visible = false;
                }

            }
        }

        private static IEnumerable<Control> GetAll(Control control)
        {
            var controls = control.Controls.Cast<Control>();

            // For each direct child, its whole subtree comes first and the direct children follow,
            // so deeper controls precede shallower ones.
            return controls.SelectMany(ctrl => GetAll(ctrl))
                                      .Concat(controls);
        }

        private class ToolStripOverride : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// Empty overrides suppress the border and separator drawing of the professional
            /// renderer.
            /// </summary>
            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {

            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
            }
        }
    }
}
