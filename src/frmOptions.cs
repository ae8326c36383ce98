/*
 * Lets the user view and rebind five named controls, storing them as Name=Key lines in
 * controls.cfg inside the given folder. mNames and mKeys are parallel arrays: an index picks a
 * name and its key everywhere. Load merges the file over the defaults and fills the list.
 * Activating a row asks PressKey for one key, updates that row and rewrites the whole file.
 */
using System;
using System.Windows.Forms;

namespace BZB_Launcher {
  public class frmOptions : System.Windows.Forms.Form {

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ListView lvControls;
    private System.Windows.Forms.ColumnHeader colControl;
    private System.Windows.Forms.ColumnHeader colKey;
    private System.Windows.Forms.Button butOK;
    public string mBZBDir;
    private string[] mNames = { "Up", "Down", "Left", "Right", "Fire" };
    private Keys[] mKeys = { Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.Space };

    public frmOptions(string sBZBDir) {
      InitializeComponent();
      mBZBDir = sBZBDir;
    }

    private void frmOptions_Load(object sender, System.EventArgs e) {
      // A line applies only if its name is in mNames, it splits into exactly two parts, and the
      // value names a Keys member. For example, "Fire=A" sets index 4 to Keys.A, while "Down" has
      // no '=' and is ignored.
      if (System.IO.File.Exists(mBZBDir+"\\controls.cfg")) {
        foreach (string sLine in System.IO.File.ReadAllLines(mBZBDir+"\\controls.cfg")) {
          string[] sParts = sLine.Split('=');
          int i = Array.IndexOf(mNames, sParts[0]);
          if (i >= 0 && sParts.Length == 2 && Enum.IsDefined(typeof(Keys), sParts[1])) {
            mKeys[i] = (Keys)Enum.Parse(typeof(Keys), sParts[1]);
          }
        }
      }
      lvControls.Items.Clear();
      for (int i = 0; i < mNames.Length; i++) {
        lvControls.Items.Add(new ListViewItem(new string[] { mNames[i], mKeys[i].ToString() }));
      }
    }

    private void lvControls_ItemActivate(object sender, System.EventArgs e) {
      // MultiSelect is off, so at most one row is selected.
      int i = lvControls.SelectedIndices[0];
      PressKey frmPressKey = new PressKey();
      frmPressKey.lblPressKeyLabel.Text = "Press a key for "+mNames[i]+"...";
      // The handler captures i, so the first key pressed rebinds the activated row and ends the
      // modal dialog.
      frmPressKey.KeyDown += delegate(object o, KeyEventArgs k) {
        mKeys[i] = k.KeyCode;
        frmPressKey.Close();
      };
      frmPressKey.ShowDialog(this);
      frmPressKey.Dispose();
      lvControls.Items[i].SubItems[1].Text = mKeys[i].ToString();
      // Every binding is written in mNames order, not just the changed one.
      string[] sLines = new string[mNames.Length];
      for (int j = 0; j < mNames.Length; j++) {
        sLines[j] = mNames[j]+"="+mKeys[j];
      }
      try {
        System.IO.File.WriteAllLines(mBZBDir+"\\controls.cfg", sLines);
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message);
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.lvControls = new System.Windows.Forms.ListView();
      this.colControl = new System.Windows.Forms.ColumnHeader();
      this.colKey = new System.Windows.Forms.ColumnHeader();
      this.butOK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lvControls
      // 
      this.lvControls.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colControl, this.colKey });
      this.lvControls.FullRowSelect = true;
      this.lvControls.Location = new System.Drawing.Point(10, 10);
      this.lvControls.MultiSelect = false;
      this.lvControls.Name = "lvControls";
      this.lvControls.Size = new System.Drawing.Size(220, 120);
      this.lvControls.TabIndex = 0;
      this.lvControls.View = System.Windows.Forms.View.Details;
      this.lvControls.ItemActivate += new System.EventHandler(this.lvControls_ItemActivate);
      // 
      // colControl
      // 
      this.colControl.Text = "Control";
      this.colControl.Width = 100;
      // 
      // colKey
      // 
      this.colKey.Text = "Key";
      this.colKey.Width = 100;
      // 
      // butOK
      // 
      this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.butOK.Location = new System.Drawing.Point(155, 140);
      this.butOK.Name = "butOK";
      this.butOK.Size = new System.Drawing.Size(75, 23);
      this.butOK.TabIndex = 1;
      this.butOK.Text = "OK";
      // 
      // frmOptions
      // 
      this.ClientSize = new System.Drawing.Size(240, 173);
      this.Controls.Add(this.lvControls);
      this.Controls.Add(this.butOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmOptions";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Options";
      this.Load += new System.EventHandler(this.frmOptions_Load);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
