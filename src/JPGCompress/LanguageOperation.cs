using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace JPGCompress
{
    /// <summary>
    /// Texts of the current language from Localization.LocalizedStrings. zh-Hans is the neutral
    /// language, the one the designers are written in; en and zh-Hant are satellite assemblies.
    /// </summary>
    public static class LanguageOperation
    {
        public static string LanguageCode = "zh-Hans";
        public static ResourceManager nowRM;

        public static string ResStr(string key)
        {
            return Localization.LocalizedStrings.ResourceManager.GetString(key, CultureInfo.GetCultureInfo(LanguageCode));
        }

        /// <summary>
        /// Form text from the key "form.Name", control texts from "form.Name_control.Name", through
        /// nested containers. Controls without a key keep their text.
        /// </summary>
        public static void ChangeLanguage(Form form, Control.ControlCollection controls)
        {
            nowRM = Localization.LocalizedStrings.ResourceManager;
            string text = ResStr(form.Name);
            if (text != null)
            {
                form.Text = text;
            }
            SetControlTexts(form.Name, controls);
        }

        private static void SetControlTexts(string formName, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                string text = ResStr(formName + "_" + c.Name);
                if (text != null)
                {
                    c.Text = text;
                }
                SetControlTexts(formName, c.Controls);
            }
        }

        public static void GetContextMenuStrip(string formName, ContextMenuStrip menu, ResourceManager rm)
        {
            foreach (ToolStripItem item in menu.Items)
            {
                string text = rm.GetString(formName + "_" + item.Name, CultureInfo.GetCultureInfo(LanguageCode));
                if (text != null)
                {
                    item.Text = text;
                }
            }
        }
    }
}
