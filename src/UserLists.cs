/*
 * Shows one row per user listed in the data folder's users.xml and lets new empty rows be added.
 * Each row gets LoadUsers as its callback, which clears the whole list and rebuilds it from the
 * index.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Windows.Forms;
using System.Xml;

namespace DataExporter
{
    // Главное окно: список пользователей из индекса users.xml
    public partial class UserLists : Form
    {
        string DataFolder;
        string CurrentLang;

        /// <summary>
        /// Uses the Data folder beside the program and the language from the lang app setting.
        /// </summary>
        public UserLists()
            : this(Application.StartupPath + "\\Data", ConfigurationManager.AppSettings["lang"])
        {
        }

        public UserLists(string _dataFolder, string _lang)
        {
            InitializeComponent();

            DataFolder = _dataFolder;
            CurrentLang = _lang;

            ArrayList translation_list = Localizator.getLocalizationXMLElements(_lang, "UserLists");
            this.Text = Localizator.getTranslationFromList(translation_list, "Text");
            btnAdd.Text = Localizator.getTranslationFromList(translation_list, "btnAdd");

            // Runs after InitializeComponent because it fills pnUsers.
            LoadUsers(null, null);
        }

        // Перечитывает строки из индекса; UserItem вызывает его после удаления
        private void LoadUsers(object sender, EventArgs e)
        {
            pnUsers.Controls.Clear();

            XmlDocument m_xmld = new XmlDocument();
            m_xmld.Load(DataFolder + "\\users.xml");

            XmlNodeList m_nodelist = m_xmld.DocumentElement.SelectNodes("User");

            for (int i = 0; i < m_nodelist.Count; i++)
            {
                string NameFolder = m_nodelist[i].InnerText;
                // UserItem decides whether the folder holds full details, and the row receives
                // that result.
                bool userdata_full = UserItem.HasFullUserDetail(DataFolder + "\\" + NameFolder);

                UserItem item = AddUserItem(userdata_full, i);
                // The folder name is split at its last underscore, so "Olga_Ivanova_<guid>" gives
                // the Guid text and "Olga_Ivanova".
                item.SetControlNumber(NameFolder.Substring(NameFolder.LastIndexOf('_') + 1), NameFolder.Substring(0, NameFolder.LastIndexOf('_')));
            }
        }

        private UserItem AddUserItem(bool userdata_full, int number)
        {
            UserItem item = new UserItem(DataFolder, CurrentLang, userdata_full, this, number);
            item.userControlPointer = new EventHandler(LoadUsers);
            pnUsers.Controls.Add(item);
            return item;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new row is numbered after the existing ones and starts without details. Nothing
            // is written to the index here.
            AddUserItem(false, pnUsers.Controls.Count);
        }
    }
}
