/*
 * Looks up cheptels from the Cheptels configuration section.
 */
using Lordaren.Belterex.Entities;
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.Repositories;

public sealed class CheptelsRepository : ICheptelsRepository
{
    private readonly IConfiguration _configuration;

    public CheptelsRepository(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task<Cheptel?> GetByIdAsync(TiersCheptelId id, CancellationToken cancellationToken)
    {
        // The section is bound again on each call, so a missing section yields an empty array and
        // the lookup returns null rather than throwing.
        var cheptels = _configuration.GetSection("Cheptels").Get<Cheptel[]>() ?? [];
        // The match needs both Pays and Numero, compared case-sensitively; with duplicate entries,
        // the first in configuration order wins.
        return Task.FromResult(cheptels.FirstOrDefault(c => c.Pays == id.Pays && c.Numero == id.Numero));
    }
}
