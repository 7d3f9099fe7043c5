/*
 * Builds the Cheptel.NotFound error, whose French message names the requested cheptel's Pays and
 * Numero.
 */
using GallaTor.Domain.Primitives;
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.Errors;

public static class BelterexErrors
{
    public static class Cheptel
    {
        public static Error NotFound(TiersCheptelId id)
        {
            return new Error("Cheptel.NotFound", $"Aucun cheptel {id.Pays} {id.Numero}.");
        }
    }
}
