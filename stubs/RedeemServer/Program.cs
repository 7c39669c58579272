// Stand-in for the game's code-redeem server: POST /key with the form field "code" answers "name:amount" for a listed code.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;

string codesPath = args.Length > 0 && !args[0].StartsWith("-") ? args[0] : Path.Combine(AppContext.BaseDirectory, "codes.txt");
Dictionary<string, string> codes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
foreach (string line in File.ReadAllLines(codesPath)) {
    string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (parts.Length == 2) {
        codes[parts[0]] = parts[1];
    }
}

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"])) {
    builder.WebHost.UseUrls("http://127.0.0.1:3000");
}
WebApplication app = builder.Build();
app.MapPost("/key", async (HttpContext context) => {
    string code = context.Request.HasFormContentType ? (await context.Request.ReadFormAsync())["code"].ToString() : "";
    string reward;
    return codes.TryGetValue(code, out reward) ? Results.Text(reward) : Results.Text("unknown code", statusCode: 404);
});
app.Run();
