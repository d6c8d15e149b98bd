/*
 * Checks how NetTalkController parses a driver string into its command parameters. The string is a
 * comma list of driver name, method code, point count and up to ten quoted parameters. Also checks
 * how CSVParser splits such a string.
 */
using System.Windows.Forms;
using NetTalkComponent;
using Xunit;

namespace NetTalk.Tests
{
    public class DriverStringTests
    {
        private static NetTalkController NewController()
        {
            return new NetTalkController(new TableLayoutPanel());
        }

        [Fact]
        public void ParsesMethodCountAndParameters()
        {
            NetTalkController c = NewController();
            CommandParameters p = c.nettalkParameters.commandparameters;

            // DO maps to WriteBinary even though ReadAnalog is passed as the default. The 5000
            // points are capped to 1000, and of eleven parameters, p0 to p9 get the first ten.
            Assert.True(c.ParseDriverProperties("NTMODBUS,DO,5000,\"1\",\"2\",\"3\",\"4\",\"5\",\"6\",\"7\",\"8\",\"9\",\"10\",\"11\"", CommandParameters.NetTalkMethod.ReadAnalog));
            Assert.Equal("NTMODBUS", p.drivername);
            Assert.Equal(CommandParameters.NetTalkMethod.WriteBinary, p.drivermethod);
            Assert.Equal(1000, p.drivernumpoints);
            Assert.Equal("1", p.driverp0);
            Assert.Equal("10", p.driverp9);

            // A shorter string clears the later parameters; 0 points become 1; an unknown code takes the default.
            Assert.True(c.ParseDriverProperties("NTMODBUS,XX,0,\"7\"", CommandParameters.NetTalkMethod.WriteAnalog));
            Assert.Equal(CommandParameters.NetTalkMethod.WriteAnalog, p.drivermethod);
            Assert.Equal(1, p.drivernumpoints);
            Assert.Equal("7", p.driverp0);
            Assert.Equal(string.Empty, p.driverp1);
            Assert.Equal(string.Empty, p.driverp9);
        }

        [Fact]
        public void RejectsBadStrings()
        {
            NetTalkController c = NewController();
            // A count that is not a number, the driver name AB and an empty string each make the
            // parse fail.
            Assert.False(c.ParseDriverProperties("NTMODBUS,AI,ten", CommandParameters.NetTalkMethod.ReadAnalog));
            Assert.False(c.ParseDriverProperties("AB,AI,1", CommandParameters.NetTalkMethod.ReadAnalog));
            Assert.False(c.ParseDriverProperties(string.Empty, CommandParameters.NetTalkMethod.ReadAnalog));

            // A double quote inside a field makes the string malformed, even after a good one.
            Assert.True(c.ParseDriverProperties("NTMODBUS,AI,3", CommandParameters.NetTalkMethod.ReadAnalog));
            // A malformed string gives an empty field list.
            Assert.Empty(c.CSVParser("ABC,AO,5,\"a\"b\",\"2\""));
            Assert.False(c.ParseDriverProperties("ABC,AO,5,\"a\"b\",\"2\"", CommandParameters.NetTalkMethod.ReadAnalog));
        }

        [Fact]
        public void CsvKeepsCommasInsideQuotes()
        {
            // The quoted "1,2" stays one field, and a quoted empty pair gives an empty field.
            Assert.Equal(new object[] { "A", "1,2", "" }, NewController().CSVParser("A,\"1,2\",\"\"").ToArray());
        }
    }
}
