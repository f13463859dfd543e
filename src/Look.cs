using System;
using System.Drawing;
using System.Windows.Forms;
namespace quavovo
{
    public partial class Look : Form
    {
        public Look()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the preview from the copied lists: the first picture is selected, so that the
        /// picture box shows it. With no pictures none is shown.
        /// </summary>
        public void start()
        {
            if (pic.Items.Count > 0)
            {
                pic.SelectedIndex = 0;
            }
        }

        private void pic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pic.SelectedIndex >= 0)
            {
                pictureBox1.Image = Image.FromFile(pic.SelectedItem.ToString());
            }
        }
    }
}
