/*
 * Checks the string resources behind LanguageOperation. The first test sets LanguageCode to each
 * of three codes and reads _C001: every text must be non-empty and all three must differ. It then
 * checks that the en and zh-Hant resources hold exactly the same keys as the neutral ones. The
 * second test opens dalmelinBugReport under en and reads control texts. LanguageCode is static, so
 * both tests set it back to zh-Hans in finally.
 */
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace JPGCompress.Tests
{
    public class LocalizationTests
    {
        private static string[] Keys(ResourceManager rm, CultureInfo culture)
        {
            // tryParents is false, so only keys stored in that culture's own resources count, not
            // those inherited by fallback. The keys are sorted so the arrays compare as sets.
            return rm.GetResourceSet(culture, true, false).Cast<DictionaryEntry>().Select(e => (string)e.Key).OrderBy(k => k).ToArray();
        }

        [Fact]
        public void EachLanguageHasItsOwnTextForEveryKey()
        {
            try
            {
                // ToArray runs the lambdas immediately, inside the try, while each LanguageCode
                // setting is in force.
                string[] texts = new[] { "zh-Hans", "zh-Hant", "en" }.Select(code =>
                {
                    LanguageOperation.LanguageCode = code;
                    return LanguageOperation.ResStr("_C001");
                }).ToArray();
                Assert.All(texts, t => Assert.False(string.IsNullOrEmpty(t)));
                // Three different texts show that none of the three languages fell back to
                // another's.
                Assert.Equal(3, texts.Distinct().Count());
            }
            finally
            {
                LanguageOperation.LanguageCode = "zh-Hans";
            }
            // A key missing from a satellite would silently fall back to Simplified Chinese.
            ResourceManager rm = new ResourceManager("Localization.LocalizedStrings", typeof(LanguageOperation).Assembly);
            string[] neutral = Keys(rm, CultureInfo.InvariantCulture);
            // Equal key lists in order mean neither satellite lacks a key and neither has a key of
            // its own.
            Assert.Equal(neutral, Keys(rm, CultureInfo.GetCultureInfo("en")));
            Assert.Equal(neutral, Keys(rm, CultureInfo.GetCultureInfo("zh-Hant")));
        }

        [Fact]
        public void BugReportOpensRelabelledInEnglish()
        {
            LanguageOperation.LanguageCode = "en";
            try
            {
                using (dalmelinBugReport form = new dalmelinBugReport(null))
                {
                    // Building the form must leave LanguageOperation.nowRM set.
                    Assert.NotNull(LanguageOperation.nowRM);
                    // Find with true searches nested containers too, so controls inside panels are
                    // found.
                    Assert.Equal("Send", form.Controls.Find("button1", true)[0].Text);
                    Assert.Equal("Your e-mail (optional)", form.Controls.Find("label2", true)[0].Text);
                    // labTitle sits inside panelTitle.
                    Assert.Equal("Feedback", form.Controls.Find("labTitle", true)[0].Text);
                    // No key for the form itself or for label3: their designer texts stay.
                    Assert.Equal("意见反馈", form.Text);
                    Assert.Equal("提交中...", form.Controls.Find("label3", true)[0].Text);
                }
            }
            finally
            {
                LanguageOperation.LanguageCode = "zh-Hans";
            }
        }
    }
}
