/*
 * Collects a MySQL server, database, user and password, opens a connection from them, and shows
 * either "Connected!" or the error message in labelStatus. The open connection stays in the public
 * field connect for other code to use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace V6
{
    /// <summary>
    /// The connection to the MySQL database that the converter logs each render to (table xcodes).
    /// The converter writes its rows while labelStatus reads "Connected!".
    /// </summary>
    public class SQL : Form
    {
        public MySqlConnection connect;
        public Label labelStatus;
        private TextBox textBoxServer;
        private TextBox textBoxDatabase;
        private TextBox textBoxUser;
        private TextBox textBoxPassword;
        private Button buttonConnect;
        private Button buttonClose;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;

        public SQL()
        {
            InitializeComponent();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // The old connection is closed before it is replaced, so repeated clicks don't leave
            // earlier connections open.
            if (connect != null) connect.Close();
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
            csb.Server = textBoxServer.Text;
            csb.Database = textBoxDatabase.Text;
            csb.UserID = textBoxUser.Text;
            csb.Password = textBoxPassword.Text;
            try
            {
                // If the constructor throws, connect keeps the old, now closed, connection. If
                // Open throws, connect holds the new unopened one. In both cases labelStatus shows
                // the exception text instead of "Connected!".
                connect = new MySqlConnection(csb.ConnectionString);
                connect.Open();
                labelStatus.Text = "Connected!";
            }
            catch (Exception ex)
            {
                labelStatus.Text = ex.Message;
            }
        }

        private void InitializeComponent()
        {
            this.labelStatus = new Label();
            this.textBoxServer = new TextBox();
            this.textBoxDatabase = new TextBox();
            this.textBoxUser = new TextBox();
            this.textBoxPassword = new TextBox();
            this.buttonConnect = new Button();
            this.buttonClose = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Server";
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new Point(90, 12);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new Size(200, 20);
            this.textBoxServer.Text = "localhost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Database";
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Location = new Point(90, 38);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new Size(200, 20);
            this.textBoxDatabase.Text = "v6";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "User";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new Point(90, 64);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new Size(200, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(90, 90);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(200, 20);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new Point(90, 118);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(95, 24);
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Location = new Point(195, 118);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(95, 24);
            this.buttonClose.Text = "Close";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new Point(12, 150);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(280, 40);
            this.labelStatus.Text = "Not connected";
            // 
            // SQL
            // 
            this.AcceptButton = this.buttonConnect;
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(304, 196);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDatabase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelStatus);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "SQL";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SQL";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
