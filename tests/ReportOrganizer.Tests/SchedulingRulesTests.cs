using System;
using ReportOrganizer.BLL.Classes;
using Xunit;

public class SchedulingRulesTests
{
    [Fact]
    public void Monat_NextRunIsTheNextChosenMonthAfterTheStart()
    {
        // Start 20 March 2026; months March and June chosen, the 15th at 08:30.
        DateTime? next = AuswertungszeitpunktMonat.Rechnen(new DateTime(2026, 3, 20), 15, 8, 30,
            false, false, true, false, false, true, false, false, false, false, false, false, false);
        Assert.Equal(new DateTime(2026, 6, 15, 8, 30, 0), next);

        // After June has passed this year, March of the next year follows.
        next = AuswertungszeitpunktMonat.Rechnen(new DateTime(2026, 7, 1), 15, 8, 30,
            false, false, true, false, false, true, false, false, false, false, false, false, false);
        Assert.Equal(new DateTime(2027, 3, 15, 8, 30, 0), next);

        // Day 31 in a shorter month is that month's last day.
        next = AuswertungszeitpunktMonat.Rechnen(new DateTime(2026, 1, 31, 12, 0, 0), 31, 8, 30,
            false, true, false, false, false, false, false, false, false, false, false, false, false);
        Assert.Equal(new DateTime(2026, 2, 28, 8, 30, 0), next);
    }

    [Fact]
    public void Monat_LastDayOfMonthAndNoMonthChosen()
    {
        DateTime? next = AuswertungszeitpunktMonat.Rechnen(new DateTime(2026, 1, 31, 12, 0, 0), 1, 6, 0,
            false, true, false, false, false, false, false, false, false, false, false, false, true);
        Assert.Equal(new DateTime(2026, 2, 28, 6, 0, 0), next);

        Assert.Null(AuswertungszeitpunktMonat.Rechnen(new DateTime(2026, 1, 1), 1, 6, 0,
            false, false, false, false, false, false, false, false, false, false, false, false, false));
    }

    [Fact]
    public void Sekunde_StepsInsideTheTimeWindowOnAllowedWeekdaysAndMonths()
    {
        var zeitpunkt = new AuswertungszeitpunktSekunde
        {
            Ausgang = new DateTime(2026, 12, 11, 16, 30, 0), // a Friday
            Startuhrzeit = new DateTime(1, 1, 1, 8, 0, 0),
            Enduhrzeit = new DateTime(1, 1, 1, 17, 0, 0),
            Sekunden = 3600,
            Dezember = true,
            Montag = true,
            Freitag = true,
        };
        zeitpunkt.Ausnahmen.Add(new DateTime(2026, 12, 14)); // Monday excluded

        var times = zeitpunkt.GetValidTimes(true);

        // Friday 17:00 is still inside the window; Monday the 14th is an exception, so Friday the
        // 18th 08:00 follows.
        Assert.Equal(new DateTime(2026, 12, 11, 17, 0, 0), times[0]);
        Assert.Equal(new DateTime(2026, 12, 18, 8, 0, 0), times[1]);
        Assert.All(times, t => Assert.True(t.Month == 12 && (t.DayOfWeek == DayOfWeek.Monday || t.DayOfWeek == DayOfWeek.Friday)));
        Assert.Single(zeitpunkt.GetValidTimes(false));
    }
}
