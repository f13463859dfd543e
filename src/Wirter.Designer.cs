namespace quavovo
{
    partial class Wirter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.pic = new System.Windows.Forms.ListBox();
            this.Music = new System.Windows.Forms.ListBox();
            this.ChooseDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.增加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除图片所选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除音乐所选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 60);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(405, 393);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(12, 33);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(405, 21);
            this.textBox2.TabIndex = 1;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(458, 459);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(102, 21);
            this.button3.TabIndex = 4;
            this.button3.Text = "预览效果";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(622, 458);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(102, 22);
            this.button4.TabIndex = 5;
            this.button4.Text = "保存日记";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // pic
            // 
            this.pic.FormattingEnabled = true;
            this.pic.ItemHeight = 12;
            this.pic.Location = new System.Drawing.Point(423, 34);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(343, 196);
            this.pic.TabIndex = 6;
            // 
            // Music
            // 
            this.Music.FormattingEnabled = true;
            this.Music.ItemHeight = 12;
            this.Music.Location = new System.Drawing.Point(423, 245);
            this.Music.Name = "Music";
            this.Music.Size = new System.Drawing.Size(343, 208);
            this.Music.TabIndex = 7;
            // 
            // ChooseDialog
            // 
            this.ChooseDialog.Multiselect = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加ToolStripMenuItem,
            this.移除ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(778, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 增加ToolStripMenuItem
            // 
            this.增加ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加音乐ToolStripMenuItem,
            this.增加图片ToolStripMenuItem});
            this.增加ToolStripMenuItem.Name = "增加ToolStripMenuItem";
            this.增加ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.增加ToolStripMenuItem.Text = "增加";
            // 
            // 增加音乐ToolStripMenuItem
            // 
            this.增加音乐ToolStripMenuItem.Name = "增加音乐ToolStripMenuItem";
            this.增加音乐ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.增加音乐ToolStripMenuItem.Text = "增加音乐";
            this.增加音乐ToolStripMenuItem.Click += new System.EventHandler(this.增加音乐ToolStripMenuItem_Click);
            // 
            // 增加图片ToolStripMenuItem
            // 
            this.增加图片ToolStripMenuItem.Name = "增加图片ToolStripMenuItem";
            this.增加图片ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.增加图片ToolStripMenuItem.Text = "增加图片";
            this.增加图片ToolStripMenuItem.Click += new System.EventHandler(this.增加图片ToolStripMenuItem_Click);
            // 
            // 移除ToolStripMenuItem
            // 
            this.移除ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.移除图片所选项ToolStripMenuItem,
            this.移除音乐所选项ToolStripMenuItem});
            this.移除ToolStripMenuItem.Name = "移除ToolStripMenuItem";
            this.移除ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.移除ToolStripMenuItem.Text = "移除";
            // 
            // 移除图片所选项ToolStripMenuItem
            // 
            this.移除图片所选项ToolStripMenuItem.Name = "移除图片所选项ToolStripMenuItem";
            this.移除图片所选项ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.移除图片所选项ToolStripMenuItem.Text = "移除图片所选项";
            this.移除图片所选项ToolStripMenuItem.Click += new System.EventHandler(this.移除图片所选项ToolStripMenuItem_Click);
            // 
            // 移除音乐所选项ToolStripMenuItem
            // 
            this.移除音乐所选项ToolStripMenuItem.Name = "移除音乐所选项ToolStripMenuItem";
            this.移除音乐所选项ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.移除音乐所选项ToolStripMenuItem.Text = "移除音乐所选项";
            this.移除音乐所选项ToolStripMenuItem.Click += new System.EventHandler(this.移除音乐所选项ToolStripMenuItem_Click);
            // 
            // Wirter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 482);
            this.Controls.Add(this.Music);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(786, 516);
            this.Name = "Wirter";
            this.Text = "阿琪日记本--branezo2010跨年作品";
            this.Load += new System.EventHandler(this.Wirter_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ListBox Music;
        private System.Windows.Forms.OpenFileDialog ChooseDialog;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 增加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加音乐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加图片ToolStripMenuItem;
        public System.Windows.Forms.ListBox pic;
        private System.Windows.Forms.ToolStripMenuItem 移除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除图片所选项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除音乐所选项ToolStripMenuItem;
    }
}
