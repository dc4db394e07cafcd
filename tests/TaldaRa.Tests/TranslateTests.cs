/*
 * Exercises the Lang dictionary in five ways. It picks a language through FormLanguageSelect,
 * refuses unknown names, and adds missing keys through Gs and saves them to lang.xml. It also
 * checks that Gs copes with an English-only or unreadable file, and translates and mirrors a form
 * for Hebrew. These tests change shared static state: the current language, the keys table and
 * lang.xml beside the executable. So each test puts that state back in a finally block.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Translate;
using Xunit;

namespace TaldaRa.Tests
{
    public class TranslateTests
    {
        /// <summary>
        /// The live keys table of the static dictionary, which is where Gs looks up translations.
        /// </summary>
        static DataTable Keys { get { return Lang.XMLDataSet.Tables["keys"]; } }

        public TranslateTests() { TestEnv.Start(); }

        // Runs action while a timer closes the message boxes it opens (FormLanguageSelect's OK shows one).
        static void ClosingMessageBoxes(Action action)
        {
            // A WinForms timer ticks only while messages are pumped, which a modal message box's
            // own loop does, so the box is closed from inside that loop and action can return.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Forms are matched by type name, and ToList copies them first because closing
                    // a form changes OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        f.Close();
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void LanguageDialogSetsAndStoresTheChosenLanguage()
        {
            string before = Lang.CurrentLanguage;
            try
            {
                using (var form = new FormLanguageSelect())
                {
                    form.Show();
                    var combo = UI.Find<ComboBox>(form, "cmbLanguages");
                    // The combo must list exactly the available languages, in the same order.
                    Assert.Equal(Lang.GetAvailableLanguages(), combo.Items.Cast<string>());
                    Assert.Equal(before, combo.SelectedItem);
                    // Needs at least two available languages, because First throws otherwise.
                    string other = Lang.GetAvailableLanguages().First(l => l != before);
                    combo.SelectedItem = other;
                    ClosingMessageBoxes(() => UI.Click(form, "btnOK_Click"));
                    Assert.Equal(other, form.SelectedLanguage);
                    Assert.Equal(other, Lang.CurrentLanguage);
                    Assert.Equal(other, GV.ReadGlobalValue("Settings", "LocalLanguageName", ""));
                    form.Close();
                }
            }
            finally
            {
                // Restores the language even when an assertion fails, since later tests share
                // CurrentLanguage.
                Lang.SetLanguage(before);
            }
        }

        [Fact]
        public void UnknownOrEmptyLanguageIsRefused()
        {
            string before = Lang.CurrentLanguage;
            Assert.False(Lang.SetLanguage("xx"));
            Assert.False(Lang.SetLanguage(null));
            Assert.False(Lang.SetLanguage(""));
            // Refused names leave the current language unchanged.
            Assert.Equal(before, Lang.CurrentLanguage);
            Assert.DoesNotContain("xx", Lang.GetAvailableLanguages());
        }

        [Fact]
        public void GsAddsAMissingKeyOnceAndReturnsItsTranslation()
        {
            // The Guid makes the key new to the dictionary on every run.
            string key = "Test key " + Guid.NewGuid();
            int rows = Keys.Rows.Count;
            Assert.Equal(key, Lang.Gs(key));
            // The second call finds the row the first call added, so the count grows by one only.
            Assert.Equal(key, Lang.Gs(key));
            Assert.Equal(rows + 1, Keys.Rows.Count);
            // A numeric string comes back unchanged and is not added as a key.
            Assert.Equal("12.5", Lang.Gs("12.5"));
            Assert.Equal(rows + 1, Keys.Rows.Count);

            DataRow row = Keys.Rows.Find(key);
            // Once the current language's column holds text, Gs returns that text instead of the
            // key.
            row[Lang.CurrentLanguage] = "translated";
            Assert.Equal("translated", Lang.Gs(key));
            try
            {
                Lang.SaveDictionaryToXML();
                var saved = new DataSet();
                saved.ReadXml(Path.Combine(Application.StartupPath, "lang.xml"));
                // Reads the file back from disk, so the check covers the saved translation and not
                // only the one in memory.
                Assert.Equal("translated", saved.Tables["keys"].Select("Key = '" + key + "'")[0][Lang.CurrentLanguage]);
            }
            finally
            {
                // Deleting the row and saving again leaves lang.xml without the test key.
                row.Delete();
                Lang.SaveDictionaryToXML();
            }
        }

        [Fact]
        public void GsKeepsWorkingOnAnEnglishOnlyOrUnreadableDictionary()
        {
            // The file's text is kept so the finally block can write the dictionary back exactly.
            string file = Path.Combine(Application.StartupPath, "lang.xml"), saved = File.ReadAllText(file), before = Lang.CurrentLanguage;
            var made = new System.Collections.Generic.List<Lang>();     // kept alive: their finalizers save the dictionary
            try
            {
                // A first start with the local language off writes a dictionary of Key and English only.
                File.Delete(file);
                Lang.LOCALLANGUAGE = false;
                made.Add(new Lang());
                // Only two columns exist: Key and en.
                Assert.Equal(2, Keys.Columns.Count);
                string key = "English only " + Guid.NewGuid();
                Assert.Equal(key, Lang.Gs(key));
                // A missing key is stored with itself as its English text.
                Assert.Equal(key, Keys.Rows.Find(key)["en"]);

                // Unreadable content must not make the constructor or Gs throw, and Gs still
                // returns the key.
                File.WriteAllText(file, "not a dictionary");
                made.Add(new Lang());
                Assert.Equal("Caption", Lang.Gs("Caption"));
            }
            finally
            {
                File.WriteAllText(file, saved);
                // A new Lang built after restoring the file reloads the real dictionary for later
                // tests.
                made.Add(new Lang());
                Lang.SetLanguage(before);
                GC.KeepAlive(made);
            }
        }

        [Fact]
        public void HebrewTranslatesAndMirrorsAForm()
        {
            string before = Lang.CurrentLanguage, id = Guid.NewGuid().ToString();
            // Adding a he column to the live table is enough for SetLanguage("he") to accept it,
            // and lang.xml is not touched.
            Keys.Columns.Add("he");
            // Each key ends with the Guid so it cannot clash, while its translation leaves the
            // Guid out, so a translated text is easy to tell apart.
            var added = new[] { "Caption ", "Label ", "Menu " }.Select(k =>
            {
                DataRow r = Keys.NewRow();
                r["Key"] = k + id;
                r["he"] = "he " + k;
                Keys.Rows.Add(r);
                return r;
            }).ToList();
            try
            {
                Assert.True(Lang.SetLanguage("he"));
                var label = new Label { Left = 50, Width = 100, Text = "Label " + id, Anchor = AnchorStyles.Top | AnchorStyles.Left };
                var panel = new Panel { Dock = DockStyle.Left, Width = 80 };
                var item = new ToolStripMenuItem("Menu " + id);
                item.DropDownItems.Add(new ToolStripSeparator());
                var menu = new MenuStrip();
                menu.Items.Add(item);
                // Separators sit in the menu, in its drop-down and in the context menu, so the
                // translation has to pass over items with no text of their own.
                menu.Items.Add(new ToolStripSeparator());
                var contextItem = new ToolStripMenuItem("Menu " + id);
                var context = new ContextMenuStrip();
                context.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), contextItem });
                using (var form = new Form { ClientSize = new Size(400, 300), Text = "Caption " + id })
                {
                    form.Controls.AddRange(new Control[] { label, panel, menu });
                    // Called with true, the form is also laid out right to left: its direction
                    // flags are set, and Left anchors and docks become Right.
                    Lang.ReplaceFormString(form, true);
                    Assert.Equal("he Caption ", form.Text);
                    Assert.Equal(RightToLeft.Yes, form.RightToLeft);
                    Assert.True(form.RightToLeftLayout);
                    Assert.Equal("he Label ", label.Text);
                    // Mirrored position: a client width of 400, minus Left 50, minus Width 100,
                    // gives 250.
                    Assert.Equal(250, label.Left);
                    Assert.Equal(AnchorStyles.Top | AnchorStyles.Right, label.Anchor);
                    Assert.Equal(DockStyle.Right, panel.Dock);
                    Assert.Equal("he Menu ", item.Text);
                    Assert.Equal(RightToLeft.Yes, item.RightToLeft);
                    // The context menu is not among the form's controls, so it is passed on its
                    // own.
                    Lang.ReplaceFormString(context, true);
                    Assert.Equal("he Menu ", contextItem.Text);
                }
            }
            finally
            {
                Lang.SetLanguage(before);
                // The added rows and the he column are removed so that later tests see the
                // dictionary unchanged.
                added.ForEach(r => Keys.Rows.Remove(r));
                Keys.Columns.Remove("he");
            }
        }
    }
}
