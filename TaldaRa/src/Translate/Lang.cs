using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace Translate
{
    /// <summary>
    /// All state is static. The private _self instance is created when the class is first used, and
    /// that constructor loads the dictionary.
    /// </summary>
    public class Lang
    {
        /// <summary>
        /// Set again by the constructor and by SetLanguage, so an assigned value does not persist
        /// past those calls.
        /// </summary>
        public static bool NOHEBREW;
        // if true, prevent changing to Hebrew

        private enum RTL_Langs
        {
            heb = 0x40d,
            arb = 0
        }

        private static string _language;
        private static string _xmlfilename;
        private const string DEF_LANG = "en";

        public static bool LOCALLANGUAGE = true;

        //A 2 letter ISO language code like en or he. This language code determines
        //which column in the XML language multilingual table is selected for translation.

        public static DataSet XMLDataSet;        //Translation table as a DataSet

        /// <summary>
        /// Instance field, filled by the constructor to set the primary key on the "keys" table.
        /// </summary>
        private DataColumn[] _PrimaryKeyColumn = new DataColumn[1];  
                                    
        /// <summary>
        /// Set by Gs when it adds a new key, and checked by the finalizer before saving.
        /// </summary>
        private static bool _IsModified = false;  //becomes true if any changes were made to the data
                                                    // works for both Lang and English
        private static Lang _self = new Lang();   //construct Lang once

        /// <summary>
        /// Returns the value of CurrentLanguage. Cannot be set
        /// </summary>
        public static string CurrentLanguage
        {
            get
            {
                return _language;
            }
        }

        /// <summary>
        /// Constructor of Lang
        /// Builds the language multilingual table as a DataSet
        /// </summary>
        public Lang()
        {
            // The dictionary file always sits next to the executable.
            _xmlfilename = Application.StartupPath + "\\" + "lang.xml";

            //set the current language from current thread culture
            CultureInfo cui = Thread.CurrentThread.CurrentUICulture;
            _language = cui.TwoLetterISOLanguageName;
            TaldaRa.GV.LogMsg("TwoLetterISOLanguageName = " + _language);
            // The LocalLanguage setting is read only when lang.xml already exists. On a first run
            // it stays true.
            if (File.Exists(_xmlfilename))
                LOCALLANGUAGE = TaldaRa.GV.ReadGlobalValue("Settings", "LocalLanguage", true);

            // NOHEBREW always follows LOCALLANGUAGE here, so Hebrew is blocked exactly when the
            // local language is off.
            NOHEBREW = !LOCALLANGUAGE;

            //LOCALLANGUAGE = false will force english
            if (!LOCALLANGUAGE) _language = DEF_LANG;
            else if (_language == DEF_LANG) _language = "";

            //NOHEBREW will force english
            if (NOHEBREW && _language == "he")
                _language = DEF_LANG;

            // An OS language of "en" was cleared just above, so it ends up here and is replaced by
            // the LocalLanguageName setting, defaulting to "pt". ForceEnglish then overrides every
            // earlier choice.
            if (_language == "")
                _language = TaldaRa.GV.ReadGlobalValue("Settings", "LocalLanguageName", "pt");
            // Now check ForceEnglish
            if (TaldaRa.GV.ForceEnglish)
                _language = DEF_LANG;

            TaldaRa.GV.LogMsg("LOCALLANGUAGE = " + LOCALLANGUAGE.ToString() + ", _language = " + _language);

            //Generate empty DataSet
            XMLDataSet = new DataSet("root");

            //load it from XML file (check if XML file exists)
            try
            {
                //if the lang.xml does not exist, create an empty one
                if (!File.Exists(_xmlfilename))
                {
                    // A new file gets a Key column, an "en" column, and a column for the current
                    // language when that differs from "en".
                    DataTable xTB = new DataTable("keys");  //create a multi language translation table
                    xTB.Columns.Add(new DataColumn("Key", typeof(System.String)));
                    xTB.Columns.Add(new DataColumn(DEF_LANG, typeof(System.String)));
                    if (_language != DEF_LANG)
                        xTB.Columns.Add(new DataColumn(_language, typeof(System.String)));

                    XMLDataSet.Tables.Add(xTB);            //put the translation table into DataSet
                    // Written with en-US so the file's format does not depend on the machine's
                    // culture.
                    XMLDataSet.Locale = new CultureInfo("en-US");    //English-US format for empty lang.xml

                    //Write a new file lang.xml containing all schema and data (which is none)     
                    XMLDataSet.WriteXml(_xmlfilename, XmlWriteMode.WriteSchema);
                }
                // The schema is read before the data so that column names and types come from the
                // file, not from inference.
                XMLDataSet.ReadXmlSchema(_xmlfilename);   //read ALL the schema (columns, keys, etc.) from XML file
                XMLDataSet.ReadXml(_xmlfilename);         //read all the translations from XML file

                //add a primary key on the "Key" column so we can search on it quickly
                _PrimaryKeyColumn[0] = XMLDataSet.Tables["keys"].Columns["Key"];
                // Gs relies on this primary key for Rows.Find. Duplicate Key values in the file
                // make this assignment throw, which lands in the catch below.
                XMLDataSet.Tables["keys"].PrimaryKey = _PrimaryKeyColumn;

                //check if the chosen language exists in the lang.xml file. 
                //if not, change to English
                if (XMLDataSet.Tables["keys"].Columns.IndexOf(_language) == -1)
                    _language = DEF_LANG;

            }
            catch (Exception E)
            {
                // After a failure, _language keeps whatever was chosen above, even if the table
                // has no such column.
                TaldaRa.GV.LogMsg("Lang constructor ERROR : " + E.StackTrace + E.Message);
            }

        }

        /// <summary>
        /// Destructor to save the XML dictionary file only once before garbage collection (if modified)
        /// </summary>
        ~Lang()
        {
            // The finalizer runs at most once for _self, and only if the runtime finalizes it.
            // SaveDictionaryToXML is the explicit way to persist new keys.
            if (_IsModified)
                SaveDictionaryToXML();
        }

        /// <summary>
        /// STATIC METHOD to replace strings in a win form with the lang.xml values
        /// for the selected language
        /// </summary>
        /// <param name="control"></param>
        public static void ReplaceFormString(Control control, bool FlipChildren)
        {

            //First replace the form caption/name
            control.Text = Gs(control.Text);

            // Hebrew language support needs move and flip of all
            // objects on the main form to conform right-to-left
            if (_language == "he")
            {
                // The right-to-left changes run before the null and type checks below, so text
                // boxes and combo boxes are mirrored too.
                control.RightToLeft = RightToLeft.Yes;
                // Move all children in forms recursively by applying the
                // rightToLeftLayout property
                if (FlipChildren)
                {
                    Type ct = control.GetType();
                    // Only controls that have a RightToLeftLayout property, such as forms, get it
                    // set. Other controls are skipped.
                    System.Reflection.PropertyInfo pi = ct.GetProperty("RightToLeftLayout");
                    if (pi != null)
                        pi.SetValue(control, FlipChildren, null);

                    Control parent = control.Parent;
                    if (parent != null)
                    {
                        // Mirrors the horizontal position. Example: parent width 400, control
                        // width 100 and Left 50 give a new Left of 250.
                        int ClientWidth = parent.ClientSize.Width; // the client width of the parent

                        // Modify position to match RTL.
                        control.Left = ClientWidth - control.Width - control.Left;

                        // Modify Anchor to match RTL.
                        // Works like the Arrange Controls in the Visual Studio.
                        // If a control is anchored to the left (Left) it will become
                        // "attached" to the right (Right) and vice versa.
                        if (control.Dock == DockStyle.None &&
                            (control.Anchor & AnchorStyles.Left) == AnchorStyles.Left &&
                            (control.Anchor & AnchorStyles.Right) != AnchorStyles.Right)
                        {
                            // Only a control anchored to Left without Right is switched. Controls
                            // anchored to both sides, or docked, keep their anchors.
                            control.Anchor |= AnchorStyles.Right;
                            control.Anchor &= ~AnchorStyles.Left;
                        }
                        else
                            if (control.Dock == DockStyle.None &&
                                (control.Anchor & AnchorStyles.Right) == AnchorStyles.Right &&
                                (control.Anchor & AnchorStyles.Left) != AnchorStyles.Left)
                            {
                                control.Anchor |= AnchorStyles.Left;
                                control.Anchor &= ~AnchorStyles.Right;
                            }
                        // Modify Dock to match RTL.
                        // Works like the Arrange Controls in the Visual Studio.
                        // If a control is docked to the left (Left) it will become
                        // docked to the right (Right) and vice versa.
                        if (control.Dock == DockStyle.Left)
                        {
                            // Docking to Left or Right is swapped. Top, Bottom and Fill stay as
                            // they are.
                            control.Dock = DockStyle.Right;
                        }
                        else if (control.Dock == DockStyle.Right)
                        {
                            control.Dock = DockStyle.Left;
                        }
                    }


                }//if (flipchildren)
            }//if (_language == "he")




            //Editable controls and report viewers are not translated any further
            if (control == null || control is TextBox || control is DateTimePicker || control is ComboBox
                || control is Microsoft.Reporting.WinForms.ReportViewer)
                return;
            //If this control has child controls, call ReplaceFormString recursively.
            if (control is ContextMenuStrip)
            {
                var results = ((ContextMenuStrip)control).Items;
                foreach (ToolStripMenuItem item in results.OfType<ToolStripMenuItem>())
                {
                    ReplaceMenuStripString(item);
                }
            }
            else
                if (control is MenuStrip)
                {
                    var results = ((MenuStrip)control).Items;
                    foreach (ToolStripMenuItem item in results.OfType<ToolStripMenuItem>())
                    {
                        ReplaceMenuStripString(item);
                    }
                }
                else
                    if (control is DataGridView)
                    {
                        foreach (DataGridViewColumn item in ((DataGridView)control).Columns)
                        {
                            // Only grid column headers are translated. Cell contents are left
                            // unchanged.
                            item.HeaderText = Gs(item.HeaderText);
                        }
                    }
                    else
                        if (control is BindingNavigator)
                        {
                            var results = ((BindingNavigator)control).Items;
                            foreach (ToolStripItem item in results)
                            {
                                ReplaceToolStripString(item);
                }
                        }
                        else
                        {
                            var results = control.Controls;
                            // Every other container is walked recursively with the same
                            // FlipChildren value.
                            foreach (Control c in results)
                                ReplaceFormString(c, FlipChildren);
                        }
        }

        //MenuStrip items need replacement too, but they are recursive in nature
        //so this function replaces strings in menu items and submenu items
        private static void ReplaceMenuStripString(ToolStripMenuItem item)
        {
            item.Text = Gs(item.Text);

            if (_language == "he")
            {
                item.RightToLeft = RightToLeft.Yes;
                // Images keep their direction when the text flips to right-to-left.
                item.RightToLeftAutoMirrorImage = false;
            }

            var results = item.DropDownItems;
            foreach (ToolStripItem t in results)
            {
                if (t is ToolStripMenuItem)
                    ReplaceMenuStripString((ToolStripMenuItem)t);
            }
        }

        //ToolStrip items are NOT recursive so they are much simpler to replace
        private static void ReplaceToolStripString(ToolStripItem item)
        {
            item.Text = Gs(item.Text);

            if (_language == "he")
            {
                item.RightToLeft = RightToLeft.Yes;
                item.RightToLeftAutoMirrorImage = false;
            }
        }

        /// <summary>
        /// This method determins is a given string is invariant without translation
        /// By rule if a string does not contain at least one letter it is invariant
        /// Example: number strings, URLs, paths
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static bool IsTranslatedString(string s)
        {
            // Example: "12.5" has no letter and is returned as is, while "12.5 kg" has letters and
            // is looked up.
            for (int i = 0; i < s.Length; i++)
                if (char.IsLetter(s[i])) return true;

            return false;
        }

        /// <summary>
        /// On each call, Gs(key) gets a processed string by passing in 
        /// the original English or default value string, and get back a language string.
        /// 
        /// string xString = Gs("Your child is not older than 5.");
        /// 
        /// In some cases, Gs(key) may be called more than once for a given string, 
        /// so if the Key doesn't exist in the XML dictionary, it should be created 
        /// and Gs should show the default value for that language.
        /// 
        /// if "Good morning" = "שלום" in the translation file, 
        /// the example will return the correct Hebrew text:
        /// 
        /// string xString = Gs("Good morning");
        /// //The greeting now equals to "שלום"
        /// </summary>
        public static string Gs(string key)
        {
            // return empty string if passed in an empty string
            if (key == "") return key;

            // return if key is not a string for translation (i.e. number)
            if (!IsTranslatedString(key)) return key;

            // A dictionary that could not be loaded (no table or no key) translates nothing.
            if (XMLDataSet.Tables["keys"] == null || XMLDataSet.Tables["keys"].PrimaryKey.Length == 0) return key;

            DataRow foundRow = XMLDataSet.Tables["keys"].Rows.Find(key);
            if (foundRow != null)
            {
                try
                {
                    // If the table has no column for _language, this indexer throws and the catch
                    // returns the key unchanged.
                    string xString = foundRow[_language] as string;
                    //could return DBNull if nothing in this language
                    //so convert it to empty string first
                    if (string.IsNullOrEmpty(xString))
                    {
                        //just show in default language for now
                        return key;
                    }
                    return xString;
                }
                catch (Exception E)
                {
                    TaldaRa.GV.LogMsg("Gs ERROR : " + E.StackTrace +
                        E.Message);
                    return key;
                }
            }

            // A missing key is added with its own text as the value of the next two columns, or
            // of the one there is in a dictionary with only Key and English.
            XMLDataSet.Tables["keys"].Rows.Add(new object[] { key, key, key }.Take(XMLDataSet.Tables["keys"].Columns.Count).ToArray());
            // New keys reach the file only through SaveDictionaryToXML or the finalizer.
            _IsModified = true;
            return key;
        }

        /// <summary>
        /// Returns a list of available languages (all columns that are not "Key")
        /// Useful for loading a combo box in app settings screen 
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAvailableLanguages()
        {
            List<string> xList = new List<string>();
            try
            {
                foreach (DataColumn aColumn in XMLDataSet.Tables["keys"].Columns)
                {
                    // Every column except Key counts as a language, including ones added when a
                    // new file was created.
                    if (aColumn.ColumnName != "Key")
                        xList.Add(aColumn.ColumnName);
                }
            }
            catch (Exception E)
            {
                TaldaRa.GV.LogMsg("GetAvailableLanguages ERROR : " + E.StackTrace +
                   E.Message);
            }
            return xList;
        }

        /// <summary>
        /// Sets a new language for localization (params known as a 2 letter ISO language code) 
        /// Returns true if success, otherwise false
        /// If a new language is successfully set, this function also saves it to the INI file
        /// so mext time the application restarts it will have the same language setting
        /// </summary>
        /// <param name="langCode"></param>
        /// <returns></returns>
        public static bool SetLanguage(string langCode)
        {
            //check if the chosen language column exists in the current DataSet
            if (String.IsNullOrEmpty(langCode))
                return false;

            // Only languages already present as columns in lang.xml can be selected.
            if (XMLDataSet.Tables["keys"].Columns.IndexOf(langCode) == -1)
            {
                TaldaRa.GV.LogMsg("SetLanguage ERROR : language '" + langCode +
                    "' does not exist in lang.xml");
                return false;
            }
            //if it exists, set the language
            _language = langCode;

            LOCALLANGUAGE = true;
            // Choosing Hebrew clears NOHEBREW, and any other language sets it.
            NOHEBREW = (langCode != "he");

            TaldaRa.GV.WriteGlobalValue("Settings", "LocalLanguage", LOCALLANGUAGE.ToString());

            //save the chosen language to the INI file
            TaldaRa.GV.WriteGlobalValue("Settings", "LocalLanguageName", langCode);
            TaldaRa.GV.LogMsg("SetLanguage : language changed to " + langCode);

            return true;
        }

        //Call this function to save the language dictionary XML file after you add translations
        public static void SaveDictionaryToXML()
        {
            try
            {
                // Pending changes are accepted before the write, and the write replaces lang.xml
                // together with its schema.
                XMLDataSet.AcceptChanges();
                XMLDataSet.WriteXml(_xmlfilename, XmlWriteMode.WriteSchema);
            }
            catch (Exception E)
            {
                TaldaRa.GV.LogMsg("SaveDictionaryToXML ERROR : " + E.StackTrace +
                   E.Message);
            }
        }

    } //class
} //namespace
