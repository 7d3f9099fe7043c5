/*
 * Builds the web application and registers its services: the repository and mapper as shared
 * singletons, and the messenger and GetCheptelByIdQuery handler scoped to each request. It then
 * maps the BelterexApiModule endpoints onto the app and runs it.
 */
using GallaTor.Mapping;
using GallaTor.Messaging;
using GallaTor.Messaging.Abstractions;
using Lordaren.Belterex.ApiModules;
using Lordaren.Belterex.DTOs;
using Lordaren.Belterex.Handlers.Cheptels;
using Lordaren.Belterex.Messaging.Cheptels;
using Lordaren.Belterex.Repositories;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<ICheptelsRepository, CheptelsRepository>();
builder.Services.AddSingleton<IMapper, Mapper>();
builder.Services.AddScoped<IAppMessenger, AppMessenger>();
builder.Services.AddScoped<IAppQueryHandler<GetCheptelByIdQuery, CheptelResponse>, GetCheptelByIdQueryHandler>();
var app = builder.Build();
new BelterexApiModule().MapEndpoints(app);
app.Run();
