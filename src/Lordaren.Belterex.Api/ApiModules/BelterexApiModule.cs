/*
 * Serves cheptel lookups over HTTP with a GET on /cheptels/{id}, registered inside the route group
 * that the base module passes to AddEndpoints. The route id becomes a GetCheptelByIdQuery, which
 * is sent through the messenger, and the reply is turned into the HTTP response.
 */
using GallaTor.Messaging;
using GallaTor.Web.Api;
using Lordaren.Belterex.DTOs;
using Lordaren.Belterex.Messaging.Cheptels;
using Lordaren.Belterex.StrongIds;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Lordaren.Belterex.ApiModules;

public sealed class BelterexApiModule : BaseApiModule
{
    private void MapCheptelsEndpoints(IEndpointRouteBuilder app)
    {
        app.MapGroup("/cheptels")
           .WithTags(BuildTag("Cheptels"))
           .MapGet("{id}", async (string id, IAppMessenger messenger, HttpContext context) =>
           {
               // The id string is used as given, with no format check here, and paired with the
               // fixed "FR" value; ToGetResult builds the response from the returned result.
               return (await messenger.SendAsync(new GetCheptelByIdQuery(new TiersCheptelId("FR",id)))).ToGetResult(context);
           })
           .WithName("Cheptels_GetById")
           .WithSummary("Permet de récupérer un cheptel par son numéro de type '67123456'.")
           .Produces<CheptelResponse>();
    }

    public BelterexApiModule() : base("belterex", 1)
    {
    }

    /// <summary>
    /// Every endpoint in this module is added to moduleGroup.
    /// </summary>
    protected override void AddEndpoints(RouteGroupBuilder moduleGroup)
    {
        MapCheptelsEndpoints(moduleGroup);
    }
}
