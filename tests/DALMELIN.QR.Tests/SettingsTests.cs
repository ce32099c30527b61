/*
 * Checks that values saved by AddRegedit come back in a new window through ControlInitialize, and
 * that OperatDefault resets both the statics and the stored values. Language tests call
 * MenuLanguage_Click directly with a menu item as sender, then check control texts in the open
 * window and in the next new window. They also check that a text file in the Language folder shows
 * up as an entry under MenuLanguage_Other. Each language test switches back to MenuLanguage_chs at
 * the end, so later tests start from that language.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static DALMELIN.QR.Tests.TestKit;

namespace DALMELIN.QR.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsComeBackInNewWindowAndDefaultsRestore()
        {
            NewMain().Dispose();
            // A value name that was never stored reads back as null rather than throwing.
            Assert.Null(QRMain.ReadRegedit("NoSuchValue", true));
            QRMain.iScale = 7;
            QRMain.ForegroundColor = Color.FromArgb(1, 2, 3);
            QRMain.PathBackImage = "/no/such/back.png";
            QRMain.isURLTips = true;
            using (QRMain main = new QRMain())
            {
                // On success AddRegedit returns this exact message string.
                Assert.Equal("设置已保存", Call(main, "AddRegedit"));
            }
            // The statics are changed after saving, so the asserts below can only pass if
            // ControlInitialize reloads them from storage.
            QRMain.iScale = 3;
            QRMain.ForegroundColor = Color.Black;
            QRMain.PathBackImage = "";
            QRMain.isURLTips = false;
            using (QRMain main = new QRMain())
            {
                Call(main, "ControlInitialize");
                Assert.Equal(7, QRMain.iScale);
                // For a scale of 7 the combo's selected index is 6, one less than the scale.
                Assert.Equal(6, Get<ComboBox>(main, "cboSize").SelectedIndex);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), QRMain.ForegroundColor.ToArgb());
                Assert.Equal("/no/such/back.png", QRMain.PathBackImage);
                Assert.True(QRMain.isURLTips);
                // Called inside the block; the asserts after it check that both the statics and
                // the stored values went back to their defaults.
                Call(main, "OperatDefault");
            }
            Assert.Equal(3, QRMain.iScale);
            Assert.Equal("", QRMain.PathBackImage);
            Assert.False(QRMain.isURLTips);
            // Stored values come back as integers, and the colour is compared as its ARGB value.
            Assert.Equal(3, QRMain.ReadRegedit("iScale", true));
            Assert.Equal(Color.Black.ToArgb(), QRMain.ReadRegedit("ForegroundColor", true));
        }

        [Fact]
        public void LanguageAppliesAtOnceAndAtNextStart()
        {
            using (QRMain main = NewMain())
            {
                Call(main, "MenuLanguage_Click", Get<ToolStripMenuItem>(main, "MenuLanguage_eng"), EventArgs.Empty);
                Assert.Equal("Generate", Get<Button>(main, "btnGenerate").Text);
                Assert.Equal("File", Get<ToolStripMenuItem>(main, "MenuFile").Text);
                // The second drop-down item of MenuDraw is checked too, showing that nested menu
                // items are relabelled.
                Assert.Equal("Bar code", Get<ToolStripMenuItem>(main, "MenuDraw").DropDownItems[1].Text);
                // A settings window created after the switch shows labels in the current language
                // once shown.
                using (QROtherSet set = new QROtherSet(true))
                {
                    set.Show();
                    Assert.Equal("Version:", Get<Label>(set, "lblVersion").Text);
                }
                Call(main, "MenuLanguage_Click", Get<ToolStripMenuItem>(main, "MenuLanguage_chs"), EventArgs.Empty);
                Assert.Equal("生成", Get<Button>(main, "btnGenerate").Text);
                Assert.Equal("文件", Get<ToolStripMenuItem>(main, "MenuFile").Text);
                // This last click stores the choice; the asserts below show that the new window
                // follows it rather than the static QRLanguage assigned next.
                Call(main, "MenuLanguage_Click", Get<ToolStripMenuItem>(main, "MenuLanguage_cht"), EventArgs.Empty);
            }
            QRMain.QRLanguage = "chs";
            using (QRMain main = new QRMain())
            {
                main.Show();
                Assert.Equal("產生", Get<Button>(main, "btnGenerate").Text);
                Assert.True(Get<ToolStripMenuItem>(main, "MenuLanguage_cht").Checked);
                // The picture box's context menu is relabelled along with the main controls.
                Assert.Equal("複製", Get<PictureBox>(main, "picEncode").ContextMenuStrip.Items[0].Text);
                // Switches back to chs so the stored language is the one later tests expect.
                Call(main, "MenuLanguage_Click", Get<ToolStripMenuItem>(main, "MenuLanguage_chs"), EventArgs.Empty);
            }
        }

        [Fact]
        public void ExtraLanguageFileShowsAsMenuItemAndApplies()
        {
            // The file name without its extension becomes the menu text, as the assert on
            // "Deutsch" shows.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "Deutsch.txt");
            using (QRMain main = NewMain())
            {
                main.Show();
                // With no extra language file, MenuLanguage_Other is not available once the form
                // is shown.
                Assert.False(Get<ToolStripMenuItem>(main, "MenuLanguage_Other").Available);
            }
            // One key=value line is enough; the key is the control's field name.
            File.WriteAllText(file, "btnGenerate=Erzeugen\r\n");
            try
            {
                using (QRMain main = NewMain())
                {
                    main.Show();
                    ToolStripMenuItem other = Get<ToolStripMenuItem>(main, "MenuLanguage_Other");
                    Assert.True(other.Available);
                    Assert.Equal("Deutsch", other.DropDownItems[0].Text);
                    Call(main, "MenuLanguage_Click", other.DropDownItems[0], EventArgs.Empty);
                    Assert.Equal("Erzeugen", Get<Button>(main, "btnGenerate").Text);
                    // Restores chs while the window is still open, so the stored language is not
                    // left pointing at a file about to be deleted.
                    Call(main, "MenuLanguage_Click", Get<ToolStripMenuItem>(main, "MenuLanguage_chs"), EventArgs.Empty);
                }
            }
            finally
            {
                // The finally block removes the file even if an assert fails, so no other test
                // sees the extra language.
                File.Delete(file);
            }
        }
    }
}
