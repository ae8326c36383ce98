using System;
using System.Drawing;
using System.Windows.Forms;
namespace BZB_Launcher {
    public class frmMain : System.Windows.Forms.Form {
        private System.Media.SoundPlayer mSound;
        private frmOptions frmOptions;
        public string mBZBDir;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.PictureBox pbutPlay;
        private System.Windows.Forms.PictureBox pbutOptions;
        private System.Windows.Forms.PictureBox pbutQuit;

        public frmMain(string sBZBDir) {
            InitializeComponent();
            mBZBDir = sBZBDir;
            mSound = new System.Media.SoundPlayer(BZB_Launcher.Properties.Resources.fire);
        }

        private void frmMain_Load(object sender, System.EventArgs e) {
            frmOptions=new frmOptions(mBZBDir);
        }

        private void pbutPlay_Click(object sender, System.EventArgs e) {
            mSound.PlaySync();
            try {
                System.IO.Directory.SetCurrentDirectory(mBZBDir);
                System.Diagnostics.Process.Start(mBZBDir+"\\BZB.exe");
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }

            Application.Exit();
        }


        private void pbutPlay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            pbutPlay.Image=BZB_Launcher.Properties.Resources.play_on;
        }

        private void pbutPlay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            pbutPlay.Image=null;
        }


        private void pbutOptions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            pbutOptions.Image=BZB_Launcher.Properties.Resources.options_on;
        }

        private void pbutOptions_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            pbutOptions.Image=null;
        }


        private void pbutQuit_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            pbutQuit.Image=BZB_Launcher.Properties.Resources.cancel_on;
        }

        private void pbutQuit_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            pbutQuit.Image=null;
        }

        private void pbutOptions_Click(object sender, System.EventArgs e) {
            mSound.Play();
            frmOptions.ShowDialog(this);
        }

        private void pbutQuit_Click(object sender, System.EventArgs e) {
            mSound.PlaySync();
            Application.Exit();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BZB_Launcher.frmMain));
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pbutPlay = new System.Windows.Forms.PictureBox();
            this.pbutOptions = new System.Windows.Forms.PictureBox();
            this.pbutQuit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbutPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbutOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbutQuit)).BeginInit();
            this.SuspendLayout();
            //
            // picLogo
            //
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = BZB_Launcher.Properties.Resources.bzb_logo;
            resources.ApplyResources(this.picLogo, "picLogo");
            this.picLogo.Name = "picLogo";
            this.picLogo.TabStop = false;
            //
            // pbutPlay
            //
            this.pbutPlay.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbutPlay, "pbutPlay");
            this.pbutPlay.Name = "pbutPlay";
            this.pbutPlay.TabStop = false;
            this.pbutPlay.Click += new System.EventHandler(this.pbutPlay_Click);
            this.pbutPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbutPlay_MouseDown);
            this.pbutPlay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbutPlay_MouseUp);
            //
            // pbutOptions
            //
            this.pbutOptions.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbutOptions, "pbutOptions");
            this.pbutOptions.Name = "pbutOptions";
            this.pbutOptions.TabStop = false;
            this.pbutOptions.Click += new System.EventHandler(this.pbutOptions_Click);
            this.pbutOptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbutOptions_MouseDown);
            this.pbutOptions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbutOptions_MouseUp);
            //
            // pbutQuit
            //
            this.pbutQuit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbutQuit, "pbutQuit");
            this.pbutQuit.Name = "pbutQuit";
            this.pbutQuit.TabStop = false;
            this.pbutQuit.Click += new System.EventHandler(this.pbutQuit_Click);
            this.pbutQuit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbutQuit_MouseDown);
            this.pbutQuit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbutQuit_MouseUp);
            //
            // frmMain
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = BZB_Launcher.Properties.Resources.browser_bg;
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pbutQuit);
            this.Controls.Add(this.pbutOptions);
            this.Controls.Add(this.pbutPlay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TransparencyKey = System.Drawing.Color.FromArgb(252, 0, 255);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbutPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbutOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbutQuit)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
