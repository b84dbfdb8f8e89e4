/*
 * Checks three behaviours. A list of SpeakData rows survives a write and read through SSPart, and
 * reading a file that is not such a list throws. Setting a SpeakData property to a new value
 * raises the static UCDGMain.IsDGModify flag, while setting the same value again leaves it false.
 * The string resources hold a fixed count of non-null entries.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using SpeakSpeak;
using Xunit;

namespace SpeakSpeak.Tests
{
    // One class, so that the tests touching the static UCDGMain.IsDGModify never run side by side.
    public class SpeakSpeakTests
    {
        [Fact]
        public async Task SpkmlFile_KeepsEveryRow_AndRejectsOtherFiles()
        {
            // The rows mix checked and unchecked, non-ASCII text and an empty Voice, so the round
            // trip covers each case.
            var rows = new ObservableCollection<SpeakData>
            {
                new SpeakData { Chk = true, IdNum = "1", Text = "こんにちは、世界", Voice = "Microsoft Haruka Desktop" },
                new SpeakData { Chk = false, IdNum = "2", Text = "second", Voice = "" },
            };
            // GetTempFileName creates an empty file, and the finally block deletes it even when an
            // assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                await SSPart.SerializeAsync(rows, path);
                var back = SSPart.Deserialize<ObservableCollection<SpeakData>>(path);

                // The read-back rows are new objects, so the test compares field tuples element by
                // element, in order.
                Assert.Equal(
                    rows.Select(r => (r.Chk, r.IdNum, r.Text, r.Voice)),
                    back.Select(r => (r.Chk, r.IdNum, r.Text, r.Voice)));

                File.WriteAllText(path, "not a list of texts");
                // ThrowsAny also accepts subclasses of InvalidOperationException.
                Assert.ThrowsAny<InvalidOperationException>(() => SSPart.Deserialize<ObservableCollection<SpeakData>>(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SpeakData_MarksTheListChanged_OnlyWhenAValueChanges()
        {
            var row = new SpeakData { Chk = true, IdNum = "1", Text = "a", Voice = "v" };
            // Each lambda changes a different property away from its initial value.
            Action[] changes = { () => row.Chk = false, () => row.Text = "b", () => row.IdNum = "2", () => row.Voice = "w" };

            for (int i = 0; i < changes.Length; i++)
            {
                // The flag is reset before each call, so the assertion sees only this change.
                UCDGMain.IsDGModify = false;
                changes[i]();
                Assert.True(UCDGMain.IsDGModify, "change " + i);

                UCDGMain.IsDGModify = false;
                // The second call sets the value the row already holds, which must not mark the
                // list changed.
                changes[i]();
                Assert.False(UCDGMain.IsDGModify, "same value again " + i);
            }
        }

        [Fact]
        public void ResourceTable_HoldsEveryWindowText()
        {
            var texts = typeof(SpeakSpeak.Properties.Resources)
                .GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            // This count must be updated whenever a string resource is added or removed.
            Assert.Equal(64, texts.Count);
            // GetValue takes null because the properties are static.
            Assert.All(texts, p => Assert.NotNull(p.GetValue(null)));
            Assert.Equal("SpeakSpeak", SpeakSpeak.Properties.Resources.MW_Title);
        }
    }
}
