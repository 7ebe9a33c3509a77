/*
 * Serializable user record with nine string fields exposed through get/set properties. The empty
 * constructor leaves every field null, so a new object carries no data until each property is set.
 * [Serializable] lets runtime serializers copy the private fields, so renaming or adding a field
 * changes the serialized form.
 */
using System;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// UserInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        private string _userid;
        private string _username;
        private string _usergroup;
        private string _userjh;
        private string _userlogin;
        private string _userleave;
        private string _usertype;
        private string _userstate;
        private string _usermeno;

        /// <summary>
        /// Kept explicit so the type can be built with no arguments and then filled one property at
        /// a time.
        /// </summary>
        public UserInfo()
        {
        }

        public string userId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        public string userName
        {
            set { _username = value; }
            get { return _username; }
        }
        public string userGroup
        {
            set { _usergroup = value; }
            get { return _usergroup; }
        }
        public string userJh
        {
            set { _userjh = value; }
            get { return _userjh; }
        }
        /// <summary>
        /// The login and leave dates are stored as strings, not DateTime. No parsing or format
        /// check happens here, and whatever text the caller supplies is returned as is.
        /// </summary>
        public string userLoginDate
        {
            set { _userlogin = value; }
            get { return _userlogin; }
        }
        public string userLeaveDate
        {
            set { _userleave = value; }
            get { return _userleave; }
        }
        public string userType
        {
            set { _usertype = value; }
            get { return _usertype; }
        }
        public string userState
        {
            set { _userstate = value; }
            get { return _userstate; }
        }
        public string userMeno
        {
            set { _usermeno = value; }
            get { return _usermeno; }
        }

    }
}
