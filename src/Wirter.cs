/*
 * Lets the user write a diary title and body, gather image and media file paths in two list boxes,
 * preview them in a Look window and save them to an Access database through OLE DB. The menu
 * handlers fill and prune the lists through one shared multi-select file dialog. The preview and
 * save buttons both refuse more than 30 entries in either list. Saving writes one diary row, then
 * one row per image and one per media path, all linked by the same timestamp string, using a
 * connection and command that every insert shares.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
namespace quavovo
{
    public partial class Wirter : Form
    {
        public Wirter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reused by every insert. OLE DB binds "?" placeholders by position, so parameters are
        /// cleared each time and added in the same order as the column list.
        /// </summary>
        OleDbCommand command = new OleDbCommand();
        /// <summary>
        /// Points to userdata\Diary\Diary.mdb under the application folder through the Jet 4.0
        /// provider. It is held open only while an insert runs.
        /// </summary>
        OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\userdata\\Diary\\Diary.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");

        private void 增加音乐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filter is reset on each call because the image handler uses the same dialog with
            // its own filter.
            this.ChooseDialog.Filter = "wma文件|*.wma|mp3文件|*.mp3|AVI|*.avi|WAV|*.WAV";
            // Multiselect is set in the designer, so FileNames holds every chosen path. Paths are
            // appended without a duplicate check, so picking the same file twice lists it twice.
            if (ChooseDialog.ShowDialog() == DialogResult.OK&&ChooseDialog.FileNames.Length>0)
            {
                for (int i = 0; i <= ChooseDialog.FileNames.Length - 1; i++)
                {
                    this.Music.Items.Add(ChooseDialog.FileNames[i]);
                }
            }
            // Leaves the dialog's file name box empty for the next opening.
            ChooseDialog.FileName = "";
        }

        private void 增加图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the music handler, but filtered to image extensions and filling the pic
            // list.
            this.ChooseDialog.Filter = "jpg文件|*.jpg|bmp文件|*.bmp|gif文件|*.gif|png文件|*.png";
            if (ChooseDialog.ShowDialog() == DialogResult.OK && ChooseDialog.FileNames.Length > 0)
            {
                for (int i = 0; i <= ChooseDialog.FileNames.Length - 1; i++)
                {
                    this.pic.Items.Add(ChooseDialog.FileNames[i]);
                }
            }
            ChooseDialog.FileName = "";
        }

        private void button3_Click(object sender, EventArgs e)
        {

            // Look is created before the checks, so every branch has to dispose of it. The music
            // branch disposes it before returning, and the other branches reach the Dispose at the
            // end.
            Look look = new Look(); 
            if (this.Music.Items.Count>30)
            {
                MessageBox.Show("音乐大于30首，请移除一些", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                look.Dispose();
                return;
            }
            else if (this.pic.Items.Count>30)
            {
                MessageBox.Show("图片张数大于30张，请移除一些", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // This form's single-line textBox2 goes to look.textBox1, the multi-line textBox1
                // goes to look.textBox2, and the current time goes to look.textBox3.
                look.textBox1.Text = textBox2.Text;
                look.textBox2.Text = textBox1.Text;
                look.textBox3.Text = DateTime.Now.ToString();
                for (int i = 0; i <= Music.Items.Count - 1; i++)
                {
                    look.Music.Items.Add(Music.Items[i].ToString());
                }
                for (int i = 0; i <= pic.Items.Count - 1; i++)
                {
                    look.pic.Items.Add(pic.Items[i].ToString());
                }          
                // start runs on the filled lists before the modal ShowDialog blocks until Look is
                // closed.
                look.start(); 
                look.ShowDialog();
            }
            look.Dispose();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Captured once so the diary row and all its image and media rows carry the identical
            // string. For example, a diary with 2 images and 1 track writes 1 + 2 + 1 = 4 rows
            // that share this value.
            string time = DateTime.Now.ToString();
            // Checks run in this order: body, title, music count, image count. The first one that
            // fails shows a message and nothing is written.
            if (this.textBox1.Text=="")
            {
                MessageBox.Show("请写日记内容！", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.textBox2.Text == "")
            {
                MessageBox.Show("请写日记标题！", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.Music.Items.Count > 30)//判断音乐增加首数有无超过30首
            {
                MessageBox.Show("音乐大于30首，请移除一些", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.pic.Items.Count > 30)//判断图片增加张数有无超过30张
            {
                MessageBox.Show("图片张数大于30张，请移除一些", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    // Saving only proceeds when the shared connection is closed. Each insert below
                    // opens and closes it again, and an error closes it too.
                    if (connection.State == ConnectionState.Closed)
                    {
                        connection.Open();
                        command.CommandText = "INSERT INTO 日记(日记标题,日记,日期) VALUES(?,?,?)";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("?", textBox2.Text);
                        command.Parameters.AddWithValue("?", textBox1.Text);
                        command.Parameters.AddWithValue("?", time);
                        command.CommandType = CommandType.Text;
                        command.Connection = connection;
                        // The INSERT runs through ExecuteReader, and the reader is closed before
                        // the connection closes.
                        OleDbDataReader dr = command.ExecuteReader();
                        dr.Close();
                        connection.Close();
                        // Each image gets its own open, insert and close. If one insert throws,
                        // the rows written before it stay in the database and the catch closes the
                        // connection.
                        for(int i=0;i<=pic.Items.Count - 1;i++)
                        {
                            connection.Open();
                            command.CommandText = "INSERT INTO 图片(日期,图片路径1) VALUES(?,?)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("?", time);
                            command.Parameters.AddWithValue("?", pic.Items[i].ToString());
                            command.CommandType = CommandType.Text;
                            command.Connection = connection;
                            OleDbDataReader dr1 = command.ExecuteReader();
                            dr1.Close();
                            connection.Close();
                        }
                        for (int i = 0; i <= Music.Items.Count - 1; i++)
                        {
                            connection.Open();
                            command.CommandText = "INSERT INTO 多媒体路径(日期,多媒体路径1) VALUES(?,?)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("?", time);
                            command.Parameters.AddWithValue("?", Music.Items[i].ToString());
                            command.CommandType = CommandType.Text;
                            command.Connection = connection;
                            OleDbDataReader dr1 = command.ExecuteReader();
                            dr1.Close();
                            connection.Close();
                        }
                        MessageBox.Show("保存成功！", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The lists and text boxes are cleared only after every insert has
                        // succeeded, so a failed save leaves the user's input in place.
                        this.pic.Items.Clear();
                        this.Music.Items.Clear();
                        this.textBox1.Text = "";
                        this.textBox2.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("对不起，数据库正在连接中，无法保存记录", "阿琪软件", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                }
                catch (Exception ex)
                {
                    connection.Close();
                    MessageBox.Show("对不起，软件发生错误，错误是：" + ex.Message, "阿琪软件");
                }
            }
        }

        /// <summary>
        /// Wired to Load in the designer. Removing it also means removing that subscription in
        /// InitializeComponent.
        /// </summary>
        private void Wirter_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares each index with SelectedIndex and removes the match. With no selection,
        /// SelectedIndex is -1 and nothing is removed.
        /// </summary>
        private void 移除图片所选项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= pic.Items.Count - 1; i++)
            {
                if (pic.SelectedIndex == i)
                {
                    pic.Items.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Same approach as the image removal, applied to the Music list.
        /// </summary>
        private void 移除音乐所选项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Music.Items.Count; i++)
            {
                if (i == Music.SelectedIndex)
                {
                    Music.Items.RemoveAt(i);
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
