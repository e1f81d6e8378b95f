// Stand-in data (see README.md): the signs, shop items and car facts the stand-in services answer
// with, read from catalogue.json.
using System.Text.Json;

namespace RoadSigns.Servers;

public record Sign(string Name, string Region, string Category, Dictionary<string, string> Titles, Dictionary<string, string> Descriptions, string Png);

public record ShopOffer(Dictionary<string, string> Titles, Dictionary<string, string> Descriptions, string Url, string Png);

public record Catalogue(List<Sign> Signs, List<ShopOffer> Shop, Dictionary<string, List<string>> Facts)
{
    public static Catalogue Load(string path) =>
        JsonSerializer.Deserialize<Catalogue>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true })!;

    public IEnumerable<Sign> InRegion(string? region) => Signs.Where(sign => region == null || sign.Region == region);

    public Sign? Find(string? name) => Signs.FirstOrDefault(sign => sign.Name == name);
}
