-- Operation log written by DbHelperSQL.DBLog when Config.xml BwVipServer/DBLog is 1 and this table exists (SQL Server).
CREATE TABLE VIP_t_OperLog (
    log_id      int IDENTITY(1,1) PRIMARY KEY,
    oper_date   datetime NOT NULL,
    oper_method varchar(50) NULL,
    oper_text   nvarchar(max) NULL,
    err_msg     nvarchar(max) NULL,
    oper_flag   char(1) NULL
)
