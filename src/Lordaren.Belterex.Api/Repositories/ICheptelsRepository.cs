/*
 * Looks up one cheptel by its id, where a null result means no entry matched.
 */
using Lordaren.Belterex.Entities;
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.Repositories;

public interface ICheptelsRepository
{
    Task<Cheptel?> GetByIdAsync(TiersCheptelId id, CancellationToken cancellationToken);
}
