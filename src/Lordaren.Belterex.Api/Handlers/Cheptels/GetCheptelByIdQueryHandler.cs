/*
 * Answers GetCheptelByIdQuery by loading the cheptel from the repository with the query's id. It
 * then maps that entity to CheptelResponse inside a success result, or returns a not-found failure
 * when nothing is found.
 */
using GallaTor.Domain.Primitives;
using GallaTor.Messaging.Abstractions;
using GallaTor.Mapping;
using Lordaren.Belterex.DTOs;
using Lordaren.Belterex.Errors;
using Lordaren.Belterex.Messaging.Cheptels;
using Lordaren.Belterex.Repositories;

namespace Lordaren.Belterex.Handlers.Cheptels;

public sealed class GetCheptelByIdQueryHandler : IAppQueryHandler<GetCheptelByIdQuery, CheptelResponse>
{
    private readonly ICheptelsRepository _cheptelsRepository;
    private readonly IMapper _mapper;

    public GetCheptelByIdQueryHandler(ICheptelsRepository cheptelsRepository, IMapper mapper)
    {
        _cheptelsRepository = cheptelsRepository;
        _mapper = mapper;
    }

    public async Task<AppResult<CheptelResponse>> HandleAsync(GetCheptelByIdQuery query, CancellationToken cancellationToken)
    {
        // The caller's cancellation token is passed on, so a cancelled request can stop the
        // lookup.
        var cheptel = await _cheptelsRepository.GetByIdAsync(query.CheptelId, cancellationToken);
        // A null from the repository is the only failure case here, and the error carries the
        // requested CheptelId.
        return cheptel == null
            ? AppResult.Failure<CheptelResponse>(BelterexErrors.Cheptel.NotFound(query.CheptelId))
            : AppResult.Success(_mapper.Map<CheptelResponse>(cheptel));
    }
}
