using Xunit;

namespace NetTalk.Tests
{
    public class ParseTests
    {
        [Fact]
        public void Smoke() { Assert.True(true); }
    }
}
