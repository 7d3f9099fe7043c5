/*
 * Cheptel record bound from configuration, matched by its Pays and Numero.
 */
namespace Lordaren.Belterex.Entities;

public sealed record Cheptel(string Pays, string Numero, string Nom);
