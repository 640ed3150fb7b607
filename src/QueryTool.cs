using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Query Tool window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class QueryTool : Form
    {
        public QueryTool()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // QueryTool
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "QueryTool";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Query Tool";
            this.ResumeLayout(false);
        }
    }
}
