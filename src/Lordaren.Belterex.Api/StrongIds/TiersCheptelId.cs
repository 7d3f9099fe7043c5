/*
 * Identifies a cheptel by Pays and Numero, and records compare these by value.
 */
namespace Lordaren.Belterex.StrongIds;

public sealed record TiersCheptelId(string Pays, string Numero);
