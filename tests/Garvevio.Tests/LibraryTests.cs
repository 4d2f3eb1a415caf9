using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Garvevio;
using Garvevio.Utility;
using OfficeOpenXml;
using Xunit;

namespace Garvevio.Tests
{
    public class LibraryTests
    {
        public class Setting
        {
            public string Name { get; set; }
            public int Port { get; set; }
        }

        [Fact]
        public void DBXml_saves_and_loads_and_a_locked_file_is_left_alone()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            DBXml.SerializeObject(new Setting { Name = "lobby", Port = 8080 }, path);
            var loaded = DBXml.DeserializeObject<Setting>(path);
            Assert.Equal("lobby", loaded.Name);
            Assert.Equal(8080, loaded.Port);

            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.True(DBFile.IsFileLocked(path, 2));
                DBXml.SerializeObject(new Setting { Name = "changed" }, path);
            }
            Assert.False(DBFile.IsFileLocked(path, 1));
            Assert.Equal("lobby", DBXml.DeserializeObject<Setting>(path).Name);
            File.Delete(path);
        }
    }
}
