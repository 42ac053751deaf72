/*
 * Drives the drawing form through detail editing in Form2, copy and flipped paste,
 * rectangle-select saving, part loading and the file menus. Results are checked by the sheet's
 * pixels and by files in a temporary folder. Dialogs are answered ahead of time: a handler is
 * registered with OnNextDialog before the action that opens the dialog. Choose, Cancel and Answer
 * set a file name, press a button and can queue a handler for a dialog that follows in turn. Ink
 * means alpha above 100, and InkIn and Below measure it in parts of the sheet, so an original and
 * its copy can be compared.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    /// <summary>詳細編集、コピー＆ペースト、矩形選択保存、部品読込、ファイル（新規作成・開く・保存・印刷・終了）。</summary>
    public class EditFileJobTests
    {
        /// <summary>
        /// Binding flags for the private instance fields and methods that the tests read and invoke
        /// by reflection.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// The folder is created once for the class. CreateDirectory returns the folder when it
        /// already exists. Most tests delete their own file first, so leftovers from earlier runs
        /// do not count.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "edit-file-tests")).FullName;

        // 角が (200,200) の「Γ」形: 右へ 60、下へ 40 の 2 本の直線
        static void Gamma(FormDriver d)
        {
            d.Select("直線(位置指定)");
            // Each pair of clicks makes one line, and both lines start at the corner (200, 200).
            d.Click(200, 200);
            d.Click(260, 200);
            d.Click(200, 200);
            d.Click(200, 240);
        }

        /// <summary>
        /// Places one ボルト(表) with yobi1ComboBox at "10", moving to (x, y) before clicking there, as
        /// the part tests do.
        /// </summary>
        static void Bolt(FormDriver d, int x, int y)
        {
            d.Select("ボルト(表)");
            d.Get<ComboBox>("yobi1ComboBox").SelectedItem = "10";
            d.Move(x, y);
            d.Click(x, y);
        }

        // 範囲内の不透明なインクの外接矩形（図面座標）
        static Rectangle InkIn(Bitmap bmp, Rectangle area)
        {
            // Clone copies only the area, so Bounds sees just those pixels. A found box is then
            // shifted back by the area's origin into sheet coordinates. An empty result is
            // returned unshifted.
            using (var part = bmp.Clone(area, bmp.PixelFormat))
            {
                Rectangle r = FormDriver.Bounds(part, c => c.A > 100);
                return r.IsEmpty ? r : new Rectangle(r.X + area.X, r.Y + area.Y, r.Width, r.Height);
            }
        }

        /// <summary>
        /// The full-width band from y to 1188, the sheet height these tests assume. For example,
        /// Below(400) is (0, 400, 846, 788).
        /// </summary>
        static Rectangle Below(int y) => new Rectangle(0, y, 846, 1188 - y);
        static bool Ink(Bitmap bmp, int x, int y) => bmp.GetPixel(x, y).A > 100;

        // Γ を囲む 2 点で範囲を選び、カーソルを貼る先 (500,700) へ動かす
        static void CopyGamma(FormDriver d)
        {
            // The corners (180, 180) and (280, 260) enclose the Γ that Gamma draws.
            d.Click(180, 180);
            d.Move(280, 260);
            d.Click(280, 260);
            // The last move leaves the cursor at (500, 700), where the callers click to paste.
            d.Move(500, 700);
        }

        // 次のファイルダイアログで file を選んで決定し（ok が false なら取り消し）、then があれば続けて行う
        static void Choose(FileDialog dialog, string file, Action then = null, bool ok = true)
        {
            // The name is set before the dialog opens, so it is the file accepted when the OK
            // button is pressed.
            dialog.FileName = file;
            FormDriver.OnNextDialog(f =>
            {
                // Thumbnail creation is stopped before any button is pressed.
                StopThumbnails(dialog);
                ((Button)(ok ? f.AcceptButton : f.CancelButton)).PerformClick();
                // then runs after the button, so anything it queues waits for the next dialog,
                // such as a message box that the chosen file leads to.
                then?.Invoke();
            });
        }

        // 次のファイルダイアログを、前の名前 file のまま取り消す
        static void Cancel(FileDialog dialog, string file) => Choose(dialog, file, null, false);

        // Mono のファイルダイアログは別スレッドで PNG の縮小表示を作り、ロックを持ったまま Invoke で UI スレッドを待つ。
        // そのままボタンで閉じると UI スレッドが同じロックを待って止まるので、作成を止め、途中の Invoke を済ませてから押す
        static void StopThumbnails(FileDialog dialog)
        {
            // mwfFileView is the private view inside Mono's FileDialog. Its thumbCreator is read
            // again on each poll, because it may appear or change.
            object view = typeof(FileDialog).GetField("mwfFileView", Hidden).GetValue(dialog);
            FormDriver.WaitFor(() =>
            {
                object creator = view.GetType().GetField("thumbCreator", Hidden).GetValue(view);
                // With no creator there is no lock to wait for.
                if (creator == null) return true;
                // stopped is set first so the thread ends its work. TryEnter fails while the
                // thread still holds lockobject, and the poll returns false until the lock is
                // free. A successful enter is released at once.
                creator.GetType().GetField("stopped", Hidden).SetValue(creator, true);
                object lockObject = creator.GetType().GetField("lockobject", Hidden).GetValue(creator);
                if (!Monitor.TryEnter(lockObject)) return false;
                Monitor.Exit(lockObject);
                return true;
            });
        }

        // 次のメッセージボックスの文を控えて button を押し、then があれば続けて行う
        static Func<string> Answer(string button, Action then = null)
        {
            // The handler stores text, and the caller reads it through the returned function only
            // after the action that shows the box.
            string text = null;
            FormDriver.OnNextDialog(f =>
            {
                text = (string)f.GetType().GetField("msgbox_text", Hidden).GetValue(f);
                // then runs before the press, so a dialog that the pressed button opens, such as a
                // save dialog after Yes, already has its handler.
                then?.Invoke();
                FormDriver.Press(f, button);
            });
            return () => text;
        }

        /// <summary>
        /// Calls Form2's private mouse-down handler with a left click. x and y are passed
        /// multiplied by 4, so (40, 5) arrives as (160, 20).
        /// </summary>
        static void MouseDown(Form2 f, int x, int y) =>
            typeof(Form2).GetMethod("ErasePictureBox_MouseDown", Hidden).Invoke(f, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, x * 4, y * 4, 0) });

        [Fact]
        public void DetailEditErasesAndDotsInTheLineColourStepsBackAndPutsTheRegionBack()
        {
            using (var d = new FormDriver())
            {
                d.Select("直線(位置指定)");
                // A line from x 380 to 460 at y 500 puts ink across the middle of the editing
                // region.
                d.Click(380, 500);
                d.Click(460, 500);
                // The line colour is set to red, so the dot drawn later must come out red on the
                // sheet.
                d.Set("lineColor", Color.Red);
                d.Menu("詳細編集ToolStripMenuItem");
                int row = -1;
                Size size = Size.Empty;
                FormDriver.OnNextDialog(f =>
                {
                    var edit = (Form2)f;
                    var region = (Bitmap)edit.erasePictureBox.Image;
                    size = region.Size;
                    // row is the first row with ink in column 40, which is the line.
                    // FirstOrDefault gives 0 if no row has ink.
                    row = Enumerable.Range(0, 50).FirstOrDefault(y => region.GetPixel(40, y).A > 100);
                    FormDriver.Press(f, "消しゴム");
                    MouseDown(edit, 40, row);
                    FormDriver.Press(f, "点打ち");
                    // Two dots at (10, 5) and (11, 5). やり直し then takes back only the second dot,
                    // as the checks at (383, 472) and (384, 472) show.
                    MouseDown(edit, 10, 5);
                    MouseDown(edit, 11, 5);
                    FormDriver.Press(f, "やり直し");
                    FormDriver.Press(f, "OK");
                });
                // The click at (413, 492) puts the edited region back. The checks take its
                // top-left as (373, 467), which is 40 and 25 less, half of 80 × 50.
                d.Click(413, 492);
                Assert.Equal(new Size(80, 50), size);
                // 領域の左上は (373, 467)
                Assert.False(Ink(d.Sheet, 413, 467 + row));
                Assert.True(Ink(d.Sheet, 412, 467 + row));
                // Dot (10, 5) lands at (373 + 10, 467 + 5) in the line colour.
                Assert.Equal(Color.Red.ToArgb(), d.Sheet.GetPixel(383, 472).ToArgb());
                Assert.False(Ink(d.Sheet, 384, 472));
            }
        }

        /// <summary>
        /// Calls the private move handler with the left button held and zero clicks, as during a
        /// drag.
        /// </summary>
        static void MouseMove(Form2 f, int x, int y) =>
            typeof(Form2).GetMethod("ErasePictureBox_MouseMove", Hidden).Invoke(f, new object[] { null, new MouseEventArgs(MouseButtons.Left, 0, x * 4, y * 4, 0) });

        [Fact]
        public void DetailEditUndoStepsBackTheFirstClickAndADragAndOkHandsBackThePicture()
        {
            using (var d = new FormDriver())
            {
                d.Select("直線(位置指定)");
                d.Click(380, 500);
                d.Click(460, 500);
                d.Menu("詳細編集ToolStripMenuItem");
                bool erased = false, clickUndone = false, dragUndone = false;
                FormDriver.OnNextDialog(f =>
                {
                    var edit = (Form2)f;
                    Func<Bitmap> region = () => (Bitmap)edit.erasePictureBox.Image;
                    int row = Enumerable.Range(0, 50).FirstOrDefault(y => region().GetPixel(40, y).A > 100);
                    FormDriver.Press(f, "消しゴム");
                    MouseDown(edit, 40, row);
                    // The erased pixel must be fully transparent, not just lighter.
                    erased = region().GetPixel(40, row).A == 0;
                    FormDriver.Press(f, "やり直し");
                    clickUndone = region().GetPixel(40, row).A > 100;
                    // A press and two moves form one drag. A single やり直し must restore all three
                    // pixels, so the drag counts as one step.
                    MouseDown(edit, 30, row);
                    MouseMove(edit, 31, row);
                    MouseMove(edit, 32, row);
                    FormDriver.Press(f, "やり直し");
                    dragUndone = new[] { 30, 31, 32 }.All(x => region().GetPixel(x, row).A > 100);
                    FormDriver.Press(f, "OK");
                });
                // The sheet is copied before the click, so the ink bounds can be compared after
                // the region is put back.
                Bitmap before = new Bitmap(d.Sheet);
                d.Click(413, 492);
                Assert.True(erased);
                Assert.True(clickUndone);
                Assert.True(dragUndone);
                // Both edits were taken back, so the region goes back unchanged and the ink bounds
                // are as before.
                Assert.Equal(FormDriver.InkBounds(before), FormDriver.InkBounds(d.Sheet));
            }
        }

        // modes: 順に選ぶメニュー（最後の選択が貼り付け方を決める）
        [Theory]
        [InlineData("通常ToolStripMenuItem", false, false)]
        [InlineData("左右反転ToolStripMenuItem", true, false)]
        [InlineData("上下反転ToolStripMenuItem", false, true)]
        [InlineData("左右反転ToolStripMenuItem 通常ToolStripMenuItem", false, false)]
        [InlineData("上下反転ToolStripMenuItem コピーToolStripMenuItem コピーToolStripMenuItem", false, false)]
        public void CopyPasteFollowsTheCursorAndPastesFlippedAsChosen(string modes, bool lr, bool ud)
        {
            using (var d = new FormDriver())
            {
                Gamma(d);
                // Menus are chosen in order. In the last two rows, 通常 after 左右反転 clears the flip,
                // and コピー after 上下反転 pastes unflipped.
                foreach (string mode in modes.Split(' ')) d.Menu(mode);
                CopyGamma(d);
                // Dark pixels in the preview show that the copy follows the cursor before the
                // click.
                Assert.False(FormDriver.Bounds(d.Preview, c => c.R < 60 && c.G < 60 && c.B < 60).IsEmpty);
                d.Click(500, 700);
                // src is the Γ in the top 400 rows and dst is the pasted copy below them. Their
                // sizes must match within three pixels.
                Rectangle src = InkIn(d.Sheet, new Rectangle(0, 0, 846, 400)), dst = InkIn(d.Sheet, Below(400));
                Assert.InRange(dst.Width - src.Width, -3, 3);
                Assert.InRange(dst.Height - src.Height, -3, 3);
                // Γ の角は反転に応じた隅にあり、対角の隅は空く
                Assert.True(Ink(d.Sheet, lr ? dst.Right - 1 : dst.Left, ud ? dst.Bottom - 1 : dst.Top));
                Assert.False(Ink(d.Sheet, lr ? dst.Left : dst.Right - 1, ud ? dst.Top : dst.Bottom - 1));
            }
        }

        [Fact]
        public void RightClickCancelsThePasteAndTheNextPlainCopyIsNotFlipped()
        {
            using (var d = new FormDriver())
            {
                Gamma(d);
                d.Menu("左右反転ToolStripMenuItem");
                CopyGamma(d);
                // The right click cancels the paste, so the left click after it must add nothing
                // below y 400.
                d.Click(500, 700, MouseButtons.Right);
                d.Click(500, 700);
                Assert.True(InkIn(d.Sheet, Below(400)).IsEmpty);

                d.Menu("通常ToolStripMenuItem");
                CopyGamma(d);
                d.Click(500, 700);
                Rectangle dst = InkIn(d.Sheet, Below(400));
                // The bottom-left pixel is inked only when the vertical stroke is on the left,
                // which means the copy is not left-right flipped.
                Assert.True(Ink(d.Sheet, dst.Left, dst.Bottom - 1));
            }
        }

        [Fact]
        public void RectangleSelectSavesTheChosenRegionAsPng()
        {
            string file = Path.Combine(Dir, "region.png");
            File.Delete(file);
            using (var d = new FormDriver())
            {
                Gamma(d);
                d.Menu("矩形選択ToolStripMenuItem");
                // The corners are given bottom-right first. The save dialog is queued before the
                // second corner, the click that opens it.
                d.Click(280, 260);
                Choose(d.Get<SaveFileDialog>("saveFileDialog"), file);
                d.Click(180, 180);
                using (var png = new Bitmap(file))
                {
                    // 280 - 180 by 260 - 180 gives the 100 × 80 image.
                    Assert.Equal(new Size(100, 80), png.Size);
                    Rectangle src = InkIn(d.Sheet, new Rectangle(180, 180, 100, 80));
                    // The PNG's ink matches the sheet ink in that area, shifted by the area's
                    // origin (180, 180).
                    Assert.Equal(new Rectangle(src.X - 180, src.Y - 180, src.Width, src.Height), FormDriver.InkBounds(png));
                }
            }
        }

        [Fact]
        public void ASelectionWithNoWidthOrHeightEndsWithoutCopyingOrSaving()
        {
            using (var d = new FormDriver())
            {
                Gamma(d);
                d.Menu("通常ToolStripMenuItem");
                // Both corners share x 180, so the copy area has zero width and neither flag may
                // stay set.
                d.Click(180, 180);
                d.Move(180, 260);
                d.Click(180, 260);
                Assert.False(d.Get<bool>("copyFlag"));
                Assert.False(d.Get<bool>("picSelectFlag"));

                d.Menu("矩形選択ToolStripMenuItem");
                // Both corners share y 180, so the rectangle selection has zero height.
                d.Click(180, 180);
                d.Click(280, 180);
                Assert.False(d.Get<bool>("picSelectFlag"));
            }
        }

        [Fact]
        public void LoadedPartFollowsTheCursorAndIsPastedCentredOnTheClick()
        {
            string file = Path.Combine(Dir, "part.png");
            // A solid red 20 × 10 PNG, so the loaded part can be found by colour alone.
            using (var part = new Bitmap(20, 10))
            {
                using (var g = Graphics.FromImage(part)) g.Clear(Color.Red);
                part.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            using (var d = new FormDriver())
            {
                // The open dialog is queued before the menu that shows it.
                Choose(d.Get<OpenFileDialog>("openFileDialog"), file);
                d.Menu("部品読込ToolStripMenuItem");
                Func<Color, bool> red = c => c.A > 200 && c.R > 200 && c.G < 60 && c.B < 60;
                d.Move(400, 400);
                Rectangle shown = FormDriver.Bounds(d.Preview, red);
                d.Click(400, 400);
                Rectangle pasted = FormDriver.Bounds(d.Sheet, red);
                // The preview and the pasted result cover exactly the same pixels.
                Assert.Equal(shown, pasted);
                // 1 描画単位は約 0.98 px
                Assert.InRange(pasted.Width, 19, 20);
                // The centre is X + 10 for width 20 and Y + 5 for height 10. For example, X 384
                // gives 394, near 400 × 0.984.
                Assert.InRange(pasted.X + 10, 392, 396);
                Assert.InRange(pasted.Y + 5, 392, 396);
            }
        }

        [Fact]
        public void SaveWritesTheSheetNewStartsCleanOpenLoadsItAndRefusesASmallerOne()
        {
            string file = Path.Combine(Dir, "sheet.png"), small = Path.Combine(Dir, "small.png");
            File.Delete(file);
            // An 846 × 1000 blank PNG, shorter than the 1188-pixel height that Below assumes,
            // which opening must refuse.
            new Bitmap(846, 1000).Save(small, System.Drawing.Imaging.ImageFormat.Png);
            using (var d = new FormDriver())
            {
                Bolt(d, 420, 500);
                Rectangle bolt = FormDriver.InkBounds(d.Sheet);
                Choose(d.Get<SaveFileDialog>("saveFileDialog"), file);
                d.Menu("保存ToolStripMenuItem");
                using (var png = new Bitmap(file))
                {
                    // The saved PNG has the sheet's size and holds exactly the bolt's ink.
                    Assert.Equal(d.Sheet.Size, png.Size);
                    Assert.Equal(bolt, FormDriver.InkBounds(png));
                }

                Bolt(d, 420, 800);
                // No declines the save, and 新規作成 then clears the sheet.
                var asked = Answer("No");
                d.Menu("新規作成ToolStripMenuItem");
                Assert.Equal("図面が保存されていません。保存しますか。", asked());
                Assert.True(FormDriver.InkBounds(d.Sheet).IsEmpty);

                Choose(d.Get<OpenFileDialog>("openFileDialog"), file);
                d.Menu("開くToolStripMenuItem");
                Assert.Equal(bolt, FormDriver.InkBounds(d.Sheet));
                // 開いた図面にも同じ縮尺・位置で描ける
                Bolt(d, 420, 800);
                // Below(600) separates the bolt drawn at y 800 from the one loaded at y 500.
                Rectangle second = InkIn(d.Sheet, Below(600));
                Assert.Equal(bolt.Size, second.Size);
                Assert.Equal(bolt.X, second.X);

                Rectangle both = FormDriver.InkBounds(d.Sheet);
                Func<string> refused = null;
                // The refusal box appears only after the file is accepted, so its answer is queued
                // in Choose's then step.
                Choose(d.Get<OpenFileDialog>("openFileDialog"), small, () => refused = Answer("OK"));
                d.Menu("開くToolStripMenuItem");
                Assert.Equal("図面サイズが小さいです。", refused());
                // The refused file leaves both bolts in place.
                Assert.Equal(both, FormDriver.InkBounds(d.Sheet));
            }
        }

        [Fact]
        public void NewClearsASavedSheetWithoutAsking()
        {
            string file = Path.Combine(Dir, "saved.png");
            File.Delete(file);
            using (var d = new FormDriver())
            {
                Bolt(d, 420, 500);
                Choose(d.Get<SaveFileDialog>("saveFileDialog"), file);
                d.Menu("保存ToolStripMenuItem");
                // Right after a save, 新規作成 clears the sheet without a message box.
                d.Menu("新規作成ToolStripMenuItem");
                Assert.True(FormDriver.InkBounds(d.Sheet).IsEmpty);
            }
        }

        [Fact]
        public void CancelInAFileDialogLeavesTheSheetAndEveryFileAsTheyWere()
        {
            // blank is a wildcard name. A cancelled save must never create it.
            string file = Path.Combine(Dir, "kept.png"), blank = Path.Combine(Dir, "*.png");
            File.Delete(file);
            File.Delete(blank);
            using (var d = new FormDriver())
            {
                var save = d.Get<SaveFileDialog>("saveFileDialog");
                var open = d.Get<OpenFileDialog>("openFileDialog");
                Bolt(d, 420, 300);
                Choose(save, file);
                d.Menu("保存ToolStripMenuItem");
                // kept holds the saved bytes. At the end they show that no later cancel rewrote
                // the file.
                byte[] kept = File.ReadAllBytes(file);
                Bolt(d, 420, 800);
                Rectangle both = FormDriver.InkBounds(d.Sheet);

                // A cancelled open leaves both bolts.
                Cancel(open, file);
                d.Menu("開くToolStripMenuItem");
                Assert.Equal(both, FormDriver.InkBounds(d.Sheet));

                Cancel(open, file);
                d.Menu("部品読込ToolStripMenuItem");
                // A cancelled part load leaves partsFlag false.
                Assert.False(d.Get<bool>("partsFlag"));

                // Saves are cancelled once with a real name and once with the wildcard name.
                Cancel(save, file);
                d.Menu("保存ToolStripMenuItem");
                Cancel(save, blank);
                d.Menu("保存ToolStripMenuItem");

                d.Menu("矩形選択ToolStripMenuItem");
                // The second corner opens the save dialog, which is cancelled.
                d.Click(300, 700);
                Cancel(save, file);
                d.Click(500, 900);

                // Yes to the save prompt, then cancel the save dialog: the sheet is kept instead
                // of cleared.
                var asked = Answer("Yes", () => Cancel(save, file));
                d.Menu("新規作成ToolStripMenuItem");
                Assert.Equal("図面が保存されていません。保存しますか。", asked());
                Assert.Equal(both, FormDriver.InkBounds(d.Sheet));
                Assert.Equal(kept, File.ReadAllBytes(file));
                Assert.False(File.Exists(blank));
            }
        }

        [Fact]
        public void PreviewShowsTheSheetAndPrintMakesAPdfOnTheDefaultPrinter()
        {
            // Fails at once with a setup message when there is no valid default printer.
            Assert.True(new PrinterSettings().IsValid, "既定のプリンターがありません: README の CUPS と cups-pdf の設定を行うこと");
            string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // PDFs already in the folder are counted, so only a new one passes.
            int before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf").Length : 0;
            using (var d = new FormDriver())
            {
                Bolt(d, 420, 500);
                Bitmap page = null;
                FormDriver.OnNextDialog(f =>
                {
                    var control = ((PrintPreviewDialog)f).PrintPreviewControl;
                    // Mono のプレビューは最初の描画でページを作るので、できるまで待つ
                    Func<PreviewPageInfo[]> pages = () => (PreviewPageInfo[])control.GetType().GetField("page_infos", Hidden).GetValue(control);
                    FormDriver.WaitFor(() => pages() != null);
                    // The first page image is copied, because the dialog is closed right after.
                    page = pages() == null ? null : new Bitmap(pages()[0].Image);
                    f.Close();
                });
                d.Menu("印刷プレビューToolStripMenuItem");
                Assert.NotNull(page);
                // Dark opaque pixels on the preview page show the bolt.
                Assert.False(FormDriver.Bounds(page, c => c.A > 200 && c.R < 100 && c.G < 100 && c.B < 100).IsEmpty);

                // The print dialog's accept button starts printing.
                FormDriver.OnNextDialog(f => ((Button)f.AcceptButton).PerformClick());
                d.Menu("印刷ToolStripMenuItem");
                FormDriver.WaitFor(() => Directory.Exists(pdfDir) && Directory.GetFiles(pdfDir, "*.pdf").Length > before);
                // The check is repeated after the wait, so a timeout fails with a message naming
                // the folder.
                Assert.True(Directory.GetFiles(pdfDir, "*.pdf").Length > before, "印刷した PDF が " + pdfDir + " にできない");
            }
        }

        [Fact]
        public void ExitAndClosingAskToSaveAnUnsavedSheetThenEnd()
        {
            string file = Path.Combine(Dir, "exit.png");
            File.Delete(file);
            using (var d = new FormDriver())
            {
                Bolt(d, 420, 500);
                // Yes leads to the save dialog, whose handler is queued in Answer's then step
                // before the press.
                var asked = Answer("Yes", () => Choose(d.Get<SaveFileDialog>("saveFileDialog"), file));
                d.Menu("終了ToolStripMenuItem");
                Application.DoEvents();  // Application.Exit が残す終了メッセージを捨て、後のダイアログを守る
                Assert.Equal("図面が保存されていません。保存しますか。", asked());
                Assert.True(File.Exists(file));
                // After the save, the form is disposed.
                Assert.True(d.Form.IsDisposed);
            }
            using (var d = new FormDriver())
            {
                Bolt(d, 420, 500);
                // 保存を取り消すと閉じずに図面を残し、次に閉じるときにまた尋ねる
                Func<string> asked = null;
                // Yes queues a save dialog that is cancelled, and the cancel queues an answer of
                // No for the prompt on the next close.
                Answer("Yes", () => Choose(d.Get<SaveFileDialog>("saveFileDialog"), file, () => asked = Answer("No"), false));
                d.Form.Close();
                // The cancelled save keeps the form open and leaves its drawing.
                Assert.False(d.Form.IsDisposed);
                Assert.False(FormDriver.InkBounds(d.Sheet).IsEmpty);
                // The second close asks again, and No lets it close without saving.
                d.Form.Close();
                Application.DoEvents();
                Assert.Equal("図面が保存されていません。保存しますか。", asked());
                Assert.True(d.Form.IsDisposed);
            }
        }
    }
}
