/*
 * Registers both services as singletons, so all requests share one session's saved documents.
 */
using CalraLio.Services;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
builder.Services.AddSingleton<SessionManager>();
builder.Services.AddSingleton<OptimaService>();

var app = builder.Build();
app.MapControllers();
app.Run();
