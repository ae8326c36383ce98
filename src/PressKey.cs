/*
 * Shows a small fixed-border dialog with no control box, centred on its parent, holding one "Press
 * Any Key..." label. When it loads, it moves the label to (10, 10) and resizes the window to fit
 * the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BZB_Launcher {
  public class PressKey : System.Windows.Forms.Form {

    private System.ComponentModel.IContainer components = null;
    public System.Windows.Forms.Label lblPressKeyLabel;


    /// <summary>
    /// Components are disposed only for an explicit dispose; the base call runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
    private void InitializeComponent()
    {
      this.lblPressKeyLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblPressKeyLabel
      // 
      this.lblPressKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
      this.lblPressKeyLabel.AutoSize = true;
      this.lblPressKeyLabel.Location = new System.Drawing.Point(13, 10);
      this.lblPressKeyLabel.Name = "lblPressKeyLabel";
      this.lblPressKeyLabel.Size = new System.Drawing.Size(84, 13);
      this.lblPressKeyLabel.TabIndex = 0;
      this.lblPressKeyLabel.Text = "Press Any Key...";
      // 
      // PressKey
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ClientSize = new System.Drawing.Size(334, 28);
      this.ControlBox = false;
      this.Controls.Add(this.lblPressKeyLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "PressKey";
      this.Padding = new System.Windows.Forms.Padding(10);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Input Binding";
      this.Load += new System.EventHandler(this.PressKey_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    public PressKey() {
      InitializeComponent();
    }

    /// <summary>
    /// Overrides the designer's 334 by 28 client size with a window size fitted to the label.
    /// </summary>
    private void PressKey_Load(object sender, System.EventArgs e) {
      this.lblPressKeyLabel.Top = 10;
      this.lblPressKeyLabel.Left = 10;

      // The label auto-sizes to its text, so the form is fitted around it: an 84 by 13 label gives
      // 104 by 63.
      // Size includes the border and caption, unlike ClientSize.
      this.Size = new Size(10 + this.lblPressKeyLabel.Size.Width + 10, 25 + this.lblPressKeyLabel.Size.Height + 25);
    }
  }
}
