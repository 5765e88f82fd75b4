using System.IO;
using VelreRen.CommonControls.HelperClasses;
using Xunit;

namespace VelreRen.Tests;

public class JsonDeserializerTests
{
    public class Repository
    {
        public string Name { get; set; }
        public int Port { get; set; }
    }

    private static string FileWith(string json)
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, json);
        return path;
    }

    [Fact]
    public void ReadsFromStringFileListFileAndUrl()
    {
        var path = FileWith("{\"Name\":\"main\",\"Port\":8080}");
        var listPath = FileWith("[{\"Name\":\"a\"},{\"Name\":\"b\",\"Port\":2}]");

        Assert.Equal(8080, JsonDeserializer<Repository>.DeserializeJson("{\"Port\":8080}").Port);
        Assert.Equal("main", JsonDeserializer<Repository>.DeserializeJsonFromPath(path).Name);
        Assert.Equal(new[] { "a", "b" }, JsonDeserializer<Repository>.DeserializeJsonFromPathList(listPath).Select(r => r.Name));
        Assert.Equal("main", JsonDeserializer<Repository>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
    }

    [Fact]
    public void BadJsonGivesDefaultFromStringAndUrl()
    {
        var path = FileWith("{\"Name\":");

        Assert.Null(JsonDeserializer<Repository>.DeserializeJson("{\"Name\":"));
        Assert.Null(JsonDeserializer<Repository>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
    }

    [Fact]
    public void MissingFileThrows()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        Assert.Throws<FileNotFoundException>(() => JsonDeserializer<Repository>.DeserializeJsonFromPath(path));
    }

    [Fact]
    public void SerializedObjectReadsBack()
    {
        var json = JsonDeserializer<Repository>.Serialize(new Repository { Name = "main", Port = 9 });

        var read = JsonDeserializer<Repository>.DeserializeJson(json);

        Assert.Equal(("main", 9), (read.Name, read.Port));
    }
}
