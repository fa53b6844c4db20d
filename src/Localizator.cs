/*
 * Looks up interface texts per form and language in Localization.xml beside the program. One
 * method collects a form's entries, and the other picks one by key.
 */
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace DataExporter
{
    // Тексты форм на разных языках из Localization.xml рядом с программой
    public static class Localizator
    {
        public static ArrayList getLocalizationXMLElements(string lang, string formName)
        {
            ArrayList list = new ArrayList();

            XmlDocument m_xmld = new XmlDocument();
            m_xmld.Load(Application.StartupPath + "\\Localization.xml");

            // Matches both form name and language. With no match the list is empty, so every later
            // lookup returns its key.
            XmlNode form = m_xmld.SelectSingleNode("/Localization/Form[@name='" + formName + "' and @lang='" + lang + "']");
            if (form != null)
            {
                foreach (XmlNode childrenNode in form.ChildNodes)
                {
                    // Text and comment nodes are skipped.
                    if (childrenNode is XmlElement)
                        list.Add(childrenNode);
                }
            }
            return list;
        }

        public static string getTranslationFromList(ArrayList list, string key)
        {
            // The first element named by the key wins. Without one, the key itself comes back.
            foreach (XmlElement elem in list)
            {
                if (elem.Name == key)
                    return elem.InnerText;
            }
            return key;
        }
    }
}
