// Stand-in for Anthropic's messages API (see README.md): the request rules it keeps, so a request
// the real API would refuse is refused here too.
using System.Text.Json.Nodes;

namespace RoadSigns.Servers;

public static class Messages
{
    const int MaxImageBytes = 5 * 1024 * 1024;

    static readonly Dictionary<string, byte[]> magic = new()
    {
        ["image/jpeg"] = new byte[] { 0xFF, 0xD8, 0xFF },
        ["image/png"] = new byte[] { 0x89, 0x50, 0x4E, 0x47 },
        ["image/gif"] = "GIF8"u8.ToArray(),
        ["image/webp"] = "RIFF"u8.ToArray()
    };

    /// <summary>The problem with a request body, or null; the question and the image described.</summary>
    public static string? Check(JsonNode? body, out string question, out string? image)
    {
        question = "";
        image = null;
        if (body is not JsonObject request)
            return "body must be a JSON object";
        // Any non-empty model name passes here, while the public messages API refuses a model it
        // does not know.
        if (request["model"] is not JsonValue model || string.IsNullOrEmpty((string?)model))
            return "model: field required";
        if (request["max_tokens"] is not JsonValue maxTokens || !maxTokens.TryGetValue(out int tokens) || tokens < 1)
            return "max_tokens: a positive integer is required";
        // Only one user message passes here, holding either plain text or an image block followed
        // by optional text; the public API also takes several alternating turns and content blocks
        // in other orders.
        if (request["messages"] is not JsonArray messages || messages.Count != 1 || (string?)messages[0]?["role"] != "user")
            return "messages: one user message is expected";
        JsonNode? content = messages[0]!["content"];
        if (content is JsonValue text)
        {
            question = (string?)text ?? "";
            return question.Length == 0 ? "messages.0.content: text content blocks must be non-empty" : null;
        }
        if (content is not JsonArray blocks || blocks.Count is < 1 or > 2 || (string?)blocks[0]?["type"] != "image")
            return "messages.0.content: an image block, then an optional text block, is expected";
        JsonNode? source = blocks[0]!["source"];
        string? mediaType = (string?)source?["media_type"];
        if ((string?)source?["type"] != "base64" || mediaType == null || !magic.ContainsKey(mediaType))
            return "messages.0.content.0.image.source: base64 image/jpeg, image/png, image/gif or image/webp expected";
        byte[] bytes;
        try
        {
            bytes = Convert.FromBase64String((string?)source!["data"] ?? "");
        }
        catch (FormatException)
        {
            return "messages.0.content.0.image.source.data: invalid base64 data";
        }
        if (bytes.Length > MaxImageBytes)
            return $"messages.0.content.0.image.source.base64: image exceeds 5 MB maximum: {bytes.Length} bytes > {MaxImageBytes} bytes";
        if (!bytes.AsSpan().StartsWith(magic[mediaType]))
            return $"messages.0.content.0.image.source.base64: the image was specified using the {mediaType} media type, but the image does not appear to be a valid {mediaType} image";
        if (blocks.Count == 2)
        {
            if ((string?)blocks[1]?["type"] != "text" || string.IsNullOrEmpty((string?)blocks[1]?["text"]))
                return "messages.0.content.1: a non-empty text block is expected";
            question = (string)blocks[1]!["text"]!;
        }
        image = $"{mediaType} picture of {bytes.Length} bytes";
        return null;
    }
}
