// Stand-in for the GallaTor framework's GallaTor.Messaging.Abstractions, which no registry serves.
using GallaTor.Domain.Primitives;

namespace GallaTor.Messaging.Abstractions;

public interface IAppQuery<TResponse>;

public interface IAppQueryHandler<TQuery, TResponse>
{
    Task<AppResult<TResponse>> HandleAsync(TQuery query, CancellationToken cancellationToken);
}
