/*
 * Carries one boolean flag for a property; it can be placed only on properties, and the flag is
 * set once, through the constructor.
 */
using System;

namespace MILELOR.Utility
{
    /// <summary>
    /// 配置属性标记:Encrypt为true时该属性在配置文件中加密保存
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(bool encrypt)
        {
            Encrypt = encrypt;
        }

        /// <summary>
        /// 是否加密
        /// </summary>
        public bool Encrypt { get; private set; }
    }
}
