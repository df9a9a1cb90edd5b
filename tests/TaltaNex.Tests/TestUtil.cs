/*
 * Builds synthetic wedge bitmaps, writes them to a temp folder, reaches non-public members by
 * reflection, and answers modal dialogs from a polling timer. Wedge and WedgeLeft share one
 * centring rule, so tests can find line columns. Answer, AnswerFile and WhenModal must be called
 * before the code that opens the dialog. Their Windows Forms timer then checks
 * Application.OpenForms every 200 ms while the modal loop runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TaltaNex.Tests
{
    /// <summary>
    /// テストで使う画像の作成と Form1 の非公開メンバーの呼び出し
    /// </summary>
    static class TestUtil
    {
        /// <summary>
        /// Public is included so Call and Get also reach public members; static members are not
        /// found.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Form1 を作る。TaltaNexProcess は 1 つを使い回すので、前のテストのトリミング枠を消しておく
        /// (フォームの Resize で枠が描かれる)
        /// </summary>
        public static Form1 NewForm(bool setting = false, bool batch = false, bool chart = false)
        {
            TaltaNexProcess.Instance().MouseDownPoint = Point.Empty;
            TaltaNexProcess.Instance().MouseUpPoint = Point.Empty;
            return new Form1(setting, batch, chart);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // The lookup is by name only: an overloaded name throws AmbiguousMatchException, and
            // an unknown one yields null and then a NullReferenceException.
            return target.GetType().GetMethod(name, Flags).Invoke(target, args);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Flags).GetValue(target);
        }

        /// <summary>
        /// 白地に lines 本の暗線 (幅 2、間隔 4、輝度 dark) を start 行から描き、limit 行からは 1 本の帯に潰して end 行で終える
        /// </summary>
        public static Bitmap Wedge(int lines, int start, int limit, int end, int height, int width = 48, int dark = 0)
        {
            var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            // The same default width as WedgeLeft is used, so both agree on the first line's
            // column.
            int left = WedgeLeft(lines, width);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // The wedge spans lines*4-2 columns; for 5 lines that is 18 columns, 14..31,
                    // with no gap after the last line.
                    bool inWedge = y >= start && y < end && x >= left && x < left + lines * 4 - 2;
                    // From the limit row the whole span is dark. Above it, columns with (x-left)%4
                    // below 2 are dark, giving 2-pixel lines with 2-pixel gaps.
                    bool isDark = inWedge && (y >= limit || (x - left) % 4 < 2);
                    bmp.SetPixel(x, y, isDark ? Color.FromArgb(dark, dark, dark) : Color.White);
                }
            }
            return bmp;
        }

        public static int WedgeLeft(int lines, int width = 48)
        {
            // Integer division: 5 lines give (48-20)/2=14, and 9 lines give (48-36)/2=6.
            return (width - lines * 4) / 2;
        }

        public static string Save(Bitmap bmp, string name)
        {
            string path = Path.Combine(TempDir(), name);
            // The format follows the name: .jpg saves JPEG and anything else saves BMP. The bitmap
            // is then disposed, so callers must not reuse it.
            bmp.Save(path, name.EndsWith(".jpg") ? ImageFormat.Jpeg : ImageFormat.Bmp);
            bmp.Dispose();
            return path;
        }

        public static string TempDir()
        {
            // CreateDirectory does nothing if the folder already exists.
            string dir = Path.Combine(Path.GetTempPath(), "TaltaNexTests");
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// これから開くモーダルなダイアログに、開いた順に results で答える (答えたダイアログを返す)
        /// </summary>
        public static List<Form> Answer(params DialogResult[] results)
        {
            var answered = new List<Form>();
            var queue = new Queue<DialogResult>(results);
            WhenModal(form =>
            {
                answered.Add(form);
                // Setting DialogResult on a modal form closes it, and each dialog takes the next
                // result in order.
                form.DialogResult = queue.Dequeue();
                // Returning true once the queue is empty stops the timer, so Dequeue is never
                // called on an empty queue.
                return queue.Count == 0;
            });
            // The list fills only as dialogs appear, so it is meaningful only after they have
            // closed.
            return answered;
        }

        /// <summary>
        /// これから開くファイルダイアログ (Mono ではファイル名欄と Open ボタンのあるモーダルなフォーム) で path を開く
        /// </summary>
        public static void AnswerFile(string path)
        {
            WhenModal(form =>
            {
                // Only the last control whose exact type is ComboBox, not a subclass, is taken as
                // the file-name field.
                form.Controls.OfType<ComboBox>().Last(box => box.GetType() == typeof(ComboBox)).Text = path;
                form.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                return true;
            });
        }

        /// <summary>
        /// モーダルなダイアログが開くたびに answer を呼ぶ (answer が true を返したら終える)
        /// </summary>
        public static void WhenModal(Func<Form, bool> answer)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Only the first visible modal form is handled per tick.
                    if (form.Modal && form.Visible)
                    {
                        if (answer(form))
                        {
                            // Disposing the timer stops further ticks.
                            timer.Dispose();
                        }
                        // The loop returns after one modal form even when answer returns false, so
                        // the same dialog is offered again on the next tick.
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
