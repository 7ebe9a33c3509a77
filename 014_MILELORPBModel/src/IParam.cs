/*
 * Serializable abstract base for request models: business type, DB string, and a JsonData flag
 * defaulting to true.
 */
using System;

using MILELOR.PB.Model.EnumModel;

namespace MILELOR.PB.Model
{
    [Serializable]
    public abstract class IParam
    {
        public virtual EnumBizType bizType { get; set; }

        public virtual String DB { get; set; }

        public virtual Boolean JsonData { get; set; } = true;
    }
}
