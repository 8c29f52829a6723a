/*
 * Checks that the alarm output style strings list their contact kinds in the same order in every
 * language, and checks one German button label. Each language is switched in through
 * StringClass.setStringClass.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace RENLATIA.Tests
{
    public class StringClassTests
    {
        private static string contacts()
        {
            // Keeps only the N.O. and N.C. tokens of each of the four styles, in order, giving a
            // fingerprint that ignores the translated wording.
            return string.Join(" ", new[] { StringClass.ALARMOUTSTYLE1, StringClass.ALARMOUTSTYLE2, StringClass.ALARMOUTSTYLE3, StringClass.ALARMOUTSTYLE4 }
                .Select(style => string.Join("", Regex.Matches(style, @"N\.[OC]\.").Cast<Match>().Select(m => m.Value))));
        }

        [Fact]
        public void everyLanguageNamesTheAlarmOutputStylesInTheOrderOfTheirIndexAndGermanDeletes()
        {
            StringClass.setStringClass((int)StringClass.Lang.English);
            string english = contacts();
            foreach (StringClass.Lang lang in new[] { StringClass.Lang.German, StringClass.Lang.Italia, StringClass.Lang.France, StringClass.Lang.Spain })
            {
                StringClass.setStringClass((int)lang);
                // Each language must give exactly the English token sequence, so two styles
                // swapped in a translation fail here.
                Assert.Equal(english, contacts());
            }

            StringClass.setStringClass((int)StringClass.Lang.German);
            Assert.Equal("Löschen", StringClass.IPERASEBUTTON);
        }
    }
}
