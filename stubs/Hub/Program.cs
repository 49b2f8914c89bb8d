// Stand-in for the SignalR hub that the tool connects to (a server that commands other machines):
// it maps one hub and nothing more. Start it on loopback: dotnet run --project stubs/Hub -- --urls http://127.0.0.1:5280
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSignalR();
var app = builder.Build();
app.MapHub<ToolHub>("/hub");
app.Run();

class ToolHub : Microsoft.AspNetCore.SignalR.Hub { }
