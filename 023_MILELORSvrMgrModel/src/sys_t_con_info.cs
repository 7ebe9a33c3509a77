/*
 * Records one connection entry: an identifier, name, type, optional port, database host and name,
 * two user and password pairs, version, memo, path and softId. Apart from conPort, every value is
 * a string, including activate and createDate. Nothing here parses, checks or defaults any of
 * them.
 */
using System;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// Serialization writes the private fields, so renaming fields such as _dbname changes the
    /// stored format.
    /// </summary>
    [Serializable]
    public class sys_t_con_info
    {
        private string _guid;
        public string guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        private string _conname;

        public string conName
        {
            get { return _conname; }
            set { _conname = value; }
        }

        private string _contype;

        public string conType
        {
            get { return _contype; }
            set { _contype = value; }
        }

        /// <summary>
        /// Nullable, so a missing port stays null instead of 0, and callers must handle null before
        /// using it as a number.
        /// </summary>
        private int? _conport;

        public int? conPort
        {
            get { return _conport; }
            set { _conport = value; }
        }

        private string _dbip;

        public string dbIP
        {
            get { return _dbip; }
            set { _dbip = value; }
        }

        private string _activate;
        public string activate
        {
            get { return _activate; }
            set { _activate = value; }
        }

        /// <summary>
        /// Held as text with no date parsing, so its format is whatever the writer stored.
        /// </summary>
        private string _createdate;
        public string createDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        private string _dbname;

        public string dbName
        {
            get { return _dbname; }
            set { _dbname = value; }
        }

        private string _dbuser;
        public string dbUser
        {
            get { return _dbuser; }
            set { _dbuser = value; }
        }

        private string _dbpwd;
        public string dbPwd
        {
            get { return _dbpwd; }
            set { _dbpwd = value; }
        }

        /// <summary>
        /// A second user and password pair, stored separately from dbUser and dbPwd; setting one
        /// pair has no effect on the other.
        /// </summary>
        private string _dbuser1;

        public string dbUser1
        {
            get { return _dbuser1; }
            set { _dbuser1 = value; }
        }
        private string _dbpwd1;
        public string dbPwd1
        {
            get { return _dbpwd1; }
            set { _dbpwd1 = value; }
        }

        private string _softver;
        public string softver
        {
            get { return _softver; }
            set { _softver = value; }
        }

        private string _meno;
        public string meno
        {
            get { return _meno; }
            set { _meno = value; }
        }
        private string _path;
        public string path
        {
            get { return _path; }
            set { _path = value; }
        }

        private string _softId;
        public string softId
        {
            get { return _softId; }
            set { _softId = value; }
        }
    }
}
