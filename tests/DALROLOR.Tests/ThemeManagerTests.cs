/*
 * Checks ThemeManager.ChangeTheme by building controls, applying it once and comparing the
 * properties it leaves behind. A Form root gets the dark colours on every nested control and on
 * menu items at each drop-down level. It also gets per-type changes to links, combo boxes, text
 * boxes, separators, tooltips and fonts. A UserControl root gets the colours but keeps its fonts
 * and tooltips.
 */
using SYRIRO;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DALROLOR.Tests
{
    public class ThemeManagerTests
    {
        /// <summary>
        /// These are the background and foreground colours that every themed control and menu item
        /// is expected to carry.
        /// </summary>
        static readonly Color Back = Color.FromArgb(17, 17, 17);
        static readonly Color Fore = Color.FromArgb(239, 244, 255);

        [Fact]
        public void FormAndEveryNestedControlGetTheDarkTheme()
        {
            using (Form form = new Form())
            {
                // The panel and the button start with the same font, so the differing font outcome
                // asserted at the end depends on the control's type, not on its font. The button
                // sits inside the panel to show that theming reaches nested controls.
                Panel panel = new Panel { Font = new Font("Arial", 9F) };
                Button button = new Button { Font = new Font("Arial", 9F) };
                panel.Controls.Add(button);
                TextBox textBox = new TextBox();
                LinkLabel linkLabel = new LinkLabel();
                ComboBox comboBox = new ComboBox();

                MenuStrip menuStrip = new MenuStrip();
                ToolStripMenuItem file = new ToolStripMenuItem("File");
                ToolStripMenuItem recent = new ToolStripMenuItem("Recent");
                ToolStripMenuItem one = new ToolStripMenuItem("One");
                ToolStripSeparator menuSeparator = new ToolStripSeparator();
                // The menu separator sits two drop-down levels deep, where the theme is expected
                // to make it unavailable.
                recent.DropDownItems.AddRange(new ToolStripItem[] { one, menuSeparator, new ToolStripMenuItem("Two") });
                file.DropDownItems.Add(recent);
                menuStrip.Items.Add(file);

                ToolStrip toolStrip = new ToolStrip();
                ToolStripButton open = new ToolStripButton("Open");
                ToolStripSeparator toolSeparator = new ToolStripSeparator();
                // Save has its own tooltip and Open has none. This checks that an empty tooltip is
                // filled from the item's text while a set one is kept.
                ToolStripButton save = new ToolStripButton("Save") { ToolTipText = "Save the file" };
                toolStrip.Items.AddRange(new ToolStripItem[] { open, toolSeparator, save });

                form.Controls.AddRange(new Control[] { panel, textBox, linkLabel, comboBox, menuStrip, toolStrip });
                // The fonts are kept before theming so that Assert.Same and Assert.NotSame can
                // test whether the theme swapped in a new Font object.
                Font buttonFont = button.Font, panelFont = panel.Font;

                ThemeManager.ChangeTheme(form);

                foreach (Control control in new Control[] { form, panel, button, textBox, linkLabel, comboBox, menuStrip, toolStrip })
                {
                    Assert.Equal(Back, control.BackColor);
                    Assert.Equal(Fore, control.ForeColor);
                }
                foreach (ToolStripItem item in new ToolStripItem[] { file, recent, one })
                {
                    Assert.Equal(Back, item.BackColor);
                    Assert.Equal(Fore, item.ForeColor);
                }
                Assert.Equal(Color.LightBlue, linkLabel.LinkColor);
                Assert.Equal(FlatStyle.Flat, comboBox.FlatStyle);
                Assert.Equal(BorderStyle.FixedSingle, textBox.BorderStyle);
                // When Available is false, the menu separator is not shown. The tool strip's
                // separator stays and instead gains 10 pixels of margin on its left and right.
                Assert.False(menuSeparator.Available);
                Assert.Equal(new Padding(10, 0, 10, 0), toolSeparator.Margin);
                Assert.Equal("Open", open.ToolTipText);
                Assert.Equal("Save the file", save.ToolTipText);
                Assert.NotSame(buttonFont, button.Font);
                Assert.Same(panelFont, panel.Font);
            }
        }

        [Fact]
        public void UserControlKeepsItsFontsAndTooltips()
        {
            using (UserControl userControl = new UserControl())
            {
                Button button = new Button { Font = new Font("Arial", 9F) };
                ToolStrip toolStrip = new ToolStrip();
                ToolStripButton open = new ToolStripButton("Open");
                toolStrip.Items.Add(open);
                userControl.Controls.AddRange(new Control[] { button, toolStrip });
                Font buttonFont = button.Font, openFont = open.Font;

                // The same kinds of items sit under a UserControl root. The colours still change,
                // but the button's Font object and the tool button's font stay the same, and
                // Open's tooltip stays empty.
                ThemeManager.ChangeTheme(userControl);

                Assert.Equal(Back, button.BackColor);
                Assert.Same(buttonFont, button.Font);
                Assert.Same(openFont, open.Font);
                Assert.True(string.IsNullOrEmpty(open.ToolTipText));
            }
        }
    }
}
