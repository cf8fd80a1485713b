/*
 * Checks that bird lists saved through FileSerializer to a temporary file load back with the count
 * that was last saved.
 */
using System.IO;
using System.Collections.Generic;
using Xunit;

namespace BirdWatcher
{
    public class FileSerializerTests
    {
        [Fact]
        public void SavedBirdsLoadBack()
        {
            string path = Path.GetTempFileName();
            FileSerializer.Serialize(path, new List<BirdData> { new BirdData(), new BirdData() });
            Assert.Equal(2, FileSerializer.Deserialize(path).Count);
        }

        [Fact]
        public void SavingOverALongerListLoadsTheNewList()
        {
            string path = Path.GetTempFileName();
            FileSerializer.Serialize(path, new List<BirdData> { new BirdData(), new BirdData(), new BirdData() });
            // Saving one bird over three must load back as one, so no data from the longer earlier
            // save may remain.
            FileSerializer.Serialize(path, new List<BirdData> { new BirdData() });
            Assert.Single(FileSerializer.Deserialize(path));
        }
    }
}
