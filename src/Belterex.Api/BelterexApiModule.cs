using GallaTor.Domain.Primitives;
using GallaTor.Web.Api;
using Lordaren.Belterex.Cheptels;
using Lordaren.Belterex.DTOs;
using Lordaren.Belterex.StrongIds;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Lordaren.Belterex;

/// <summary>
/// Supermodule minicule de l'enveloppe global Api.
/// </summary>
public sealed class BelterexApiModule : BaseApiModule {
    #region BelterexContext endpoints

    /// <summary>
    /// The route only takes the number, and TiersCheptelId always gets "FR" as its country code, so
    /// this endpoint can only look up French cheptels.
    /// </summary>
    private void MapCheptelsEndpoints(IEndpointRouteBuilder app) {
        // Regroupement des API relevant du contexte
        RouteGroupBuilder group = app.MapGroup("/cheptels")
            .WithTags(BuildTag("Cheptels"));

        // Chaque API s'implémente désormais en une ligne "native"
        // Plus d'API standard avec tout les badGateway etc
        group.MapGet("{id}", async (string id, ISender sender, HttpContext context) => {
                // On construit en terme de Result<T>
                Result<CheptelResponse> result = await Result.Create(new GetCheptelByIdQuery(new TiersCheptelId("FR", id)))
                    .BindAsync((GetCheptelByIdQuery query) => sender.Send(query));

                // A failed query still comes back as a Result, so ToGetResult is the one place
                // that turns it into the HTTP response.
                return result.ToGetResult(context);
            })
            .WithName("Cheptels_GetById")
            .WithSummary("Permet de récupérer un cheptel par son numéro de type '67123456'.")
            .Produces<CheptelResponse>();
    }

    #endregion BelterexContext endpoints

    public BelterexApiModule()
        : base("belterex", 1) { }

    /// <summary>
    /// The "/cheptels" group is mapped inside moduleGroup, so its path is relative to that group's
    /// prefix.
    /// </summary>
    protected override void AddEndpoints(RouteGroupBuilder moduleGroup) {
        // Endpoints du supermodule
        MapCheptelsEndpoints(moduleGroup);
    }
}
