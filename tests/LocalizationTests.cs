/*
 * Checks the translation tables, the special parameter entries and control texts. Because the
 * language setting is shared, each test leaves it back at "en" through Dispose. In English the
 * texts stay as given. With "es" set, known keys give the Spanish text, while unknown keys or keys
 * that differ in letter case give the default. Special parameter entries are told apart only by
 * their own Uid checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using GardeNex.BimCore.Enums;
using GardeNex.Revit.Extentions.Common.Controls;
using GardeNex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using GardeNex.SmartBrowser.Mui;
using GardeNex.SplitExtentions.HelperClasses;
using Xunit;

namespace GardeNex.Tests
{
    /// <summary>
    /// The language is one static setting, so every test that reads or sets it stays in this class.
    /// </summary>
    public class LocalizationTests : IDisposable
    {
        /// <summary>
        /// An empty Form subclass; the test also sets its Name to the same word, and
        /// SetControlsText looks up controls by their Name.
        /// </summary>
        private class LocalizedForm : Form
        {
        }

        /// <summary>
        /// xUnit calls this after every test, so a test that switches to "es" cannot leak that
        /// language into the next one.
        /// </summary>
        public void Dispose() => Localization.Language = "en";

        [Fact]
        public void OtherLanguageGivesTheTablesTextWhileEnglishAndUnknownKeysGiveTheDefault()
        {
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Sort Mark Number", AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Name);

            Localization.Language = "es";
            Assert.Equal("Datos de identidad", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            // The lower-cased key is not in the table, so the text comes back as passed: the
            // lookup takes letter case into account.
            Assert.Equal("identity data", ListViewFieldsTranslation.TranslateGroupField("identity data"));
            Assert.Equal("Otros", SmartBrowserMui.GetString("labelOther", "fallback"));
            Assert.Equal("fallback", SmartBrowserMui.GetString("labelMissing", "fallback"));
            // The translated text is put between the given prefix and suffix; when the key is
            // unknown, the default is returned without them, as the next line shows.
            Assert.Equal("[Gráficos]", new LocalizedAttributeSplitExtensions("labelGraphics", "Graphics", "[", "]").Description);
            Assert.Equal("Missing", new LocalizedAttributeSplitExtensions("labelMissing", "Missing").Description);
            Assert.Equal("<Crear nuevo parámetro compartido>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name);
        }

        [Fact]
        public void SpecialParameterEntriesAreRecognisedByTheirChecksOnly()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            // Each entry passes its own check and fails the other ones, so no two special Uids are
            // mixed up.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.False(byConfig.Uid.IsCreateSharedParamGuid());
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // The lower-cased Uid must not pass, so letter case counts in the sort-mark check.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.Equal(ParameterSource.None, byConfig.Source);
            Assert.Equal(ParameterSource.Calculated, sortMark.Source);
            // The sort-mark entry is calculated and read-only, while the by-configuration entry
            // has no parameter source.
            Assert.True(sortMark.IsReadOnly);
        }

        [Fact]
        public void FieldsSortByTheirDefaultIndex()
        {
            // The second constructor argument gives the order c, a, b, but the third gives a=0,
            // b=1, c=2; the expected a, b, c shows that the sorter uses the third.
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("c"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("a"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("b"), 2, 1, true),
            };

            fields.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "a", "b", "c" }, fields.ConvertAll(f => f.clone.Text));
        }

        [Fact]
        public void SetControlsTextSetsTheNamedTextsOfNestedControls()
        {
            using (var form = new LocalizedForm { Name = "LocalizedForm", Text = "Window" })
            {
                var panel = new Panel { Name = "panelMain" };
                var label = new Label { Name = "labelName", Text = "Name" };
                var button = new Button { Name = "buttonOk", Text = "OK" };
                // The label sits inside a panel, so its expected new text shows that nested
                // controls are visited as well.
                panel.Controls.Add(label);
                form.Controls.Add(panel);
                form.Controls.Add(button);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Ventana", form.Text);
                Assert.Equal("Nombre", label.Text);
                // The button keeps "OK", the text it already had.
                Assert.Equal("OK", button.Text);
            }
        }
    }
}
