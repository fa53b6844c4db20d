using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DataExporter.Tests
{
    // A data folder with Ivan (all details) and Petr (no user.xml), and the main window on it
    public abstract class UiTest : IDisposable
    {
        protected readonly string Data = Path.Combine(Path.GetTempPath(), "DataExporterTest_" + Guid.NewGuid());
        protected readonly string Ivan = "Ivan_" + Guid.NewGuid();
        protected readonly string Petr = "Petr_" + Guid.NewGuid();
        protected UserLists Window;

        protected UiTest()
        {
            Directory.CreateDirectory(Path.Combine(Data, Ivan));
            Directory.CreateDirectory(Path.Combine(Data, Petr));
            File.WriteAllText(Path.Combine(Data, "users.xml"), "<Users><User>" + Ivan + "</User><User>" + Petr + "</User></Users>");
            File.WriteAllText(Path.Combine(Data, Ivan, "user.xml"), "<User><Name>Ivan</Name><Surname>Ivanov</Surname><Patronik /><SerialPasport />"
                + "<NumberPasport /><Phone /><Fax /><Email /><Address /><WhoPaid /><BirthDate /><Picture /></User>");
            Window = new UserLists(Data, "ru");
            Window.Show();
            timer.Tick += timer_Tick;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            Window.Close();
            Directory.Delete(Data, true);
        }

        protected List<UserItem> Rows => Get<Control>(Window, "pnUsers").Controls.Cast<UserItem>().ToList();

        protected string[] Index()
        {
            XmlDocument xmld = new XmlDocument();
            xmld.Load(Path.Combine(Data, "users.xml"));
            return xmld.SelectNodes("/Users/User").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        protected static T Get<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        protected static string Text(Control parent, string name) => Get<Control>(parent, name).Text;

        protected static void Click(Control parent, string name) => Raise(Get<Control>(parent, name), "OnClick", EventArgs.Empty);

        protected static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        protected static bool Green(UserItem row)
        {
            Color marker = ((Bitmap)Get<PictureBox>(row, "pictureBox1").Image).GetPixel(5, 5);
            return marker.G > marker.R;
        }

        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly List<Form> seen = new List<Form>();
        int unexpected;
        readonly Timer timer = new Timer { Interval = 50 };

        // Answers the modal dialogs (MessageBox, DetailForm) in the order they open, as a user would;
        // one that no answer waits for is cancelled and counted
        protected void Answer(Action<Form> answer) => answers.Enqueue(answer);

        void timer_Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !seen.Contains(f));
            if (dialog == null)
                return;
            seen.Add(dialog);
            // Run later from the dialog's own loop, so that the timer goes on for a dialog that this answer opens
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : d => { unexpected++; Press(d, DialogResult.Cancel); };
            dialog.BeginInvoke(answer, dialog);
        }

        // A MessageBox answered with this result; a DetailForm in its place counts as unexpected
        protected void Message(DialogResult result) =>
            Answer(d => { if (d is DetailForm) unexpected++; Press(d, result); });

        protected void AllAnswered()
        {
            Assert.Empty(answers);
            Assert.Equal(0, unexpected);
        }

        protected static void Press(Form dialog, DialogResult result) => dialog.DialogResult = result;
    }
}
