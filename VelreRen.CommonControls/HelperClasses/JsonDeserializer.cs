using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace VelreRen.CommonControls.HelperClasses;

/// <summary>
/// Static JSON helpers that read into T. The list variant expects a JSON array of T.
/// </summary>
public class JsonDeserializer<T>
{
    public static T DeserializeJsonFromUrl(string url)
    {
        using (var webClient = new WebClient())
        {
            // Download failures are not caught and propagate. Only parse errors below fall back to
            // default.
            var bytes = webClient.DownloadData(url);
            // Always decoded as UTF-8, whatever charset the response declares.
            var json = Encoding.UTF8.GetString(bytes);
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

    }

    public static List<T> DeserializeJsonFromPathList(string path)
    {
        // File and parse errors propagate here, unlike the URL and string variants.
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<List<T>>(json);

    }

    public static T DeserializeJsonFromPath(string path)
    {
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(json);
    }
    
    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            // Any failure yields default, which callers cannot tell apart from a JSON null.
            return default;
        }
    }

    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            // A null result means serialization threw.
            return null;
        }

    }


}
