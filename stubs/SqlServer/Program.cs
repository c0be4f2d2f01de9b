// Stands in for SQL Server, which can't be had on these machines: it runs the script files on its command line,
// then serves the one database they built to clients speaking TDS on 127.0.0.1.
// Usage: dotnet run --project stubs/SqlServer -- [--port N] script.sql...
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

var port = 1433;
var engine = new SqlEngine();
var scripts = new List<string>();
for (var i = 0; i < args.Length; i++)
{
    if (args[i] == "--port") port = int.Parse(args[++i]);
    else scripts.Add(args[i]);
}
foreach (var script in scripts)
    foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        engine.Execute(batch);

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in ready on 127.0.0.1,{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new TdsSession(client, engine).Run()) { IsBackground = true }.Start();
}
