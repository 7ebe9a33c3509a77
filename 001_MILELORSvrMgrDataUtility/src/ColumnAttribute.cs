/*
 * Property-only attribute carrying one Encrypt flag, fixed by the constructor and readable but not
 * settable from outside.
 */
using System;

namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 配置字段标记: Encrypt=true 的字段保存时加密, 读取时解密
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
