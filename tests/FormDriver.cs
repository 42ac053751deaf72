/*
 * Drives a shown Form1 for the tests by reaching its fields and event handlers through reflection,
 * so each simulated tree selection, mouse move, click or menu choice runs the form's own code.
 * Pixel helpers then measure the two bitmaps of drawPicture: Image holds the finished sheet and
 * BackgroundImage the preview. The static dialog helpers must be armed before the action that
 * opens a modal dialog, because that action does not return until the dialog closes. Test
 * parallelization is switched off for the assembly, so OnNextDialog only finds a dialog from the
 * running test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _3DPartsDraw.Tests
{
    /// <summary>
    /// Form1 を Program.Main と同じように作り、利用者の操作（ツリー選択・マウス移動・クリック・メニュー）を
    /// フォーム自身のイベントハンドラー経由で行うテスト用の操作役。
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        /// <summary>
        /// Includes non-public members so private controls and handlers of Form1 can be reached by
        /// name.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 Form;

        public FormDriver()
        {
            Form = new Form1();
            // Mono の TreeView はハンドルができるまで AfterSelect を起こさないため、起動時と同じく表示する
            Form.Show();
        }

        /// <summary>
        /// GetField and GetMethod return null for a misspelt name, and the call then fails with
        /// NullReferenceException. Call passes args straight to Invoke, so handlers receive them as
        /// (sender, e).
        /// </summary>
        public T Get<T>(string name) => (T)typeof(Form1).GetField(name, All).GetValue(Form);
        public void Set(string name, object value) => typeof(Form1).GetField(name, All).SetValue(Form, value);
        public object Call(string name, params object[] args) => typeof(Form1).GetMethod(name, All).Invoke(Form, args);

        /// <summary>部品ツリーから名前の一致するノードを選ぶ（AfterSelect が走る）。</summary>
        public void Select(string nodeText)
        {
            var tree = Get<TreeView>("treeView1");
            // First searches in pre-order, so with duplicate texts the topmost match wins, and it
            // throws if no node has the text. Assigning SelectedNode raises AfterSelect as a
            // user's choice would.
            TreeNode node = Flatten(tree.Nodes).First(n => n.Text == nodeText);
            tree.SelectedNode = node;
        }

        /// <summary>
        /// Yields every node depth-first, each parent before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Flatten(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// Move sends no button and zero clicks, while Click sends one click; the sender is null in
        /// both.
        /// </summary>
        public void Move(int x, int y) => Call("DrawPicture_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        public void Click(int x, int y, MouseButtons button = MouseButtons.Left) => Call("DrawPicture_MouseDown", null, new MouseEventArgs(button, 1, x, y, 0));
        public void Menu(string itemName) => Get<ToolStripMenuItem>(itemName).PerformClick();

        /// <summary>図面（描画レイヤー）の画像。</summary>
        public Bitmap Sheet => (Bitmap)Get<PictureBox>("drawPicture").Image;
        /// <summary>プレビュー（マウス移動時の背景）の画像。</summary>
        public Bitmap Preview => (Bitmap)Get<PictureBox>("drawPicture").BackgroundImage;

        /// <summary>透明でない画素の外接矩形（何も無ければ Rectangle.Empty）。</summary>
        public static Rectangle InkBounds(Bitmap bmp) => Bounds(bmp, c => c.A != 0);

        /// <summary>条件に合う画素の外接矩形。</summary>
        public static Rectangle Bounds(Bitmap bmp, Func<Color, bool> match)
        {
            // Starts with an inverted box so the first match sets all four edges; x1 still being
            // -1 means nothing matched. Right and bottom are exclusive: one matching pixel at (5,
            // 7) yields Rectangle(5, 7, 1, 1).
            int x0 = int.MaxValue, y0 = int.MaxValue, x1 = -1, y1 = -1;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (match(bmp.GetPixel(x, y)))
                    {
                        x0 = Math.Min(x0, x); y0 = Math.Min(y0, y);
                        x1 = Math.Max(x1, x); y1 = Math.Max(y1, y);
                    }
            return x1 < 0 ? Rectangle.Empty : Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
        }

        /// <summary>次に開くモーダルダイアログを、開いたあとで act に渡して閉じさせる。</summary>
        public static void OnNextDialog(Action<System.Windows.Forms.Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // dialog's own message loop while the caller is blocked, polling every 300 ms until a
            // modal form is open.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopped and disposed before act runs, so act runs only once.
                timer.Stop();
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>done が成り立つまで（長くても 60 秒）メッセージを処理しながら待つ。</summary>
        public static void WaitFor(Func<bool> done)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // Returns silently when the 60 seconds run out, leaving the caller's next assertion to
            // report the failure.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>ダイアログ内の文字列 text のボタンを押す（Mono の共通ダイアログは自分のボタンで結果を決める）。</summary>
        public static void Press(Control dialog, string text)
        {
            // Walks the control tree depth-first, clicking a button whose text matches and
            // descending into every other child.
            foreach (Control c in dialog.Controls)
            {
                if (c is Button b && b.Text == text) { b.PerformClick(); return; }
                Press(c, text);
            }
        }

        public void Dispose()
        {
            // saveFlag is cleared before disposal so the form is torn down in its nothing-unsaved
            // state.
            Set("saveFlag", false);
            Form.Dispose();
        }
    }
}
