namespace Reignite.Data.Meta
{
    /// <summary>
    /// Consistency of when the issue arises
    /// </summary>
    public enum Periodicity
    {
        HighLoadTimes = 1,

        SpecificTimesOfTheMonth = 2,

        SpecificDaysOfTheWeek = 4,

        Daily = 8,

        Weekl = 16,

        Sporadically = 32,

        NotSure = 64
    }
}
