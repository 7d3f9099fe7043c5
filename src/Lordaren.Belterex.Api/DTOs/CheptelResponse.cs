/*
 * Record carrying a cheptel's Pays, Numero and Nom back to API callers.
 */
namespace Lordaren.Belterex.DTOs;

public sealed record CheptelResponse(string Pays, string Numero, string Nom);
