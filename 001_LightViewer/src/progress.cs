using System.Windows.Forms;

namespace LightViewer
{
    /// <summary>
    /// Small window with a progress bar, shown while a preview file is read.
    /// </summary>
    public class progress : Form
    {
        private ProgressBar progressBar;

        public progress()
        {
            Text = "Loading...";
            ClientSize = new System.Drawing.Size(300, 40);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            progressBar = new ProgressBar();
            progressBar.Dock = DockStyle.Fill;
            Controls.Add(progressBar);
        }

        /// <summary>
        /// Closes and lets the window system take the window away at once, as the caller goes on
        /// without pumping WinForms messages.
        /// </summary>
        public new void Close()
        {
            base.Close();
            Application.DoEvents();
        }

        public void setvalue(int percent)
        {
            if (IsDisposed)
            {
                return;
            }
            progressBar.Value = percent;
            Application.DoEvents();
        }
    }
}
