// Stand-in for the Visual Studio connection dialog (Microsoft.Data.ConnectionUI, Windows-only):
// own code, only the members TaldaRa calls (GV.cs). A plain dialog with the connection string in
// one text box and OK/Cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataSource
    {
        DataSource(string name, string displayName) { Name = name; DisplayName = displayName; }

        public static DataSource SqlDataSource { get; } = new DataSource("MicrosoftSqlServer", "Microsoft SQL Server");

        public string Name { get; }
        public string DisplayName { get; }
    }

    public class DataConnectionDialog : IDisposable
    {
        /// <summary>
        /// Never read: the dialog shows only a connection string box, while the library dialog
        /// offers a choice among these data sources.
        /// </summary>
        public ICollection<DataSource> DataSources { get; } = new List<DataSource>();
        public string ConnectionString { get; set; } = "";

        /// <summary>Shows the dialog; OK stores the edited text in ConnectionString.</summary>
        public static DialogResult Show(DataConnectionDialog dialog)
        {
            if (dialog == null)
                throw new ArgumentNullException(nameof(dialog));
            using (var form = new Form { Text = "Connection", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                                         MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(520, 110) })
            {
                var label = new Label { Text = "Connection string:", Location = new Point(10, 12), AutoSize = true };
                var box = new TextBox { Text = dialog.ConnectionString, Location = new Point(10, 34), Width = 500, Name = "ConnectionString" };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(350, 72) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(435, 72) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                    dialog.ConnectionString = box.Text;
                return result;
            }
        }

        public void Dispose() { }
    }
}
