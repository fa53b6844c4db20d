/*
 * Exercises the user list window through its controls and checks both the rows shown and the
 * effect on disk, read back through Index() and the Data folder. The tests assume two entries,
 * Ivan and Petr, where only the first row is marked green and locked for editing. Tests that
 * expect a dialog call Message with the answer before the triggering action, and finish with
 * AllAnswered.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DataExporter.Tests
{
    public class UserListsTests : UiTest
    {
        [Fact]
        public void Shows_a_row_for_each_index_entry_with_its_marker()
        {
            Assert.Equal(new[] { "1", "2" }, Rows.Select(r => Text(r, "lbDisplayNumber")));
            Assert.Equal(new[] { Ivan, Petr }, Rows.Select(r => r.GetUserNameFolder()));
            Assert.True(Green(Rows[0]));
            Assert.True(Get<TextBox>(Rows[0], "txUserName").ReadOnly);
            Assert.False(Green(Rows[1]));
            Assert.False(Get<TextBox>(Rows[1], "txUserName").ReadOnly);
        }

        [Fact]
        public void Add_appends_an_empty_row_to_fill_in()
        {
            Get<Button>(Window, "btnAdd").PerformClick();

            UserItem row = Rows[2];
            Assert.Equal("3", Text(row, "lbDisplayNumber"));
            Assert.Equal("", Text(row, "txUserName"));
            Assert.False(Green(row));
        }

        [Fact]
        public void Rename_in_the_row_moves_the_folder_and_the_index_entry()
        {
            UserItem row = Rows[0];
            Click(row, "txUserName");
            Get<TextBox>(row, "txUserName").Text = "Vanya";
            Get<Button>(row, "button1").PerformClick();

            // The expected folder keeps everything after the first four characters of Ivan's
            // folder name, so the rename replaces only the name part.
            string vanya = "Vanya" + Ivan.Substring(4);
            Assert.Equal(new[] { vanya, Petr }, Index());
            Assert.True(File.Exists(Path.Combine(Data, vanya, "user.xml")));
            Assert.False(Directory.Exists(Path.Combine(Data, Ivan)));
            Assert.True(Get<TextBox>(row, "txUserName").ReadOnly);
        }

        [Fact]
        public void Names_outside_the_rule_are_refused()
        {
            TextBox ivan = Get<TextBox>(Rows[0], "txUserName");
            Message(DialogResult.OK);
            Click(Rows[0], "txUserName");
            ivan.Text = "Ivan!";
            // The key-up handler is expected to undo the rejected edit, restoring the text to
            // Ivan.
            Raise(ivan, "OnKeyUp", new KeyEventArgs(Keys.D1));
            Assert.Equal("Ivan", ivan.Text);

            Message(DialogResult.OK);
            ivan.Text = "Iv@n";
            Get<Button>(Rows[0], "button1").PerformClick();

            Message(DialogResult.OK);
            Get<TextBox>(Rows[1], "txUserName").Text = "P#tr";
            Get<Button>(Rows[1], "btnSave").PerformClick();

            AllAnswered();
            Assert.Equal(new[] { Ivan, Petr }, Index());
            Assert.True(Directory.Exists(Path.Combine(Data, Ivan)));
            // A count of three entries shows that neither refused rename nor the refused save
            // added anything to Data.
            Assert.Equal(3, Directory.GetDirectories(Data).Length + Directory.GetFiles(Data).Length);
        }

        [Fact]
        public void Delete_asks_and_removes_the_user_only_when_confirmed()
        {
            // Cancelling the confirmation must leave both the index and Ivan's folder untouched.
            Message(DialogResult.Cancel);
            Click(Rows[0], "pictureBox2");
            Assert.Equal(new[] { Ivan, Petr }, Index());
            Assert.True(Directory.Exists(Path.Combine(Data, Ivan)));

            Message(DialogResult.OK);
            Click(Rows[0], "pictureBox2");
            Assert.Equal(new[] { Petr }, Index());
            Assert.False(Directory.Exists(Path.Combine(Data, Ivan)));
            // The surviving row is expected to be renumbered from 2 to 1.
            Assert.Equal("1", Text(Rows.Single(), "lbDisplayNumber"));
            AllAnswered();
        }
    }
}
