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
            Assert.Equal(JsonObjectKind.Array, root.GetElementByName("items").data.Kind);
            string json = root.AsJson(0);
            JsonStructure again = new JsonParser().Parse(json);
            Assert.Equal(json, again.AsJson(0));
            Assert.Equal("3", ((JsonStructure)again.GetElementByName("sub").data).GetString("n"));
        }
    }
}
