using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ObnoRia;

namespace ObnoRia.Tests
{
    // Runs a test's screens the way a user would: on one UI thread, message boxes answered and
    // their texts recorded, controls found by their designer names.
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;

        // The test screens' one UI thread, as the program runs all its screens on one: a form, a timer
        // or a background worker's completion of one test never meets libgdiplus from a thread that
        // is not the one running now. A thread that did not come back is left, and a new one started.
        private static BlockingCollection<Action> uiThread;

        public static void Run(Action body)
        {
            Exception error = null;
            Messages.Clear();
            Answer = DialogResult.OK;
            if (uiThread == null)
            {
                BlockingCollection<Action> jobs = new BlockingCollection<Action>();
                Thread thread = new Thread(() =>
                {
                    foreach (Action job in jobs.GetConsumingEnumerable())
                    {
                        job();
                    }
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                uiThread = jobs;
            }
            ManualResetEventSlim done = new ManualResetEventSlim();
            uiThread.Add(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerMessageBoxes();
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    // An order screen subscribes to the popup's static toform1 at load and nothing
                    // removes it; without this, the next test's order save restarts this test's
                    // disposed screens' refresh timers.
                    typeof(FrmOrderPop).GetField("toform1", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                    // The disposed screens' fonts and images are finalized now, while this thread
                    // waits, not on the finalizer thread while the next test's screens draw.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
            {
                uiThread = null;
                throw new TimeoutException("the screen did not come back; messages: " + string.Join(" | ", Messages));
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static void AnswerMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm")
                {
                    continue;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                form.DialogResult = Answer;
            }
        }

        // Lets the screen handle what is queued (Shown, BeginInvoke, timers).
        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        // Pumps until done() holds or the time is up; says whether it held.
        public static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            bool held;
            do
            {
                Pump(100);
                held = done();
            } while (!held && DateTime.Now < end);
            return held;
        }

        // Pumps until get() gives something, or the time is up (then null).
        public static T WaitFor<T>(Func<T> get, int milliseconds = 5000) where T : class
        {
            T found = null;
            PumpUntil(() => (found = get()) != null, milliseconds);
            return found;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            if (found.Length == 0)
            {
                throw new ArgumentException("no control " + name + " on " + parent.Name);
            }
            return (T)found[0];
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        // Logs in through the program's own login screen.
        public static frmlogin Login(string id = "admin", string password = "1234")
        {
            frmlogin login = new frmlogin();
            login.Show();
            Pump(50);
            Find<TextBox>(login, "T_ID").Text = id;
            Find<TextBox>(login, "T_PWD").Text = password;
            Click(login, "btnLogin");
            return login;
        }

        public static void Exec(string sql, params object[] values)
        {
            new DBCONN().ExecuteSQL(sql, values);
        }

        public static DataTable Query(string sql, params object[] values)
        {
            DBCONN db = new DBCONN();
            try
            {
                return db.GetDataSet(sql, values).Tables[0];
            }
            finally
            {
                db.Close();
            }
        }
    }
}
