/*
 * Probe subclasses PanelControl to expose its protected extended style and double-buffer flags.
 * One test shows a panel on a form and expects buffering plus the composited bit; the other
 * toggles enableFormLevelDoubleBuffering, expecting only that bit to clear and return.
 */
using System.Windows.Forms;
using Xunit;

namespace FlexibleTextBox
{
    public class PanelControlTests
    {
        /// <summary>
        /// Win32 WS_EX_COMPOSITED extended style bit.
        /// </summary>
        private const int Composited = 0x02000000;

        private class Probe : PanelControl
        {
            public int ExStyle
            {
                get { return CreateParams.ExStyle; }
            }

            public bool Buffered
            {
                get { return DoubleBuffered && GetStyle(ControlStyles.OptimizedDoubleBuffer); }
            }
        }

        [Fact]
        public void ShownPanelIsCompositedAndBuffered()
        {
            using (Form form = new Form())
            {
                Probe panel = new Probe();
                form.Controls.Add(panel);
                form.Show();
                Assert.True(panel.IsHandleCreated && panel.Buffered);
                Assert.Equal(Composited, panel.ExStyle & Composited);
            }
        }

        [Fact]
        public void OffClearsOnlyCompositedBit()
        {
            Probe panel = new Probe();
            int on = panel.ExStyle;
            panel.enableFormLevelDoubleBuffering = false;
            // Subtracting matches clearing only when the default style already has this bit set.
            Assert.Equal(on - Composited, panel.ExStyle);
            panel.enableFormLevelDoubleBuffering = true;
            Assert.Equal(on, panel.ExStyle);
        }
    }
}
