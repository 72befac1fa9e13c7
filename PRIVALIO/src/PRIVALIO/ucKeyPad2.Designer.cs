namespace PRIVALIO
{
    partial class ucKeyPad2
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

        /// <summary>
        /// Twelve 95 x 95 keys in four rows of three: 1-9, then C, 0, E.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            string keys = "123456789C0E";
            for (int i = 0; i < keys.Length; i++)
            {
                System.Windows.Forms.Button b = new System.Windows.Forms.Button();
                b.Name = "btn" + keys[i];
                b.Text = keys[i].ToString();
                b.BackColor = System.Drawing.Color.White;
                b.Location = new System.Drawing.Point(5 + 100 * (i % 3), 5 + 100 * (i / 3));
                b.Size = new System.Drawing.Size(95, 95);
                b.TabStop = false;
                b.Click += new System.EventHandler(this.btn_Click);
                this.Controls.Add(b);
            }
            this.Name = "ucKeyPad2";
            this.Size = new System.Drawing.Size(301, 399);
            this.ResumeLayout(false);
        }
    }
}
