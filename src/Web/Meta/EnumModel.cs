/*
 * Pairs a name with a nullable integer value, and either one may be left null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Reignite.Data.Web.Meta
{
    public class EnumModel
    {
        public int? Value { get; set; }
        public string Name { get; set; }
    }
}
