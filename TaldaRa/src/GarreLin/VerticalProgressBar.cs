/*
 * A ProgressBar that turns on double buffering and adds one extra bit to the native window style
 * used when its handle is created.
 */
namespace GarreLin
{
    using System.Windows.Forms;

    public class VerticalProgressBar : ProgressBar
    {
        public VerticalProgressBar()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.Style |= 0x04;
                return cp;
            }
        }
    }
}
