/*
 * Drives DetailForm through the main window's rows and answers its dialogs in the order they open.
 * Afterwards it checks user.xml, the users.xml index and the rows. Covers a new user, saving and
 * cancelling for an existing user, and a rename.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DataExporter.Tests
{
    public class DetailFormTests : UiTest
    {
        /// <summary>
        /// Boxes are found by "tx" plus the same name used for the XML element.
        /// </summary>
        static void Fill(Form dialog, string field, string text) => Get<TextBox>(dialog, "tx" + field).Text = text;

        static void Ok(Form dialog) => Get<Button>(dialog, "btnOK").PerformClick();

        XmlElement Details(string folder)
        {
            XmlDocument xmld = new XmlDocument();
            xmld.Load(Path.Combine(Data, folder, "user.xml"));
            return xmld.DocumentElement;
        }

        [Fact]
        public void A_new_user_is_made_from_an_empty_row()
        {
            Get<Button>(Window, "btnAdd").PerformClick();
            // The index is 2 because the fixture already lists Ivan and Petr.
            UserItem row = Rows[2];
            // The first OK has an empty name, so the message box answered next opens before the
            // name is filled and OK is pressed again.
            Answer(d => { Ok(d); Fill(d, "Name", "Olga_Ivanova"); Fill(d, "Phone", "123"); Ok(d); });
            Message(DialogResult.OK);
            Get<Button>(row, "btnSave").PerformClick();

            AllAnswered();
            string olga = row.GetUserNameFolder();
            Assert.StartsWith("Olga_Ivanova_", olga);
            Assert.Equal("Olga_Ivanova", Text(row, "txUserName"));
            Assert.Equal(new[] { Ivan, Petr, olga }, Index());
            using (UserLists again = new UserLists(Data, "ru"))
                Assert.Equal(olga, Get<Control>(again, "pnUsers").Controls.Cast<UserItem>().Last().GetUserNameFolder());
            Assert.Equal(new[] { "Name", "Surname", "Patronik", "SerialPasport", "NumberPasport", "Phone", "Fax", "Email",
                "Address", "WhoPaid", "BirthDate", "Picture" }, Details(olga).ChildNodes.Cast<XmlNode>().Select(n => n.Name));
            Assert.Equal("123", Details(olga)["Phone"].InnerText);
            Assert.True(Green(row));
        }

        [Fact]
        public void Details_are_saved_and_shown_again_and_cancel_writes_nothing()
        {
            UserItem row = Rows[1];
            string shownName = null, shownSurname = null, shownPhone = null;
            // Petr has no user.xml, so the name box is filled from the folder name.
            Answer(d => { shownName = Text(d, "txName"); Fill(d, "Surname", "Petrov"); Ok(d); });
            Get<Button>(row, "btnSave").PerformClick();
            Answer(d => { shownSurname = Text(d, "txSurname"); shownPhone = Text(d, "txPhone"); Fill(d, "Surname", "Sidorov"); Get<Button>(d, "btnCancel").PerformClick(); });
            Get<Button>(row, "btnSave").PerformClick();

            AllAnswered();
            Assert.Equal("Petr", shownName);
            Assert.Equal("Petrov", shownSurname);
            // Phone was never filled, but it is now stored as an empty element.
            Assert.Equal("", shownPhone);
            // Sidorov was typed before Cancel and must not reach the file.
            Assert.Equal("Petrov", Details(Petr)["Surname"].InnerText);
            Assert.Equal(new[] { Ivan, Petr }, Index());
            Assert.True(Green(row));
        }

        [Fact]
        public void A_new_name_in_the_details_renames_folder_index_entry_and_row()
        {
            UserItem row = Rows[0];
            Answer(d => { Fill(d, "Name", "Vanya_Ivanov"); Ok(d); });
            Get<Button>(row, "btnSave").PerformClick();

            AllAnswered();
            // Substring(4) drops "Ivan" but keeps "_<guid>", which gives the expected renamed
            // folder.
            string vanya = "Vanya_Ivanov" + Ivan.Substring(4);
            Assert.Equal(new[] { vanya, Petr }, Index());
            Assert.Equal("Vanya_Ivanov", Details(vanya)["Name"].InnerText);
            // The old folder must be gone, not copied.
            Assert.False(Directory.Exists(Path.Combine(Data, Ivan)));
            Assert.Equal("Vanya_Ivanov", Text(row, "txUserName"));
        }
    }
}
