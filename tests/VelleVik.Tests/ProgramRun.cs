/*
 * Runs VelleVik.exe the way a user starts it: its Main, in an AppDomain of its own whose folder is
 * a fresh copy of the program folder and whose config is that folder's VelleVik.exe.config. The
 * test body runs in the same domain on the test thread and drives the forms on the UI thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelleVik.Tests
{
    internal static class ProgramRun
    {
        /// <summary>
        /// Copies the program folder, lets prepare change the copy, then runs body in a domain
        /// there, and afterRestart (if given) in a fresh domain on the same folder, as a second
        /// start of the program. A failure in a body fails the test with its text.
        /// </summary>
        public static void Run(CrossAppDomainDelegate body, Action<string> prepare = null, CrossAppDomainDelegate afterRestart = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "VelleVikTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            // The log goes into the copy: by default it would go beside the test host, one file
            // that the domains left loaded keep open.
            Config.Set(folder, "Location", folder);
            prepare?.Invoke(folder);
            // Mono's file dialog starts in the desktop folder when its last folder is gone, and
            // stops on a message box when that does not exist either.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            try
            {
                foreach (CrossAppDomainDelegate run in new[] { body, afterRestart }.Where(run => run != null))
                {
                    RunInDomain(folder, run);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void RunInDomain(string folder, CrossAppDomainDelegate body)
        {
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = folder,
                ConfigurationFile = Path.Combine(folder, "VelleVik.exe.config")
            };
            // The domain is left loaded: after AppDomain.Unload, Mono now and then fails to load
            // the program's types in a later domain ("Recursive type definition detected").
            AppDomain domain = AppDomain.CreateDomain("VelleVik", null, setup);
            domain.DoCallBack(new Body { Inner = body }.Run);
            string failure = (string)domain.GetData("failure");
            string log = Path.Combine(folder, "VelleVik.log");
            Assert.True(failure == null, failure + (File.Exists(log) ? "\nVelleVik.log:\n" + File.ReadAllText(log) : ""));
        }

        [Serializable]
        private class Body
        {
            public CrossAppDomainDelegate Inner;

            public void Run()
            {
                try
                {
                    Inner();
                }
                catch (Exception e)
                {
                    AppDomain.CurrentDomain.SetData("failure", e.ToString());
                }
                finally
                {
                    Ui.Stop();
                }
            }
        }
    }

    /// <summary>
    /// Drives the program's forms from the test thread (inside the program's domain).
    /// </summary>
    internal static class Ui
    {
        private static Thread uiThread;
        private static Exception uiFailure;

        /// <summary>The program folder (the exe's folder).</summary>
        public static string Folder => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Starts VelleVik.exe's Main on a UI thread of its own, as user when one is given.</summary>
        public static void Start(IPrincipal user = null)
        {
            uiThread = new Thread(() =>
            {
                try
                {
                    if (user != null)
                    {
                        Thread.CurrentPrincipal = user;
                    }
                    AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(Folder, "VelleVik.exe"));
                }
                catch (Exception e)
                {
                    uiFailure = e;
                }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
        }

        /// <summary>True once the program's Main has returned.</summary>
        public static bool Ended(int milliseconds = 10000) => uiThread.Join(milliseconds);

        public static T WaitForm<T>() where T : Form => (T)WaitForm(form => form is T);

        /// <summary>Waits for a shown form that matches, and for the end of its Load (see Loaded).</summary>
        public static Form WaitForm(Func<Form, bool> match)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                Form form = OpenForms().FirstOrDefault(f => match(f) && f.Visible && f.IsHandleCreated);
                if (form != null)
                {
                    Thread.Sleep(100);
                    return Loaded(form);
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("No such form (" + uiFailure + "); open: " + string.Join(", ", OpenForms().Select(f => f.GetType().Name + " '" + f.Text + "'")));
        }

        public static Form[] OpenForms()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return new Form[0];
            }
        }

        /// <summary>Runs action on the UI thread and waits for it.</summary>
        public static void Do(Control control, Action action) => control.Invoke(action);

        /// <summary>Runs a function on the UI thread and returns its result.</summary>
        public static T Read<T>(Control control, Func<T> function) => (T)control.Invoke(function);

        /// <summary>Starts action on the UI thread without waiting, for one that opens a modal dialog.</summary>
        public static void Post(Control control, Action action) => control.BeginInvoke(action);

        /// <summary>A field of any access, declared on the object's class or a base class.</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>
        /// Clicks a button or menu item of form on the UI thread without waiting (it may open a
        /// modal dialog). A menu item is clicked as its menu would, which works while it is hidden.
        /// </summary>
        public static void Click(Form form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem)
            {
                MethodInfo onClick = typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Post(form, () => onClick.Invoke(item, new object[] { EventArgs.Empty }));
            }
            else
            {
                Post(form, ((Button)item).PerformClick);
            }
        }

        /// <summary>Waits for a message box, answers it with the button of answer and returns its text.</summary>
        public static string Answer(DialogResult answer = DialogResult.OK)
        {
            Form box = WaitForm(form => form.GetType().Name == "MessageBoxForm");
            string text = Get<string>(box, "msgbox_text");
            Button button = Get<Button[]>(box, "buttons").First(b => b != null && b.Text.Replace("&", "") == answer.ToString());
            Do(box, button.PerformClick);
            WaitClosed(box);
            return text;
        }

        /// <summary>
        /// Waits until form has closed and the UI thread has finished what followed its closing.
        /// </summary>
        public static void WaitClosed(Form form)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (OpenForms().Contains(form) && DateTime.Now < deadline)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(300);
            Form other = OpenForms().FirstOrDefault(f => f.IsHandleCreated);
            if (other != null)
            {
                Do(other, () => { });
            }
        }

        /// <summary>Waits up to 20 seconds for condition and returns it.</summary>
        public static bool Until(Func<bool> condition)
        {
            for (DateTime deadline = DateTime.Now.AddSeconds(20); !condition() && DateTime.Now < deadline; Thread.Sleep(50))
            {
            }
            return condition();
        }

        /// <summary>
        /// Waits for the end of form's Load or a message box it shows: under Mono a dialog is shown,
        /// and Invoke on it runs on the caller's thread, until its Load has returned.
        /// </summary>
        public static T Loaded<T>(T form) where T : Form
        {
            Until(() => form.InvokeRequired || OpenForms().Any(f => f.GetType().Name == "MessageBoxForm"));
            return form;
        }

        /// <summary>Types path into the open (Mono) file dialog and presses its Open/Save button.</summary>
        public static void ChooseFile(string path)
        {
            Form form = WaitForm(f => f.GetType().Name == "DialogForm");
            object dialog = Get<object>(form, "owner");
            Do(form, () =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
            WaitClosed(form);
        }

        private const string X11 = "libX11.so.6", Xtst = "libXtst.so.6";
        [DllImport(X11)] private static extern IntPtr XOpenDisplay(string name);
        [DllImport(X11)] private static extern int XCloseDisplay(IntPtr d);
        [DllImport(X11)] private static extern byte XKeysymToKeycode(IntPtr d, IntPtr keysym);
        [DllImport(Xtst)] private static extern int XTestFakeMotionEvent(IntPtr d, int screen, int x, int y, UIntPtr delay);
        [DllImport(Xtst)] private static extern int XTestFakeButtonEvent(IntPtr d, uint button, bool press, UIntPtr delay);
        [DllImport(Xtst)] private static extern int XTestFakeKeyEvent(IntPtr d, uint keycode, bool press, UIntPtr delay);

        /// <summary>Sends one real input event through the X server (XTEST), then pauses.</summary>
        private static void SendEvent(Action<IntPtr> send)
        {
            IntPtr x = XOpenDisplay(null);
            send(x);
            XCloseDisplay(x);
            Thread.Sleep(150);
        }

        public static void Key(int keysym, bool press) => SendEvent(x => XTestFakeKeyEvent(x, XKeysymToKeycode(x, (IntPtr)keysym), press, UIntPtr.Zero));

        public static void Move(int px, int py) => SendEvent(x => XTestFakeMotionEvent(x, -1, px, py, UIntPtr.Zero));

        /// <summary>Presses or releases the left mouse button.</summary>
        public static void LeftButton(bool press) => SendEvent(x => XTestFakeButtonEvent(x, 1, press, UIntPtr.Zero));

        /// <summary>
        /// Clicks the middle of control with the real mouse, as a user does, without waiting; that
        /// point must lie in the client area of control's window.
        /// </summary>
        public static void MouseClick(Control control)
        {
            Form form = Read(control, control.FindForm);
            Point middle = Read(control, () => control.PointToScreen(new Point(control.Width / 2, control.Height / 2)));
            Assert.True(Read(form, () => form.RectangleToScreen(form.ClientRectangle)).Contains(middle), control.Name + " lies outside its window");
            Move(middle.X, middle.Y);
            LeftButton(true);
            LeftButton(false);
        }

        /// <summary>Ends the program if it still runs.</summary>
        public static void Stop()
        {
            if (uiThread == null)
            {
                return;
            }
            foreach (Form form in OpenForms().Take(1))
            {
                try
                {
                    Post(form, Application.Exit);
                }
                catch (InvalidOperationException)
                {
                }
            }
            uiThread.Join(10000);
        }
    }
}
