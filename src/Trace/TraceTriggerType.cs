/*
 * Lists the reasons a trace was triggered. Each member except Default (zero) has a power-of-two
 * value, and each carries a Precedent number that is separate from its enum value.
 */
using Reignite.Data.Attributes;
using System;

namespace Reignite.Data.Trace
{
    /// <summary>
    /// Reason for why the trace was triggered
    /// </summary>
    public enum TraceTriggerType
    {
        [Precedent(9)]
        Default = 0,

        [Precedent(7)]
        CPU = 1,

        [Precedent(8)]
        Memory = 2,

        [Precedent(2)]
        Locks = 4,

        /// <summary>
        /// Jit has the lowest Precedent value, 1, and AspNet the highest, 13.
        /// </summary>
        [Precedent(1)]
        Jit = 8,

        [Precedent(5)]
        Gen0Gcs = 16,

        [Precedent(6)]
        Gen1Gcs = 32,

        [Precedent(4)]
        Gen2Gcs = 64,

        [Precedent(3)]
        LOH = 128,

        [Precedent(9)]
        Exceptions = 256,

        [Precedent(10)]
        Http = 512,

        [Precedent(11)]
        Sockets = 1024,

        [Precedent(12)]
        ThreadPool = 2048,

        [Precedent(13)]
        AspNet = 4096
    }
}
