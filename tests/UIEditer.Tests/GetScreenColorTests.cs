using System.Drawing;
using Xunit;

namespace UIEditer.Tests
{
    public class GetScreenColorTests
    {
        [Fact]
        public void Get16IntColor_GivesLowerCaseRrggbb_AndEmptyForTransparent()
        {
            Assert.Equal("ff0a00", GetScreenColor.Command.Get16IntColor(Color.FromArgb(255, 10, 0)));
            Assert.Equal("", GetScreenColor.Command.Get16IntColor(Color.Transparent));
        }
    }
}
