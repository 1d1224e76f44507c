using System;

namespace Reignite.Data.Base.Attributes
{
    /// <summary>
    /// Marks an ID property whose value is encrypted when it is sent as JSON.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class JsonEncryptAttribute : Attribute
    {
    }
}
