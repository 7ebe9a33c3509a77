-- DBUpdata.bin: the ERP database upgrade scripts, one row per object (none shipped).
create table t_upList(s_upfilenm varchar(200), s_finally_uptime varchar(50), s_upobject varchar(200), m_uptxt blob, s_uptype varchar(10), i_uporderno int, s_DBVer varchar(1));
