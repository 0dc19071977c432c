/*
 * Tests for the controls library: each test builds controls, hosts them on a real Form through
 * Show, and pumps the message loop with Application.DoEvents so that handles, focus and painting
 * take effect before the asserts run. Probe subclasses call protected handlers such as OnMouseUp
 * and OnKeyPress to stand in for input that cannot be sent headless. WaitFor polls with the
 * message loop running, for the splash window that lives on another thread. The geometry tests
 * send form bounds through a string and back, and check that bad strings leave a form unchanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DALRERIX.Controls;
using DALRERIX.Controls.About;
using DALRERIX.Controls.Splash;
using DALRERIX.Utilities;
using Xunit;

namespace TalriRex.Tests
{
    // The controls (DALRERIXControls). Forms need DISPLAY (Xvfb). ComboBoxHoverEvent's Hover is not tested:
    // its WndProc P/Invokes user32.dll GetScrollInfo, which Mono does not have.
    public class ControlsTests
    {
        /// <summary>
        /// Manual placement at 0,0 keeps bounds predictable, and DoEvents lets handle creation,
        /// layout and focus messages run before the caller asserts; the caller owns the form and
        /// disposes it through using.
        /// </summary>
        static Form Show(params Control[] controls)
        {
            var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // The wait window lives on a pool thread, which may change OpenForms while it is read.
        static bool WaitFormOpen()
        {
            while (true)
            {
                // Enumerating OpenForms throws InvalidOperationException if another thread changes
                // the collection mid-read, so the loop retries until one read completes.
                try { return Application.OpenForms.OfType<WaitForm>().Any(); }
                catch (InvalidOperationException) { }
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds or 5000 ms pass, then evaluates it once more,
        /// so a condition that turns true on the last pass still counts and a timeout returns
        /// false.
        /// </summary>
        static bool WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
                Application.DoEvents();
            return condition();
        }

        /// <summary>
        /// Lets the theory click either probe without knowing its concrete type.
        /// </summary>
        interface IClick
        {
            void Click();
        }

        class TextProbe : TextBoxSel, IClick
        {
            /// <summary>
            /// Left button, one click, at point 2,2, no wheel delta.
            /// </summary>
            public void Click() { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)); }
        }

        class NumericProbe : NumericUpDownSel, IClick
        {
            public void Click() { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)); }
        }

        // Keyboard entry (focus moved in code) and the first click select all; a later click does
        // not. Real mouse input cannot be sent headless, so the click is OnMouseUp.
        [Theory]
        [InlineData(typeof(TextProbe))]
        [InlineData(typeof(NumericProbe))]
        public void SelectsAllOnEntry(Type type)
        {
            // Activator needs a parameterless constructor; five characters of text mean select-all
            // shows as SelectionLength 5.
            var control = (Control)Activator.CreateInstance(type);
            control.Text = "12345";
            var button = new Button();
            using (var form = Show(button, control))
            {
                // NumericUpDown keeps its text in a child TextBox.
                TextBox edit = control as TextBox ?? control.Controls.OfType<TextBox>().Single();
                // Setting ActiveControl moves focus in code, which is the keyboard-entry path.
                form.ActiveControl = control;
                Application.DoEvents();
                Assert.Equal(5, edit.SelectionLength);

                // Focus leaves, the selection collapses to a caret at 1, and the first click must
                // select all five characters again; the second click must keep the caret.
                form.ActiveControl = button;
                edit.Select(1, 0);
                ((IClick)control).Click();
                Assert.Equal(5, edit.SelectionLength);
                edit.Select(1, 0);
                ((IClick)control).Click();
                Assert.Equal(0, edit.SelectionLength);
            }
        }

        [Fact]
        public void ComboBoxAutoWidthWidensDropDownToWidestItem()
        {
            // A width of 60 is narrower than the long item, so only the control's own sizing can
            // make the drop-down wider.
            var combo = new ComboBoxAutoWidth { Width = 60 };
            combo.Items.AddRange(new object[] { "a", "a very long item that does not fit in sixty pixels" });
            using (Show(combo))
            {
                // Opening and closing the list triggers the sizing; 200 is well above the 60 set
                // here.
                combo.DroppedDown = true;
                Application.DoEvents();
                combo.DroppedDown = false;
                Application.DoEvents();
                Assert.True(combo.DropDownWidth > 200, "DropDownWidth " + combo.DropDownWidth);

                // A later opening sizes the list again, to items added since.
                int first = combo.DropDownWidth;
                // The wider DropDownWidth after the next opening shows that the width is measured
                // again each time.
                combo.Items.Add("an even longer item, added after the list was first opened and closed again");
                combo.DroppedDown = true;
                Application.DoEvents();
                combo.DroppedDown = false;
                Assert.True(combo.DropDownWidth > first, "DropDownWidth " + combo.DropDownWidth);
            }
        }

        /// <summary>
        /// Bound by property name through DisplayMember and ValueMember.
        /// </summary>
        class Item
        {
            public string Name { get; set; }
            public string Code { get; set; }
        }

        [Fact]
        public void ListBoxesBindAndReturnSelectedValues()
        {
            var strings = new ListBoxString { SelectionMode = SelectionMode.MultiExtended };
            var items = new ListBoxType<string> { SelectionMode = SelectionMode.MultiExtended, DisplayMember = "Name", ValueMember = "Code" };
            using (Show(strings, items))
            {
                strings.DataSource = new List<string> { "a", "b", "c" };
                items.DataSource = new List<Item> { new Item { Name = "One", Code = "1" }, new Item { Name = "Two", Code = "2" } };
                // "x" matches nothing and is dropped, and the result follows list order rather
                // than request order, so requesting c, x, a reads back a, c.
                strings.SelectedValues = new List<string> { "c", "x", "a" };
                items.SelectedValues = new List<string> { "2" };
                Assert.Equal(new[] { "a", "c" }, strings.SelectedValues);
                Assert.Equal(new[] { "2" }, items.SelectedValues);
                // Value "2" is the Code of the second item, so index 1.
                Assert.Equal(1, items.SelectedIndex);
            }
        }

        /// <summary>
        /// Handled set to true after OnKeyPress means the box rejected the character.
        /// </summary>
        class KeyProbe : NumericToolStripTextBox
        {
            public bool Swallows(char c)
            {
                var e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void NumericToolStripTextBoxTakesDigitsOnly()
        {
            var box = new KeyProbe();
            Assert.False(box.Swallows('7'));
            // Backspace must pass so digits can be deleted.
            Assert.False(box.Swallows('\b'));
            Assert.True(box.Swallows('a'));
            Assert.True(box.Swallows('-'));
            // Value is unsigned, and empty text reads as 0.
            Assert.Equal(0u, box.Value);
            box.Text = "4096";
            Assert.Equal(4096u, box.Value);
        }

        [Fact]
        public void SplashShowsAndClosesWaitWindow()
        {
            using (var parent = Show())
            {
                // The wait window appears on its own thread, so presence and closing are both
                // polled rather than checked at once.
                var splash = new Splash(parent, "Please wait");
                Assert.True(WaitFor(WaitFormOpen), "no wait window");
                splash.Dispose();
                Assert.True(WaitFor(() => !WaitFormOpen()), "wait window still open");
            }
        }

        [Fact]
        public void ProgressBarLabelDrawsBarAndText()
        {
            var bar = new ProgressBarLabel { Size = new Size(200, 20), BackColor = Color.White, ForeColor = Color.Black };
            // Both bar colors are the same pure red, so the filled area has one known color
            // whichever property paints it.
            bar.BarBackColor = bar.BarForeColor = Color.FromArgb(255, 0, 0);
            bar.Value = 25;
            bar.Text = new string('M', 20);
            using (var bitmap = new Bitmap(200, 20))
            {
                // DrawToBitmap renders the control without showing it; pixel 5 near the left must
                // lie in the fill, pixel 195 near the right in the white background, and any pixel
                // in columns 60 to 199 that is neither white nor red shows text drawn across the
                // unfilled part.
                bar.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 20));
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bitmap.GetPixel(5, 2).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(195, 2).ToArgb());
                // The text lies over the unfilled part too.
                Assert.Contains(Enumerable.Range(60, 140).SelectMany(x => Enumerable.Range(0, 20).Select(y => bitmap.GetPixel(x, y).ToArgb())),
                    argb => argb != Color.White.ToArgb() && argb != Color.FromArgb(255, 0, 0).ToArgb());
            }
        }

        [Fact]
        public void AboutBoxShowsAssemblyAndRaisesOkThenCloses()
        {
            // The library's own assembly gives a name and version the test can predict.
            var about = new AboutBox(typeof(AboutBox).Assembly);
            int clicks = 0;
            about.OkButtonClicked += (s, e) => clicks++;
            about.Show();
            Application.DoEvents();
            // Only top-level child controls are read, joined with "|".
            string texts = string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Contains("DALRERIXControls", texts);
            Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), texts);
            // Single asserts exactly one button; its click must raise OkButtonClicked once and
            // then dispose the form.
            about.Controls.OfType<Button>().Single().PerformClick();
            Application.DoEvents();
            Assert.Equal(1, clicks);
            Assert.True(about.IsDisposed);
        }

        [Fact]
        public void GeometryRoundTrips()
        {
            string geometry;
            using (var source = Show())
            {
                // Bounds set after Show, since StartPosition Manual from Show keeps them from
                // being moved.
                source.Bounds = new Rectangle(40, 50, 420, 310);
                geometry = FormUtils.GeometryToString(source);
            }
            using (var target = new Form())
            {
                // Applied before Show, and the bounds must survive the form being shown.
                FormUtils.GeometryFromString(geometry, target);
                target.Show();
                Assert.Equal(new Rectangle(40, 50, 420, 310), target.Bounds);
                Assert.Equal(FormWindowState.Normal, target.WindowState);
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("garbage")]
        [InlineData("1,2,300,400")]
        [InlineData("1,2,x,400,0")]
        [InlineData("1,2,300,400,9")]
        public void BadGeometryLeavesFormAsItIs(string geometry)
        {
            // Each input must be ignored without throwing: null, empty, non-numeric, only four
            // fields, a non-numeric field, or a fifth field of 9, which is no FormWindowState
            // value.
            using (var form = new Form { Bounds = new Rectangle(10, 20, 330, 240) })
            {
                FormUtils.GeometryFromString(geometry, form);
                Assert.Equal(new Rectangle(10, 20, 330, 240), form.Bounds);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }
    }
}
