// Stand-in for the app's web services (see README.md): the sign service (recognition, data,
// images, categories, quiz names, car facts), the shop, the car rating, the payments service and
// Anthropic's messages API, each by the paths the app calls, on every host name it uses.
using System.Collections.Concurrent;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RoadSigns.Servers;

public static class Endpoints
{
    static readonly ConcurrentDictionary<string, (int Subscriptions, int OneTimePayments)> payments = new(StringComparer.OrdinalIgnoreCase);

    public static void Map(WebApplication app, Catalogue catalogue)
    {
        string[] languages = { "English", "Latvian", "Spanish", "Russian" };

        app.MapPost("/Sign/FindSignName", async (HttpRequest request, string? region) =>
        {
            byte[]? photo = await ReadFile(request);
            if (photo == null)
                return Results.BadRequest("a multipart field named file is needed");
            var signs = catalogue.InRegion(region).ToList();
            var seen = signs.Where(sign => Convert.FromBase64String(sign.Png).AsSpan().SequenceEqual(photo)).ToList();
            return Results.Json(seen.Concat(signs.Except(seen)).Take(5).Select(sign => sign.Name));
        });

        app.MapGet("/Sign/FindSignDataByName", (string? signName, string? language) =>
        {
            Sign? sign = catalogue.Find(signName);
            if (sign == null || language == null || !sign.Titles.ContainsKey(language))
                return Results.NotFound();
            return Results.Json(new[] { sign.Titles[language], sign.Descriptions[language] });
        });

        app.MapGet("/Sign/FindSignImageByName", (string? signName) =>
        {
            Sign? sign = catalogue.Find(signName);
            return sign == null ? Results.NotFound() : Results.File(Convert.FromBase64String(sign.Png), "image/png");
        });

        app.MapGet("/Sign/GetAllSignNames", (string? region) => Results.Json(catalogue.InRegion(region).Select(sign => sign.Name)));

        app.MapGet("/Sign/GetSignNamesByCategory", (string? category, string? region) =>
            Results.Json(catalogue.InRegion(region).Where(sign => sign.Category == category).Select(sign => sign.Name)));

        app.MapGet("/Sign/FindRandomSignNamesForTest", (string? language, string? region) =>
        {
            if (!languages.Contains(language))
                return Results.NotFound();
            return Results.Json(catalogue.InRegion(region).OrderBy(_ => Random.Shared.Next()).Take(4).Select(sign => sign.Titles[language!]));
        });

        app.MapGet("/Sign/GetRandomCarFact", (string? language) =>
        {
            if (language == null || !catalogue.Facts.TryGetValue(language, out var facts))
                return Results.NotFound();
            return Results.Text(facts[Random.Shared.Next(facts.Count)]);
        });

        app.MapGet("/Shop/GetFishShopItems", (string? language) =>
        {
            if (!languages.Contains(language))
                return Results.NotFound();
            return Results.Json(catalogue.Shop.Select(offer => new { Title = offer.Titles[language!], Description = offer.Descriptions[language!], URL = offer.Url }), (JsonSerializerOptions?)null);
        });

        app.MapGet("/Shop/GetFishShopPhoto", (string? shopName) =>
        {
            ShopOffer? offer = catalogue.Shop.FirstOrDefault(item => item.Titles.ContainsValue(shopName ?? ""));
            return offer == null ? Results.NotFound() : Results.File(Convert.FromBase64String(offer.Png), "image/png");
        });

        app.MapPost("/Sign/GetCarRating", async (HttpRequest request) =>
        {
            byte[]? photo = await ReadFile(request);
            if (photo == null)
                return Results.BadRequest("a multipart field named file is needed");
            // The same photo always gets the same rating, from 1.0 to 10.0.
            int points = photo.Aggregate(17, (sum, b) => (sum * 31 + b) % 91);
            return Results.Json(new[] { $"{1 + points / 10.0:0.0}/10" });
        });

        app.MapGet("/StripePayment/GetStripePaymentLink", () => Results.Text("https://payments.example/checkout/monthly/" + Guid.NewGuid().ToString("N")));

        app.MapGet("/StripePayment/GetStripeLifeTimePaymentLink", () => Results.Text("https://payments.example/checkout/lifetime/" + Guid.NewGuid().ToString("N")));

        app.MapGet("/StripePayment/GetSubscriptionStatusByEmail", (string? email) =>
        {
            var paid = payments.GetValueOrDefault(email ?? "");
            return Results.Json(new { subscriptionCount = paid.Subscriptions, oneTimePaymentCount = paid.OneTimePayments });
        });

        // Only the tests call this: it records a payment, as a finished checkout would.
        app.MapPost("/StripePayment/RecordPayment", (string email, bool lifetime) =>
        {
            payments.AddOrUpdate(email, lifetime ? (0, 1) : (1, 0), (_, paid) => lifetime ? (paid.Subscriptions, paid.OneTimePayments + 1) : (paid.Subscriptions + 1, paid.OneTimePayments));
            return Results.Ok();
        });

        app.MapPost("/v1/messages", async (HttpRequest request) =>
        {
            // Any non-empty key is accepted, whereas the real messages API answers an unknown key
            // with 401 authentication_error.
            if (string.IsNullOrEmpty(request.Headers["x-api-key"]))
                return Error(401, "authentication_error", "x-api-key header is required");
            if (string.IsNullOrEmpty(request.Headers["anthropic-version"]))
                return Error(400, "invalid_request_error", "anthropic-version header is required");
            JsonNode? body;
            try
            {
                body = JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync());
            }
            catch (JsonException)
            {
                return Error(400, "invalid_request_error", "body is not valid JSON");
            }
            string? problem = Messages.Check(body, out string question, out string? image);
            if (problem != null)
                return Error(400, "invalid_request_error", problem);
            // The reply is fixed text built from the question and from what Check gives for the
            // image, not an answer from a model.
            string reply = (question.Length > 0 ? $"You asked: \"{question}\". " : "") + (image == null ? "Look at the sign's shape first, then its symbol." : $"I looked at your {image}.");
            // This body lacks the usage and stop_sequence fields that the real API returns in a
            // message.
            return Results.Json(new
            {
                id = "msg_" + Guid.NewGuid().ToString("N"),
                type = "message",
                role = "assistant",
                model = (string?)body!["model"],
                content = new[] { new { type = "text", text = reply } },
                stop_reason = "end_turn"
            });
        });
    }

    static IResult Error(int status, string type, string message) =>
        Results.Json(new { type = "error", error = new { type, message } }, statusCode: status);

    static async Task<byte[]?> ReadFile(HttpRequest request)
    {
        if (!request.HasFormContentType)
            return null;
        IFormFile? file = (await request.ReadFormAsync()).Files["file"];
        if (file == null || file.Length == 0)
            return null;
        using var bytes = new MemoryStream();
        await file.CopyToAsync(bytes);
        return bytes.ToArray();
    }
}
