using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace CheckReg_Windows.Tests
{
    // Drives the program's forms in the test's own thread: signs in as a seeded user, opens the main form,
    // calls its handlers, and answers the message boxes and dialogs it shows, keeping their texts.
    class FormDriver : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        readonly Timer timer = new Timer();
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Dialogs = new List<Form>();
        public string Answer = "Yes";
        // when set, gets each modal dialog (other than message boxes) instead of having it closed
        public Action<Form> OnDialog;
        public formCheckReg Form;

        public FormDriver(string user)
        {
            SignIn(user);
            // Program.Main's settings file; a stored start tab keeps the first-use settings form away
            CommonProperties.IniPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CheckReg-test.ini");
            new INI(CommonProperties.IniPath).IniWriteValue("user_settings", "start_tab", "search");
            timer.Interval = 50;
            timer.Tick += delegate { AnswerDialogs(); };
            timer.Start();
        }

        // Mono reads the user name (USER) once per process: tests/run.sh runs a test whose
        // [Trait("User", name)] names another user than admin1 in a process of that user's own.
        public static void SignIn(string user)
        {
            if (Environment.UserName != user)
                throw new InvalidOperationException("run this test as USER=" + user + " (tests/run.sh)");
        }

        // builds the main form as Program.Main does and shows it, which runs its Load
        public formCheckReg Open()
        {
            Form = new formCheckReg();
            Form.Show();
            Pump();
            return Form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        void AnswerDialogs()
        {
            foreach (Form f in new List<Form>(EachOpenForm()))
            {
                if (f.GetType() == MessageBoxForm)
                {
                    Messages.Add((string)MessageBoxForm.GetField("msgbox_text", All).GetValue(f));
                    Button[] buttons = (Button[])MessageBoxForm.GetField("buttons", All).GetValue(f);
                    Button pick = null;
                    foreach (Button b in buttons)
                        if (b != null && (pick == null || b.Text.Replace("&", "") == Answer)) pick = b;
                    pick.PerformClick();
                }
                else if (f.Modal)
                {
                    Dialogs.Add(f);
                    if (OnDialog != null) OnDialog(f); else f.Close();
                }
            }
        }

        static IEnumerable<Form> EachOpenForm()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public object Call(string method, params object[] args)
        {
            return Call(Form, method, args);
        }

        public static object Call(object target, string method, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(All))
                if (m.Name == method && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(target, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        // the designer's controls and the form's other fields, by name
        public T Get<T>(string field)
        {
            return (T)Form.GetType().GetField(field, All).GetValue(Form);
        }

        // a field of another of the program's forms
        public static object Get(object target, string field)
        {
            return target.GetType().GetField(field, All).GetValue(target);
        }

        // a user's click on a grid's cell (row and column counted as the grids do, from 1): it becomes current, then is clicked
        public static void ClickCell(Control grid, int row, int col)
        {
            DataGridView dgv = (DataGridView)grid.Controls[0];
            dgv.CurrentCell = dgv.Rows[row - 1].Cells[col - 1];
            Call(dgv, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(col - 1, row - 1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
        }

        public void Dispose()
        {
            // the timer still answers the unsaved-changes prompt that closing may show
            if (Form != null && !Form.IsDisposed)
            {
                Answer = "No";
                Form.Close();
                Pump();
                Form.Dispose();
            }
            timer.Stop();
            timer.Dispose();
        }
    }
}
