/*
 * Helpers that drive WinForms windows from tests. C reads a form's field by name, and the others
 * click buttons, enter values, write bindings, answer a modal dialog and pump or wait on the
 * message loop. Klick, Eingeben and Schreiben end by pumping, so handlers queued by the action
 * have run before the caller asserts.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>Drives the windows as a user does: fields by name, clicks, typing, answering dialogs.</summary>
    internal static class Fenster
    {
        internal static T C<T>(object form, string name)
        {
            // Walks up the type chain with DeclaredOnly, because a private field declared in a
            // base form is not found through the derived type. A wrong T fails with
            // InvalidCastException, and a missing name fails with ArgumentException.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        internal static void Klick(Form form, string button)
        {
            C<Button>(form, button).PerformClick();
            Pumpen();
        }

        /// <summary>Enters a value and passes it on to the bound row as leaving the field does.</summary>
        internal static void Eingeben(Control editor, object wert)
        {
            // The value must fit the editor: any value for numeric and option editors, bool for a
            // check editor, and string for every other control.
            if (editor is UltraNumericEditor n) n.Value = wert;
            else if (editor is UltraOptionSet o) o.Value = wert;
            else if (editor is UltraCheckEditor c) c.Checked = (bool)wert;
            else editor.Text = (string)wert;
            Schreiben(editor);
        }

        internal static void Schreiben(Control editor)
        {
            // WriteValue pushes the control's current value into the bound object, as losing focus
            // would, without moving focus.
            foreach (Binding b in editor.DataBindings)
                b.WriteValue();
            Pumpen();
        }

        /// <summary>Answers the next modal dialog of type T once it is shown.</summary>
        internal static void BeimDialog<T>(Action<T> antworten) where T : Form
        {
            // A WinForms Timer ticks on the UI thread even while ShowDialog runs its own loop, so
            // the handler can answer a dialog that blocks the caller. The timer stops at the first
            // visible T, so it answers only once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                timer.Dispose();
                antworten(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Joins the control's own text and, recursively, every child's text with spaces, so a test
        /// can search a whole window at once.
        /// </summary>
        internal static string Texte(Control c) => c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Texte));

        internal static void Pumpen()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>
        /// Polls every 20 ms while processing messages, up to ms (10 s by default). With pruefen
        /// set, the condition must hold at the end; with pruefen false it only waits.
        /// </summary>
        internal static void Warten(Func<bool> bis, int ms = 10000, bool pruefen = true)
        {
            var uhr = Stopwatch.StartNew();
            while (!bis() && uhr.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            if (pruefen)
                Assert.True(bis());
        }
    }
}
