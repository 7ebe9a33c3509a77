/*
 * Defines two near-identical records describing one database entry: its number, name, status, type
 * flag, ports, dog number, memo, server and operator. The two classes use the same property names
 * and the same types, except that db_id is an int in InsertTgdbInfo and a string in
 * InsertTgdbInfo1. Copying member by member between them therefore works for every property but
 * db_id, which needs parsing or ToString(). All int properties default to 0, so an unset port
 * cannot be told apart from one that was set to 0.
 */
namespace MILELOR.SvrMgr.Model
{
    public class InsertTgdbInfo
    {
        /// <summary>
        /// 库编号
        /// </summary>
        private int _db_id;
        /// <summary>
        /// An int here, so a value such as "12" held by InsertTgdbInfo1.db_id must be parsed before
        /// it is assigned.
        /// </summary>
        public int db_id
        {
            get { return _db_id; }
            set { _db_id = value; }
        }

        /// <summary>
        /// 库名
        /// </summary>
        private string _db_name;
        public string db_name
        {
            get { return _db_name; }
            set { _db_name = value; }
        }

        /// <summary>
        /// 服务端口
        /// </summary>
        private int _db_port;
        /// <summary>
        /// Plain int with no range check, so negative numbers or numbers above 65535 are stored as
        /// given.
        /// </summary>
        public int db_port
        {
            get { return _db_port; }
            set { _db_port = value; }
        }

        /// <summary>
        /// 库状态
        /// </summary>
        private string _db_status;
        public string db_status
        {
            get { return _db_status; }
            set { _db_status = value; }
        }

        /// <summary>
        /// 客户端口
        /// </summary>
        private int _item_id;
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        /// <summary>
        /// 库类型
        /// </summary>
        private string _db_flag;
        public string db_flag
        {
            get { return _db_flag; }
            set { _db_flag = value; }
        }

        /// <summary>
        /// 加密狗ID
        /// </summary>
        private string _dog_no;
        public string dog_no
        {
            get { return _dog_no; }
            set { _dog_no = value; }
        }

        /// <summary>
        /// 维护端口
        /// </summary>
        private int _port_2;
        /// <summary>
        /// port_2 through port_5 share the same int storage with no link between them, and each one
        /// starts at 0.
        /// </summary>
        public int port_2
        {
            get { return _port_2; }
            set { _port_2 = value; }
        }

        /// <summary>
        /// 主机端口
        /// </summary>
        private int _port_3;
        public int port_3
        {
            get { return _port_3; }
            set { _port_3 = value; }
        }

        /// <summary>
        /// 业管端口
        /// </summary>
        private int _port_4;
        public int port_4
        {
            get { return _port_4; }
            set { _port_4 = value; }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        private int _port_5;
        /// <summary>
        /// Despite the port_ name, its comment describes it as a type code, and it is held as an
        /// int like the ports above.
        /// </summary>
        public int port_5
        {
            get { return _port_5; }
            set { _port_5 = value; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        private string _cust_memo;
        public string cust_memo
        {
            get { return _cust_memo; }
            set { _cust_memo = value; }
        }

        /// <summary>
        /// 服务器ID
        /// </summary>
        private int _server_id;
        /// <summary>
        /// An int, whereas InsertBDSoftIdParam and InsertTgdbInfoParam keep server_id as a string.
        /// </summary>
        public int server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private string _oper_id;
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }
    }

    /// <summary>
    /// The same member set as InsertTgdbInfo, except that db_id is a string, so a value such as
    /// "A1" that is not a number fits here but not there.
    /// </summary>
    public class InsertTgdbInfo1
    {
        /// <summary>
        /// 库编号
        /// </summary>
        private string _db_id;
        /// <summary>
        /// A string, so it starts as null instead of 0, and no numeric format is enforced.
        /// </summary>
        public string db_id
        {
            get { return _db_id; }
            set { _db_id = value; }
        }

        /// <summary>
        /// 库名
        /// </summary>
        private string _db_name;
        public string db_name
        {
            get { return _db_name; }
            set { _db_name = value; }
        }

        /// <summary>
        /// 服务端口
        /// </summary>
        private int _db_port;
        public int db_port
        {
            get { return _db_port; }
            set { _db_port = value; }
        }

        /// <summary>
        /// 库状态
        /// </summary>
        private string _db_status;
        public string db_status
        {
            get { return _db_status; }
            set { _db_status = value; }
        }

        /// <summary>
        /// 客户端口
        /// </summary>
        private int _item_id;
        /// <summary>
        /// Still an int in this class, like every other numeric member apart from db_id.
        /// </summary>
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        /// <summary>
        /// 库类型
        /// </summary>
        private string _db_flag;
        public string db_flag
        {
            get { return _db_flag; }
            set { _db_flag = value; }
        }

        /// <summary>
        /// 加密狗ID
        /// </summary>
        private string _dog_no;
        public string dog_no
        {
            get { return _dog_no; }
            set { _dog_no = value; }
        }

        /// <summary>
        /// 维护端口
        /// </summary>
        private int _port_2;
        public int port_2
        {
            get { return _port_2; }
            set { _port_2 = value; }
        }

        /// <summary>
        /// 主机端口
        /// </summary>
        private int _port_3;
        public int port_3
        {
            get { return _port_3; }
            set { _port_3 = value; }
        }

        /// <summary>
        /// 业管端口
        /// </summary>
        private int _port_4;
        public int port_4
        {
            get { return _port_4; }
            set { _port_4 = value; }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        private int _port_5;
        public int port_5
        {
            get { return _port_5; }
            set { _port_5 = value; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        private string _cust_memo;
        public string cust_memo
        {
            get { return _cust_memo; }
            set { _cust_memo = value; }
        }

        /// <summary>
        /// 服务器ID
        /// </summary>
        private int _server_id;
        /// <summary>
        /// An int, matching InsertTgdbInfo.server_id rather than the string server_id of the param
        /// classes.
        /// </summary>
        public int server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private string _oper_id;
        public string oper_id
        {
            get { return _oper_id; }
            set { _oper_id = value; }
        }
    }
}
