/*
 * Lets Entity Framework Core store a Periodicity as its int value and cast it back when reading.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Reignite.Data.Meta
{
    public class PeriodicityConverter : ValueConverter<Periodicity, int>
    {
        public PeriodicityConverter() : base(v => (int)v, v => (Periodicity)v)
        { }
    }
}
