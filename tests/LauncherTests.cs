/*
 * Drives frmMain, frmOptions and PressKey by calling their private fields and handlers through
 * reflection. Each test uses a fresh temporary folder and checks form state, written files or the
 * modal dialogs that appear. Clicks that end the application run on their own thread. Modal
 * dialogs are answered by a timer that is queued before the blocking call.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BZB_Launcher.Tests {
  public class LauncherTests {
    /// <summary>
    /// Throws if no private instance field has this name.
    /// </summary>
    static object Get(object o, string name) {
      return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Call(object o, string name, params object[] args) {
      o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    static string NewDir() {
      string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
      Directory.CreateDirectory(dir);
      return dir;
    }

    // Application.Exit ends the message loops of the thread it runs on, so each click that exits gets its own.
    static frmMain ClickOnOwnThread(string dir, string handler, Action<frmMain> whileModal = null) {
      frmMain f = null;
      Exception error = null;
      Thread t = new Thread(() => {
        try {
          f = new frmMain(dir);
          f.Show();
          whileModal?.Invoke(f);
          Call(f, handler, f, EventArgs.Empty);
        }
        catch (Exception ex) {
          error = ex;
        }
      });
      t.Start();
      t.Join();
      // An exception on the worker thread would not fail the test by itself, so it is carried out
      // and asserted here.
      Assert.Null(error);
      return f;
    }

    static void OnceModal(Action<Form> act) {
      // A Windows Forms timer ticks only inside a running message loop, so it fires within the
      // dialog's modal loop. It stops on the first tick, so it acts once, on the most recently
      // opened form.
      System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
      t.Tick += (s, e) => {
        t.Stop();
        act(Application.OpenForms.Cast<Form>().Last());
      };
      t.Start();
    }

    static void SendKey(Form p, Keys key) {
      // Invokes the protected OnKeyDown directly, so KeyDown subscribers run without a real
      // keystroke.
      typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { new KeyEventArgs(key) });
    }

    [Fact]
    public void StartShowsLayoutAndPressedButtons() {
      frmMain f = new frmMain(NewDir());
      f.Show();
      Assert.Equal(f.BackgroundImage.Size, f.ClientSize);
      foreach (string name in new[] { "pbutPlay", "pbutOptions", "pbutQuit" }) {
        PictureBox b = (PictureBox)Get(f, name);
        Call(f, name + "_MouseDown", b, null);
        Assert.Equal(b.Size, b.Image.Size);
        Call(f, name + "_MouseUp", b, null);
        Assert.Null(b.Image);
      }
      f.Close();
    }

    [Fact]
    public void PlayStartsGameInItsFolderAndCloses() {
      string dir = NewDir();
      // The script records its working directory in s and then renames it to started, so started
      // never appears half written.
      File.WriteAllText(Path.Combine(dir, "BZB.exe"), "#!/bin/sh\npwd > s; mv s started\n");
      Process.Start("chmod", "+x " + Path.Combine(dir, "BZB.exe")).WaitForExit();
      Assert.True(ClickOnOwnThread(dir, "pbutPlay_Click").IsDisposed);
      string started = Path.Combine(dir, "started");
      // Waits at most 100 × 50 ms, which is five seconds.
      for (int i = 0; i < 100 && !File.Exists(started); i++) Thread.Sleep(50);
      Assert.Equal(dir, File.ReadAllText(started).Trim());
    }

    [Fact]
    public void PlayWithoutGameShowsErrorThenCloses() {
      Form shown = null;
      // The timer is queued before the click, so it closes the error box that the click shows
      // modally.
      frmMain f = ClickOnOwnThread(NewDir(), "pbutPlay_Click", m => OnceModal(box => { shown = box; box.Close(); }));
      Assert.NotSame(f, shown);
      Assert.NotNull(shown);
      Assert.True(f.IsDisposed);
    }

    [Fact]
    public void QuitCloses() {
      Assert.True(ClickOnOwnThread(NewDir(), "pbutQuit_Click").IsDisposed);
    }

    [Fact]
    public void OptionsReadsConfigAndRebindsThroughPressKey() {
      string dir = NewDir();
      // "Fire=A" applies. "Jump=B" has an unknown name, "Nothing" is not a Keys member, and "Down"
      // lacks '=', so those rows keep their defaults.
      File.WriteAllLines(Path.Combine(dir, "controls.cfg"), new[] { "Fire=A", "Jump=B", "Left=Nothing", "Down" });
      frmOptions f = new frmOptions(dir);
      f.Show();
      ListView lv = (ListView)Get(f, "lvControls");
      lv.Items[0].Selected = true;
      string asked = null;
      OnceModal(p => {
        asked = ((PressKey)p).lblPressKeyLabel.Text;
        SendKey(p, Keys.W);
      });
      Call(f, "lvControls_ItemActivate", lv, EventArgs.Empty);
      Assert.Equal("Press a key for Up...", asked);
      string[] rows = { "Up=W", "Down=Down", "Left=Left", "Right=Right", "Fire=A" };
      Assert.Equal(rows, lv.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text));
      Assert.Equal(rows, File.ReadAllLines(Path.Combine(dir, "controls.cfg")));
      f.Close();
    }

    [Fact]
    public void OptionsShowsWhyTheConfigCannotBeWritten() {
      // The folder does not exist, so writing controls.cfg fails.
      frmOptions f = new frmOptions(Path.Combine(NewDir(), "missing"));
      f.Show();
      ListView lv = (ListView)Get(f, "lvControls");
      lv.Items[4].Selected = true;
      Form shown = null;
      OnceModal(p => {
        SendKey(p, Keys.X);
        // This is queued while PressKey is open, so it catches the error box shown after PressKey
        // closes.
        OnceModal(box => { shown = box; box.Close(); });
      });
      Call(f, "lvControls_ItemActivate", lv, EventArgs.Empty);
      Assert.NotNull(shown);
      Assert.IsNotType<PressKey>(shown);
      Assert.Equal("X", lv.Items[4].SubItems[1].Text);
      f.Close();
    }

    [Fact]
    public void PressKeyFitsAroundItsLabel() {
      PressKey p = new PressKey();
      p.lblPressKeyLabel.Text = "Press a key for a much longer control name...";
      Size atLoad = Size.Empty;
      p.Load += (s, e) => atLoad = p.lblPressKeyLabel.Size;
      p.Show();
      // PressKey must grow from the label's size at Load by 20 pixels wide and 50 tall.
      Assert.Equal(atLoad + new Size(20, 50), p.Size);
      p.Close();
    }
  }
}
