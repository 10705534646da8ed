/*
 * Shows a form whose scrolling panel holds forty stacked text boxes, to exercise the panel's
 * buffering.
 */
using System.Windows.Forms;

namespace FlexibleTextBox
{
    static class Program
    {
        static void Main(string[] args)
        {
            Form form = new Form();
            PanelControl panel = new PanelControl { Dock = DockStyle.Fill, AutoScroll = true };
            // Any command-line argument turns form-level double buffering off; no arguments leaves
            // it on.
            panel.enableFormLevelDoubleBuffering = args.Length == 0;
            for (int i = 0; i < 40; i++)
            {
                panel.Controls.Add(new TextBox { Top = i * 30 });
            }
            form.Controls.Add(panel);
            Application.Run(form);
        }
    }
}
