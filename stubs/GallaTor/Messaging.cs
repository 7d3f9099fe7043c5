// Stand-in for the GallaTor framework's GallaTor.Messaging, which no registry serves.
using GallaTor.Domain.Primitives;
using GallaTor.Messaging.Abstractions;

namespace GallaTor.Messaging;

public interface IAppMessenger
{
    Task<AppResult<TResponse>> SendAsync<TResponse>(IAppQuery<TResponse> query, CancellationToken cancellationToken = default);
}

public sealed class AppMessenger(IServiceProvider services) : IAppMessenger
{
    public Task<AppResult<TResponse>> SendAsync<TResponse>(IAppQuery<TResponse> query, CancellationToken cancellationToken = default)
    {
        dynamic handler = services.GetRequiredService(typeof(IAppQueryHandler<,>).MakeGenericType(query.GetType(), typeof(TResponse)));
        return handler.HandleAsync((dynamic)query, cancellationToken);
    }
}
