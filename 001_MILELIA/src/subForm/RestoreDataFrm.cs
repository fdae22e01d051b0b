/*
 * Restores business data by overwriting the live database file with a chosen backup: Browse fills
 * the path, and Restore checks that the file exists, asks for confirmation, closes the business
 * connection and copies the file over. An empty or missing path fails the File.Exists check. The
 * dialog result becomes OK only when the copy succeeds; on failure the exception message is shown
 * and the dialog stays open.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BusinessLogicLayer;
using MILELIA.Common;

namespace MILELIA.subForm
{
    /// <summary>
    /// 数据恢复：选一个“数据备份”所存的数据库文件，关闭业务数据库连接后把它复制回业务数据库
    /// </summary>
    public partial class RestoreDataFrm : TemplateFrm
    {
        public RestoreDataFrm()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "数据库文件|*.mdb" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            string sourceFile = txtFile.Text.Trim();
            if (!File.Exists(sourceFile))
            {
                XtraMessageBox.Show("请选择要恢复的备份文件！");
                return;
            }
            if (XtraMessageBox.Show("当前的业务数据将被备份文件覆盖，确定要恢复吗？", "数据恢复",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            // The destination path is read from the connection's DataSource before the connection
            // is closed, and closing comes before the copy so the database file is not held open
            // while it is overwritten.
            string destFile = ConnectionBase.BusinessDataConnection.DataSource;
            ConnectionBase.CloseBusinessConn();
            Thread.Sleep(200);
            try
            {
                File.Copy(sourceFile, destFile, true);
                XtraMessageBox.Show("恢复完成!");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
