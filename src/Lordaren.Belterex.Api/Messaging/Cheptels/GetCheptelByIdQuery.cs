/*
 * Query asking for one cheptel by its Pays and Numero id, answered with a CheptelResponse.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.Belterex.DTOs;
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.Messaging.Cheptels;

public sealed record GetCheptelByIdQuery(TiersCheptelId CheptelId) : IAppQuery<CheptelResponse>;
