using System;

namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary>
    /// Marks a settings property; Encrypt = stored encrypted in Config.xml.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(bool encrypt)
        {
            Encrypt = encrypt;
        }

        public bool Encrypt { get; private set; }
    }
}
