using System.IO;
using Xunit;

namespace UIEditer.Tests
{
    public class AutTests
    {
        [Fact]
        public void FileMD5_HashesTheFileAndGivesEmptyForAMissingPath()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "abc");
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", aut.MDFive.FileMD5(path));
            File.Delete(path);
            Assert.Equal("", aut.MDFive.FileMD5(path));
        }

        [Fact]
        public void CheckAuthorization_AsProgramMainCallsIt()
        {
            Assert.True(new aut.AutManage().CheckAuthorization(true));
        }
    }
}
