/*
 * Resets the database before each test, queries it over a fresh Npgsql connection per call, and
 * drives windows by focusing controls, setting their text and clicking buttons. Clicks go through
 * Answer, where a timer closes any open form of type MessageBoxForm with a chosen result and
 * records its caption. Disposing a test disposes every open form. The assembly runs its tests one
 * at a time because they share one database and the process's open forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrugStore.Tests
{
    /// <summary>
    /// Each test starts on the seeded test database (tests/App.config) and drives the real windows as a
    /// user does: focus a box and type, focus a button and click; message boxes are answered from a timer.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected WindowTest()
        {
            // RESTART IDENTITY restarts the id sequences, so ids begin again in each test, and
            // CASCADE also empties tables that reference these. schema.sql then reseeds in the
            // same batch.
            Execute("TRUNCATE tblBuyDetail, tblBuy, tblInsurance, tblProducers, tblDrugs RESTART IDENTITY CASCADE;"
                + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from
            // Application.OpenForms during the enumeration.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        protected static object Scalar(string sql)
        {
            using (var connection = new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["DrugStore"].ConnectionString))
            {
                connection.Open();
                // Returns the first column of the first row, or null when there are no rows.
                // COUNT(*) comes back as a long, which is why the tests compare it with 1L.
                return new NpgsqlCommand(sql, connection).ExecuteScalar();
            }
        }

        protected static void Execute(string sql)
        {
            Scalar(sql);
        }

        protected static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            // DoEvents lets the new window handle its load and paint messages before the test
            // touches its controls.
            Application.DoEvents();
            return form;
        }

        protected static void Type(Form form, string box, string text)
        {
            // Focusing first moves focus off the previous control, so its leave and validation
            // events run as they would for a user.
            form.Controls[box].Focus();
            form.Controls[box].Text = text;
        }

        /// <summary>Runs the action and answers every message box it shows; returns their captions.</summary>
        protected static List<string> Answer(DialogResult answer, Action action)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                // This Windows Forms timer ticks on the UI thread, even inside a message box's
                // modal loop, so it can close the box while the action is still blocked showing
                // it.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        captions.Add(box.Text);
                        // Setting DialogResult closes the modal box and makes its show call return
                        // this answer.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            // Handles messages still pending after the last box closed, so the answer's effects
            // are applied before the captions are returned.
            Application.DoEvents();
            return captions;
        }

        protected static List<string> Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            return Answer(answer, () =>
            {
                // Focus moves off the box just typed into before the click, as a user's click
                // would move it.
                form.Controls[button].Focus();
                ((Button)form.Controls[button]).PerformClick();
                Application.DoEvents();
            });
        }
    }
}
