// Stand-in for the game's web server (its /building/*.php requests), bound to 127.0.0.1 on the port given as the first
// argument. Saves are kept per uid and slot in a folder (the second argument, else GameServerData); a uid listed in
// that folder's banned.txt (one a line) is banned. The purchase check always refuses: there is no store to ask.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

string port = args.Length > 0 ? args[0] : "8080";
string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "GameServerData");
Directory.CreateDirectory(folder);
string SaveFile(string uid, string slot) { return Path.Combine(folder, Uri.EscapeDataString(uid + "_" + slot) + ".txt"); }

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls("http://127.0.0.1:" + port);
var app = builder.Build();

app.MapPost("/building/saveData.php", (HttpRequest r) =>
{
    var form = r.Form;
    string temp = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".tmp");
    File.WriteAllText(temp, form["gameData"]);
    File.Move(temp, SaveFile(form["uid"], form["slot"]), true); // whole, so a load at the same time reads no half save
    return "e0000";
});
app.MapGet("/building/loadData.php", (string uid, string slot) =>
    File.Exists(SaveFile(uid, slot)) ? File.ReadAllText(SaveFile(uid, slot)) : "e5002");
app.MapPost("/building/checkBanuser.php", (HttpRequest r) =>
{
    string ban = Path.Combine(folder, "banned.txt");
    return File.Exists(ban) && File.ReadLines(ban).Any(line => line.Trim() == r.Form["uid"]) ? "e0000" : "e5001";
});
app.MapPost("/building/savePayment.php", () => "e0000");
app.MapPost("/building/savePaymemtReceiptNew.php", () => "e0000");
app.MapPost("/building/PaymentCheckAndroidV2.php", () => "e9001");

Console.WriteLine("GameServer on 127.0.0.1:" + port + ", data in " + folder);
app.Run();
