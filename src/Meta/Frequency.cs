namespace Reignite.Data.Meta
{
    /// <summary>
    /// How frequently the issue arises
    /// </summary>
    public enum Frequency
    {
        MultipleTimesPerDay = 1,

        SameTimeEveryDay = 2,

        Sporadically = 4,

        NotSure = 8
    }
}
