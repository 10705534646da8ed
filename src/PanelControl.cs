using System.Windows.Forms;


namespace FlexibleTextBox
{
    public class PanelControl : System.Windows.Forms.Panel
    {
        private const int WS_EX_COMPOSITED = 0x02000000;
        private int originalExStyle = -1;
        /// <summary>
        /// CreateParams is read when the window handle is created, so changing this affects
        /// painting only after the handle is recreated.
        /// </summary>
        public bool enableFormLevelDoubleBuffering = true;

        protected override CreateParams CreateParams
        {
            get
            {
                // Captures the base extended style once, on first read; -1 marks "not yet
                // captured".
                if (originalExStyle == -1)
                {
                    originalExStyle = base.CreateParams.ExStyle;
                }


                CreateParams result = base.CreateParams;
                if (enableFormLevelDoubleBuffering)
                {
                    result.ExStyle |= WS_EX_COMPOSITED; // WS_EX_Compositor-Stile setzen
                }
                else
                {
                    // Clears only the composited bit, keeping any
                    // other bits base added since.
                    result.ExStyle &= ~WS_EX_COMPOSITED;
                }

                return result;
            }
        }


        public PanelControl()
        {
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        
    }
}
