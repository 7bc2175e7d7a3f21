/*
 * Tests that JsonParser turns JSON text into a JsonStructure and that AsJson writes it back.
 * Writing what was read must give the same text, and escape sequences must survive both
 * directions.
 */
using alvoBex.Json;
using Xunit;

namespace suite.tests.alvoBex
{
    public class JsonTests
    {
        [Fact]
        public void ParsesObjectArrayAndNumbersAndWritesThemBack()
        {
            JsonStructure root = new JsonParser().Parse("{\"name\":\"Meier\",\"items\":[1,2.5,\"x\"],\"sub\":{\"n\":3}}");
            Assert.Equal("Meier", root.GetString("name"));
            // A named element keeps its value in data, whose Kind tells an array from other
            // values.
            Assert.Equal(JsonObjectKind.Array, root.GetElementByName("items").data.Kind);
            string json = root.AsJson(0);
            JsonStructure again = new JsonParser().Parse(json);
            // Parsing the written text and writing it again gives the identical string.
            Assert.Equal(json, again.AsJson(0));
            // The number 3 reads back as the string "3".
            Assert.Equal("3", ((JsonStructure)again.GetElementByName("sub").data).GetString("n"));
        }

        [Fact]
        public void DecodesEscapesAndWritesControlCharactersAsEscapeLetters()
        {
            JsonStructure root = new JsonParser().Parse("{\"s\":\"M\\u00fcller\\b\\f\\r\\n\\t\\\"\\\\\"}");
            Assert.Equal("Müller\b\f\r\n\t\"\\", root.GetString("s"));

            // The string holds real CR, LF and tab characters, which must come out as \r, \n and
            // \t.
            string json = new JsonStructure { new JsonElement("s", "a\r\nb\tc") }.AsJson(0);
            Assert.Contains("\"a\\r\\nb\\tc\"", json);
            Assert.Equal("a\r\nb\tc", new JsonParser().Parse(json).GetString("s"));
        }
    }
}
