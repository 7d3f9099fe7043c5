// Stand-in for the GallaTor framework's GallaTor.Web.Api, which no registry serves.
using GallaTor.Domain.Primitives;

namespace GallaTor.Web.Api;

public abstract class BaseApiModule(string name, int version)
{
    protected string BuildTag(string tag) => $"{name} - {tag}";

    protected abstract void AddEndpoints(RouteGroupBuilder moduleGroup);

    public void MapEndpoints(IEndpointRouteBuilder app) => AddEndpoints(app.MapGroup($"/{name}/v{version}"));
}

public static class AppResultExtensions
{
    public static IResult ToGetResult<T>(this AppResult<T> result, HttpContext context) => result.IsSuccess
        ? Results.Ok(result.Value)
        : Results.Problem(result.Error!.Message, context.Request.Path, 404, result.Error.Code);
}
