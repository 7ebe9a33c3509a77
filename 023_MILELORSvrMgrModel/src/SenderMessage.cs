/*
 * Describes a message with an ID, sender, recipient, text, type and an optional date. The class is
 * marked serializable, so the private fields are what gets written.
 */
using System;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// [Serializable] saves the private fields rather than the properties, so renaming a field such
    /// as _msgtext changes the stored form and can break reading data saved earlier.
    /// </summary>
    [Serializable]
    public class SenderMessage
    {
        private string _msgguid;
        private string _msgfrom;
        private string _msgto;
        private string _msgtext;
        private DateTime? _msgdate;
        private string _msgtype;

        public SenderMessage()
        { }
        #region Model
        public string MsgGuid
        {
            set { _msgguid = value; }
            get { return _msgguid; }
        }
        public string MsgFrom
        {
            set { _msgfrom = value; }
            get { return _msgfrom; }
        }
        public string MsgTo
        {
            set { _msgto = value; }
            get { return _msgto; }
        }
        public string MsgText
        {
            set { _msgtext = value; }
            get { return _msgtext; }
        }
        /// <summary>
        /// Nullable, so a message with no date assigned reads null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? MsgDate
        {
            set { _msgdate = value; }
            get { return _msgdate; }
        }
        public string MsgType
        {
            set { _msgtype = value; }
            get { return _msgtype; }
        }
        #endregion Model

    }
}
