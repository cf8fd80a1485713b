using System.IO;
using System.Collections.Generic;
using Xunit;

namespace BirdWatcher
{
    public class FileSerializerTests
    {
        static List<BirdData> Birds(int count)
        {
            List<BirdData> birds = new List<BirdData>();
            for (int i = 0; i < count; i++)
            {
                birds.Add(new BirdData());
            }
            return birds;
        }

        [Fact]
        public void SavedBirdsLoadBack()
        {
            string path = Path.GetTempFileName();
            FileSerializer.Serialize(path, Birds(2));
            Assert.Equal(2, FileSerializer.Deserialize(path).Count);
        }

        [Fact]
        public void SavingOverALongerListLoadsTheNewList()
        {
            string path = Path.GetTempFileName();
            FileSerializer.Serialize(path, Birds(3));
            FileSerializer.Serialize(path, Birds(1));
            Assert.Single(FileSerializer.Deserialize(path));
        }
    }
}
