/*
 * Two style settings, Alle valued 0 and ZahlenNichtsRechtsbündig valued 1.
 */
namespace milelix.StyleService
{
    public enum Einstellung
    {
        Alle,
        ZahlenNichtsRechtsbündig
    }

}
