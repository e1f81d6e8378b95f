// Stand-in for the web services the app calls (sign service, shop, payments, car rating and
// Anthropic's messages API), which can't be had here. See README.md.
//
// It makes a CA and a certificate for the app's host names, serves every path on HTTPS on a free
// loopback port, and tunnels CONNECT requests for those hosts to it from a second loopback port.
// Given a command, it runs it with HTTPS_PROXY, https_proxy and SSL_CERT_FILE pointing at itself
// and exits with the command's exit code; given none, it prints those settings and serves.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using RoadSigns.Servers;

string[] hosts =
{
    "signservice.example", "api.roadsigns.example", "signs.example", "signs-api.example", "ralnemex.example",
    "shop.example", "carrating-api.example", "payments.example", "api.anthropic.com"
};

using RSA caKey = RSA.Create(2048);
var caRequest = new CertificateRequest("CN=RoadSigns stand-in CA", caKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
caRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
caRequest.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
caRequest.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(caRequest.PublicKey, false));
using X509Certificate2 ca = caRequest.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(30));

using RSA serverKey = RSA.Create(2048);
var serverRequest = new CertificateRequest("CN=" + hosts[0], serverKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
var names = new SubjectAlternativeNameBuilder();
foreach (string host in hosts)
    names.AddDnsName(host);
serverRequest.CertificateExtensions.Add(names.Build());
serverRequest.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
serverRequest.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(ca, true, false));
using X509Certificate2 signed = serverRequest.Create(ca, DateTimeOffset.UtcNow.AddHours(-1), DateTimeOffset.UtcNow.AddDays(29), RandomNumberGenerator.GetBytes(8));
using X509Certificate2 server = X509CertificateLoader.LoadPkcs12(signed.CopyWithPrivateKey(serverKey).Export(X509ContentType.Pkcs12), null);

string caFile = Path.Combine(Path.GetTempPath(), $"roadsigns-stand-in-ca-{Environment.ProcessId}.pem");
File.WriteAllText(caFile, ca.ExportCertificatePem());

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0, listen => listen.UseHttps(server)));
WebApplication app = builder.Build();
Endpoints.Map(app, Catalogue.Load(Path.Combine(AppContext.BaseDirectory, "catalogue.json")));
await app.StartAsync();
int httpsPort = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First()).Port;

var proxy = new TcpListener(IPAddress.Loopback, 0);
proxy.Start();
_ = Task.Run(async () =>
{
    while (true)
        _ = Tunnel(await proxy.AcceptTcpClientAsync());
});
string proxyUrl = $"http://127.0.0.1:{((IPEndPoint)proxy.LocalEndpoint).Port}";

int exitCode = 0;
try
{
    if (args.Length == 0)
    {
        Console.WriteLine($"HTTPS_PROXY={proxyUrl}");
        Console.WriteLine($"SSL_CERT_FILE={caFile}");
        Console.WriteLine("Serving until stopped (Ctrl+C).");
        await app.WaitForShutdownAsync();
    }
    else
    {
        var start = new ProcessStartInfo(args[0]) { UseShellExecute = false };
        foreach (string argument in args.Skip(1))
            start.ArgumentList.Add(argument);
        start.Environment["HTTPS_PROXY"] = proxyUrl;
        start.Environment["https_proxy"] = proxyUrl;
        start.Environment["SSL_CERT_FILE"] = caFile;
        using Process command = Process.Start(start)!;
        Console.CancelKeyPress += (_, e) => command.Kill(true);
        await command.WaitForExitAsync();
        exitCode = command.ExitCode;
    }
}
finally
{
    proxy.Stop();
    await app.StopAsync();
    File.Delete(caFile);
}
return exitCode;

async Task Tunnel(TcpClient client)
{
    using (client)
    {
        NetworkStream stream = client.GetStream();
        var head = new StringBuilder();
        var one = new byte[1];
        while (!head.ToString().EndsWith("\r\n\r\n"))
        {
            if (await stream.ReadAsync(one) == 0)
                return;
            head.Append((char)one[0]);
        }
        string[] request = head.ToString().Split(' ', 3);
        string host = request.Length == 3 ? request[1].Split(':')[0] : "";
        // Only a CONNECT to a listed host is tunnelled, and every such tunnel goes to the one
        // local HTTPS port whatever port was asked for, unlike an ordinary forwarding proxy, which
        // connects to the host and port named; anything else gets a 403 and the connection closes.
        if (request[0] != "CONNECT" || !hosts.Contains(host))
        {
            await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\n\r\n"));
            return;
        }
        using var upstream = new TcpClient();
        await upstream.ConnectAsync(IPAddress.Loopback, httpsPort);
        await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
        NetworkStream target = upstream.GetStream();
        await Task.WhenAny(stream.CopyToAsync(target), target.CopyToAsync(stream));
    }
}
