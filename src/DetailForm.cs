/*
 * Edits one user's twelve detail fields in a modal dialog and stores them as user.xml in that
 * user's folder under the data folder. Both constructors go through InitializeForm. The first
 * loads an existing folder, and the second prepares a new user known only by a Guid. On OK the
 * name is checked and the fields are written; if an existing user's name changed, the row's
 * delegate gets the new folder name.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace DataExporter
{
    // Детальные данные пользователя: папка данных\Имя_Guid\user.xml
    public partial class DetailForm : Form
    {
        /// <summary>
        /// Must be set by the caller before OK. It is called only when an existing user's name no
        /// longer matches its folder.
        /// </summary>
        public UserItem.controlcall detailControlPointer;

        /// <summary>
        /// Filled only for a new user, so the caller can read the created folder name after the
        /// dialog returns OK.
        /// </summary>
        public string NewGuidFolderName = "";

        string UserFolder;
        string DataFolder;
        Guid NewGuid;

        protected ArrayList translation_list = new ArrayList();

        /// <summary>
        /// These are the element names in user.xml, matched index for index with Fields. Reordering
        /// one without the other swaps the stored values.
        /// </summary>
        static readonly string[] FieldNames = { "Name", "Surname", "Patronik", "SerialPasport", "NumberPasport", "Phone",
            "Fax", "Email", "Address", "WhoPaid", "BirthDate", "Picture" };

        TextBox[] Fields;

        // Пользователь с именем: userFolder — "Имя_Guid"
        public DetailForm(string userFolder, string dataFolder, string lang)
        {
            InitializeForm(dataFolder, lang);
            UserFolder = userFolder;

            string CurrentFile = DataFolder + "\\" + UserFolder + "\\user.xml";

            if (File.Exists(CurrentFile))
            {
                XmlDocument m_xmld = new XmlDocument();
                m_xmld.Load(CurrentFile);

                for (int i = 0; i < FieldNames.Length; i++)
                {
                    XmlElement elem = m_xmld.DocumentElement[FieldNames[i]];
                    // A missing element leaves its box empty instead of failing.
                    if (elem != null)
                        Fields[i].Text = elem.InnerText;
                }
            }
            else
            {
                // Without user.xml, the name is the part before the last underscore, so
                // "Olga_Ivanova_<guid>" gives "Olga_Ivanova".
                txName.Text = UserFolder.Substring(0, UserFolder.LastIndexOf('_'));
            }
        }

        // Новый пользователь без имени
        public DetailForm(string dataFolder, string lang, Guid guid)
        {
            InitializeForm(dataFolder, lang);
            // UserFolder stays null, which is how btnOK_Click tells a new user from an existing
            // one.
            NewGuid = guid;
        }

        private void InitializeForm(string dataFolder, string lang)
        {
            // This must come first, or the Fields array below would hold nulls.
            InitializeComponent();
            DataFolder = dataFolder;

            Fields = new TextBox[] { txName, txSurname, txPatronik, txSerialPasport, txNumberPasport, txPhone,
                txFax, txEmail, txAddress, txWhoPaid, txBirthDate, txPicture };

            translation_list = Localizator.getLocalizationXMLElements(lang, "DetailForm");

            this.Text = Localizator.getTranslationFromList(translation_list, "Text");
            // Only labels and buttons are retitled, keyed by control name. A missing key leaves
            // the name itself as the text.
            foreach (Control control in this.Controls)
            {
                if (control is Label || control is Button)
                    control.Text = Localizator.getTranslationFromList(translation_list, control.Name);
            }
        }

        private void SaveUserDetail(string NameFolder)
        {
            Directory.CreateDirectory(DataFolder + "\\" + NameFolder);

            XmlDocument xmld = new XmlDocument();
            XmlElement root = xmld.CreateElement("User");
            xmld.AppendChild(root);

            for (int i = 0; i < FieldNames.Length; i++)
            {
                XmlElement xmle = xmld.CreateElement(FieldNames[i]);
                // Empty boxes are still written, so each file holds all twelve elements in
                // FieldNames order and replaces the previous file.
                xmle.InnerText = Fields[i].Text;
                root.AppendChild(xmle);
            }
            xmld.Save(DataFolder + "\\" + NameFolder + "\\user.xml");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The name needs one or more Cyrillic or Latin letters, digits, underscores or spaces.
            // An empty or other name shows the message and keeps the dialog open.
            Regex nameChecker = new Regex(@"^[а-яА-Яa-zA-Z_0-9 ёЁ]+$");

            if (!nameChecker.IsMatch(txName.Text))
            {
                MessageBox.Show(Localizator.getTranslationFromList(translation_list, "message1"));
                return;
            }

            if (UserFolder == null)
            {
                NewGuidFolderName = txName.Text + "_" + NewGuid;
                SaveUserDetail(NewGuidFolderName);
            }
            else
            {
                // The details are written into the old folder first, so the renamed folder already
                // carries them.
                SaveUserDetail(UserFolder);

                // Имя изменено: строка списка переименовывает папку и запись индекса
                string NewFolder = txName.Text + UserFolder.Substring(UserFolder.LastIndexOf('_'));
                // The suffix keeps the underscore and Guid, so renaming "Ivan_<guid>" to Vanya
                // gives "Vanya_<guid>".
                if (NewFolder != UserFolder)
                    detailControlPointer(NewFolder, EventArgs.Empty);
            }

            // btnOK has no DialogResult of its own, so the dialog closes only here.
            this.DialogResult = DialogResult.OK;
        }
    }
}
