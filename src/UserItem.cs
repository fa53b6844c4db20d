/*
 * Shows one stored user as a row with a name box, a hidden GUID label and a status marker, and
 * keeps the user's folder and the users.xml index in CurrentFolder in step with that row. Each
 * user lives in a subfolder named name, underscore, GUID text, and users.xml lists these names as
 * User elements under its root. The Details button opens a modal DetailForm and hands it the
 * private event bound to RefreshUserItemName, through which a rename comes back. Editing the name
 * and pressing button1 renames by copying the folder. Deleting clears the index entry, hides the
 * row, calls the owner through userControlPointer and then removes the folder.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text.RegularExpressions;

namespace DataExporter
{
    // Кастомный элемент управления, который добавляется в спсписок хранимых данных
    public partial class UserItem : UserControl
    {
        /// <summary>
        /// Owner form given to the five-argument constructor; the other constructors leave it null.
        /// </summary>
        Form m_parent;

        public delegate void controlcall(object sender, EventArgs e);

        public UserItem(string _currentFolder, string _lang, int _NUMBER)
        {
            InitializeComponent();

            this.lbDisplayNumber.Text = "" + (_NUMBER + 1);

            // Binds the rename handler to this control's own event, which btnSave_Click later
            // passes to DetailForm as detailControlPointer.
            userItemControlPointer += new controlcall(RefreshUserItemName);

            // Field initializers run before the constructor body, so UserNumber is still
            // Guid.Empty here and each new row gets a fresh GUID.
            if (UserNumber == Guid.Empty)
                UserNumber = Guid.NewGuid();

            CurrentLang = _lang;
            TranslateForm(_lang);

            CurrentFolder = _currentFolder;

            // lbNum, not UserNumber, is what every folder path and index lookup below reads, so
            // SetControlNumber can later point the row at another user.
            this.lbNum.Text = "" + UserNumber;
        }

        /// <summary>
        /// userdata_full set to false shows the red marker and leaves the name editable. Set to
        /// true, it shows the green marker and locks the name.
        /// </summary>
        public UserItem(string _currentFolder, string _lang, bool userdata_full, Form parent_form, int _NUMBER)
        {
            // Same setup as the three-argument constructor, plus an owner form and a status marker
            // chosen by userdata_full.
            m_parent = parent_form;
            InitializeComponent();

            this.lbDisplayNumber.Text = "" + (_NUMBER + 1);

            userItemControlPointer += new controlcall(RefreshUserItemName);

            if (UserNumber == Guid.Empty)
                UserNumber = Guid.NewGuid();

            CurrentLang = _lang;
            TranslateForm(_lang);

            CurrentFolder = _currentFolder;

            this.lbNum.Text = "" + UserNumber;

            string exePath = Application.StartupPath;

            if (userdata_full == false)
            {
                // Image.FromFile throws if the pic folder beside the executable lacks the marker
                // file, so the control is not created.
                this.pictureBox1.Image = Image.FromFile(Path.Combine(exePath, "pic", "red.gif"));
            }
            else
            {
                // A complete record starts with its name locked; the click and focus handlers can
                // unlock it for editing.
                this.txUserName.ReadOnly = true;
                this.pictureBox1.Image = Image.FromFile(Path.Combine(exePath, "pic", "green.gif"));
            }
        }

        /// <summary>
        /// Generated at construction and copied into lbNum; nothing shown here updates it when
        /// SetControlNumber replaces lbNum.
        /// </summary>
        public Guid UserNumber = Guid.Empty;

        /// <summary>
        /// Subscribed only in the two parameterized constructors; after the default constructor it
        /// is null when handed to DetailForm.
        /// </summary>
        private event controlcall userItemControlPointer;

        /// <summary>
        /// Set by the owner and called through DynamicInvoke with two null arguments; it must be
        /// assigned before the delete handler or tryRefreshParent runs.
        /// </summary>
        public Delegate userControlPointer;

        /// <summary>
        /// Root data folder holding users.xml and one subfolder per user; paths are built by
        /// appending a backslash and a name to it.
        /// </summary>
        public string CurrentFolder = "";


        /// <summary>
        /// Filled by TranslateForm and read for every message box; the default constructor leaves
        /// it empty.
        /// </summary>
        protected ArrayList translation_list = new ArrayList();

        internal static bool HasFullUserDetail(string UserFolder)
        {
            string CurrentFile = UserFolder + "\\user.xml";

            if (File.Exists(CurrentFile))
            {
                XmlDocument m_xmld;
                XmlElement m_root;
                XmlNodeList m_nodelist;

                m_xmld = new XmlDocument();
                m_xmld.Load(CurrentFile);

                m_root = m_xmld.DocumentElement;
                m_nodelist = m_root.SelectNodes("/User");

                foreach (XmlNode childrenNode in m_nodelist)
                {
                    if (childrenNode["Name"] != null && childrenNode["Surname"] != null && childrenNode["Patronik"] != null &&
                        childrenNode["SerialPasport"] != null && childrenNode["NumberPasport"] != null && childrenNode["Phone"] != null &&
                        childrenNode["Fax"] != null && childrenNode["Email"] != null && childrenNode["Address"] != null && childrenNode["WhoPaid"] != null &&
                        childrenNode["BirthDate"] != null && childrenNode["Picture"] != null
                       )
                        return true;
                    else
                        return false;
                }
            }

            return false;
        }

        /* ------------------------------------ Установка текущего языка ------------------------------------ */
        protected string CurrentLang;

        /// <summary>
        /// Loads the UserItem section for lang and looks up each text by its control name as the
        /// key.
        /// </summary>
        protected void TranslateForm(string lang)
        {
            translation_list = Localizator.getLocalizationXMLElements(lang, "UserItem");

            label1.Text = Localizator.getTranslationFromList(translation_list, "label1");
            btnSave.Text = Localizator.getTranslationFromList(translation_list, "btnSave");
            button1.Text = Localizator.getTranslationFromList(translation_list, "button1");
        }

        // Конструктор по умолчанию
        public UserItem()
        {
            InitializeComponent();
            if (UserNumber == Guid.Empty)
                UserNumber = Guid.NewGuid();

            this.lbNum.Text = "" + UserNumber;
        }

        /// <summary>
        /// Builds the folder and index name: "Ivan" with GUID text g gives "Ivan_g".
        /// </summary>
        public string GetUserNameFolder()
        {
            return this.txUserName.Text + "_" + this.lbNum.Text;
        }
        public string GetUserNameAndNumber()
        {
            return this.txUserName.Text + "|" + this.lbNum.Text;
        }
        // Метод для установки данных в контрол
        public void SetControlNumber(Guid _num, string _name)
        {
            this.txUserName.Text = _name;
            this.lbNum.Text = "" + _num;
        }
        public void SetControlNumber(string _num, string _name)
        {
            this.txUserName.Text = _name;
            this.lbNum.Text = "" + _num;
        }
        // Кнопка открытия панели для детализации данных
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Allows Cyrillic (including ё/Ё), Latin, digits, underscore and space.
            Regex nameChecker = new Regex(@"^[а-яА-Яa-zA-Z_0-9 ёЁ]+$");

            // Empty text passes this check and selects the new-user branch below; non-empty text
            // must match the pattern, else message3 is shown.
            if (nameChecker.IsMatch(txUserName.Text) || txUserName.Text == "")
            {
                if (txUserName.Text != "")
                {
                    // Existing user: the folder name is built from the current text and lbNum and
                    // passed to DetailForm together with the data root.
                    string CurFolder = txUserName.Text + "_" + this.lbNum.Text;

                    DetailForm opened_UserForm = new DetailForm(CurFolder, CurrentFolder, CurrentLang);

                    // Gives the form this row's rename event, so the form can raise
                    // RefreshUserItemName while the dialog is open.
                    opened_UserForm.detailControlPointer = userItemControlPointer;

                    this.button1.Visible = false;
                    // The name is locked before the dialog opens and stays locked whatever result
                    // the dialog returns.
                    this.txUserName.ReadOnly = true;

                    switch (opened_UserForm.ShowDialog())
                    {
                        case DialogResult.OK:
                            {
                                // On OK the folder name is added to users.xml unless already
                                // listed, and the marker turns green.
                                this.UpdateXML(GetUserNameFolder());

                                string exePath = Application.StartupPath;
                                this.pictureBox1.Image = Image.FromFile(Path.Combine(exePath, "pic", "green.gif"));
                                this.txUserName.ReadOnly = true;
                            }
                            break;
                    }
                }
                else
                {
                    // New user: a fresh GUID goes to the form, and the folder name the form
                    // reports back, not this GUID, sets lbNum.
                    Guid myguid = Guid.NewGuid();

                    DetailForm opened_UserForm = new DetailForm(this.CurrentFolder, this.CurrentLang, myguid);

                    opened_UserForm.detailControlPointer = userItemControlPointer;

                    switch (opened_UserForm.ShowDialog())
                    {
                        case DialogResult.OK:
                            {
                                // Expected as name, underscore, GUID; with no underscore
                                // LastIndexOf returns -1 and the Substring below throws.
                                string NewFolderName = opened_UserForm.NewGuidFolderName;

                                this.UpdateXML(NewFolderName);

                                // Splits "Name_Guid" at the last '_', as the name may hold '_' and the GUID none.
                                this.txUserName.Text = NewFolderName.Substring(0, NewFolderName.LastIndexOf('_'));
                                this.lbNum.Text = NewFolderName.Substring(NewFolderName.LastIndexOf('_') + 1);

                                string exePath = Application.StartupPath;
                                this.pictureBox1.Image = Image.FromFile(Path.Combine(exePath, "pic", "green.gif"));
                                this.txUserName.ReadOnly = true;
                            }
                            break;
                    }
                }
            }
            else
            {
                string message = Localizator.getTranslationFromList(translation_list, "message3");
                MessageBox.Show(message);
            }
        }
        // Метод обновления данных в базе
        protected void UpdateXML(string new_name)
        {
            // users.xml lives directly in CurrentFolder; the first Load is outside the try, so a
            // missing or malformed file throws to the caller.
            string CurrentFile = this.CurrentFolder + "\\users.xml";

            XmlDocument m_xmld;
            XmlElement m_root;
            XmlNodeList m_nodelist;

            m_xmld = new XmlDocument();
            m_xmld.Load(CurrentFile);

            m_root = m_xmld.DocumentElement;
            m_nodelist = m_root.SelectNodes("User");

            foreach (XmlNode childrenNode in m_nodelist)
            {
                // Duplicate guard: if "Ivan_g" is already listed, nothing is written.
                if (childrenNode.InnerText == new_name)
                    return;
            }

            try
            {
                if (File.Exists(CurrentFile))
                {
                    XmlDocument xmld;
                    XmlElement root;
                    XmlElement xmle;
                    XmlText xmlt;

                    // The file is loaded again, the new User element is appended as the root's
                    // last child and the file is saved; failures here are shown in a message box
                    // and swallowed.
                    xmld = new XmlDocument();
                    xmld.Load(CurrentFile);
                    root = xmld.DocumentElement;
                    xmle = xmld.CreateElement("", "User", "");
                    xmlt = xmld.CreateTextNode(new_name);
                    xmle.AppendChild(xmlt);
                    root.AppendChild(xmle);
                    xmld.Save(CurrentFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void tryRefreshParent(object sender, EventArgs e)
        {
            // Passes two null arguments, so the owner's delegate must accept exactly two
            // parameters that can hold null.
            object[] pList = new object[2];
            this.userControlPointer.DynamicInvoke(pList);
        }

        // Кнопка удаления данных из базы (DEL)
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            string message = Localizator.getTranslationFromList(translation_list, "message4");
            string title = Localizator.getTranslationFromList(translation_list, "message5");

            if (MessageBox.Show(message, title, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {
                    // Обновление XML-файла, в котором храняться данные для базы данных
                    // (При удалении пользователя, нам необходимо отразить изменения и там)
                    XmlDocument m_xmld;

                    m_xmld = new XmlDocument();
                    m_xmld.Load(this.CurrentFolder + "\\users.xml");

                    // Finds the index entry by exact text match on the row's name and lbNum; if
                    // none matches, the file is still saved unchanged.
                    XmlNode childrenNode = m_xmld.SelectSingleNode("/Users/User[.='" + this.txUserName.Text + "_" + this.lbNum.Text + "']");

                    if (childrenNode != null)
                    {
                        childrenNode.ParentNode.RemoveChild(childrenNode);
                    }
                    m_xmld.Save(this.CurrentFolder + "\\users.xml");

                    // The index entry is removed and the parent is refreshed before the folder is
                    // deleted. A delete failure therefore leaves the folder on disk with no entry,
                    // and the error is shown.
                    this.Visible = false;
                    object[] pList = new object[2];
                    this.userControlPointer.DynamicInvoke(pList);

                    string NameDir = this.CurrentFolder + "\\" + this.txUserName.Text + "_" + this.lbNum.Text;

                    if (Directory.Exists(NameDir))
                    {
                        Directory.Delete(NameDir, true);
                    }
                }
                catch (Exception ex)
                {
                    // GetBaseException shows the innermost cause, such as one that DynamicInvoke
                    // wraps in a TargetInvocationException.
                    MessageBox.Show(ex.GetBaseException().Message);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        // Обновление текстового поля формы 
        private void RefreshUserItemName(object sender, EventArgs e)
        {
            // Rename callback: sender carries the new folder name, such as "Petr_g", and is turned
            // into text by string concatenation.
            XmlDocument m_xmld;
            m_xmld = new XmlDocument();
            m_xmld.Load(this.CurrentFolder + "\\users.xml");

            // The old entry is found by the row's current name and lbNum and rewritten to the new
            // name; the index is saved before the folder is moved.
            XmlNode elem = m_xmld.SelectSingleNode("/Users/User[.='" + this.txUserName.Text + "_" + this.lbNum.Text + "']");

            if (elem != null)
            {
                elem.InnerText = "" + sender;
            }
            m_xmld.Save(this.CurrentFolder + "\\users.xml");


            string CurName = this.CurrentFolder + "\\" + this.txUserName.Text + "_" + this.lbNum.Text;
            string NewName = this.CurrentFolder + "\\" + sender;

            // Directory.Move throws if NewName already exists or CurName is missing, and this
            // method does not catch it.
            if (NewName != CurName)
                Directory.Move(CurName, NewName);

            // Only the part before the last '_' goes into the name box, so "Petr_g" shows "Petr";
            // lbNum is left unchanged.
            this.txUserName.Text = ("" + sender).Substring(0, ("" + sender).LastIndexOf('_'));
        }

        /// <summary>
        /// Name held before editing started, used by button1_Click to find the old folder and index
        /// entry, and restored if the rename fails.
        /// </summary>
        protected string TEMP_txUserName = "";

        private void txUserName_Click_1(object sender, EventArgs e)
        {
            Regex nameChecker = new Regex(@"^[а-яА-Яa-zA-Z_0-9 ёЁ]+$");
            // Editing opens only for non-empty valid text: the box unlocks, the Details button is
            // disabled until saving, and button1 appears.
            if (nameChecker.IsMatch(txUserName.Text) && txUserName.Text != "")
            {
                this.txUserName.ReadOnly = false;
                TEMP_txUserName = txUserName.Text;
                btnSave.Enabled = false;
                button1.Visible = true;
            }
        }

        private void txUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txUserName_Leave(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Regex nameChecker = new Regex(@"^[а-яА-Яa-zA-Z_0-9 ёЁ]+$");
            // Empty text also fails this pattern, since + needs at least one character, so it gets
            // message6.
            if (!nameChecker.IsMatch(txUserName.Text))
            {
                string message = Localizator.getTranslationFromList(translation_list, "message6");
                MessageBox.Show(message);
            }
            else if (txUserName.Text == "")
            {
                string message = Localizator.getTranslationFromList(translation_list, "message7");
                MessageBox.Show(message);
            }
            else
            {
                // Old and new paths differ only in the name part, since lbNum is kept: "Ivan_g"
                // becomes "Petr_g".
                string DirSource = this.CurrentFolder + "\\" + TEMP_txUserName + "_" + this.lbNum.Text;
                string DirDestination = this.CurrentFolder + "\\" + txUserName.Text + "_" + this.lbNum.Text;

                if (DirSource != DirDestination)
                {
                    try
                    {
                        // Copy-then-delete is done instead of Directory.Move. Only top-level
                        // entries are copied with File.Copy, so a subfolder makes File.Copy throw,
                        // and the catch leaves both folders in place with the index and the old name unchanged.
                        Directory.CreateDirectory(DirDestination);
                        string[] files = Directory.GetFileSystemEntries(DirSource);
                        if (files.Length > 0)
                        {
                            for (int i = 0; i < files.Length; i++)
                            {
                                FileInfo file = new FileInfo(files[i]);
                                File.Copy(DirSource + "\\" + file.Name, DirDestination + "\\" + file.Name);
                            }
                        }

                        Directory.Delete(DirSource, true);

                        XmlDocument m_xmld;
                        m_xmld = new XmlDocument();
                        m_xmld.Load(this.CurrentFolder + "\\users.xml");

                        XmlNode elem = m_xmld.SelectSingleNode("/Users/User[.='" + TEMP_txUserName + "_" + this.lbNum.Text + "']");

                        if (elem != null)
                        {
                            elem.InnerText = this.txUserName.Text + "_" + this.lbNum.Text;
                        }
                        m_xmld.Save(this.CurrentFolder + "\\users.xml");
                    }
                    catch (Exception) { this.txUserName.Text = TEMP_txUserName; };
                }
                // Whether or not the rename succeeded, the row leaves edit mode: name locked,
                // button1 hidden, Details enabled again.
                this.txUserName.ReadOnly = true;

                button1.Visible = false;
                btnSave.Enabled = true;
                txUserName.ReadOnly = true;
            }
        }

        private void txUserName_Enter_1(object sender, EventArgs e)
        {
            if (txUserName.Text != "")
            {
                // Reuses the click handler to enter edit mode on focus; the two lines after it
                // apply even when that handler's pattern check fails.
                txUserName_Click_1(null, null);
                txUserName.ReadOnly = false;
                btnSave.Enabled = false;
            }
        }

        private void txUserName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txUserName_KeyUp(object sender, KeyEventArgs e)
        {
            Regex nameChecker = new Regex(@"^[а-яА-Яa-zA-Z_0-9 ёЁ]+$");

            // Runs after each key release; only the final character is removed, so "Ivan!" becomes
            // "Ivan", and invalid text elsewhere keeps raising message8 on later keys.
            if ((nameChecker.IsMatch(txUserName.Text) == false) && txUserName.Text != "")
            {
                string message = Localizator.getTranslationFromList(translation_list, "message8");
                MessageBox.Show(message);
                if (txUserName.Text.Length > 0)
                {
                    this.txUserName.Text = this.txUserName.Text.Substring(0, this.txUserName.Text.Length - 1);
                }
            }
        }
    }
}
