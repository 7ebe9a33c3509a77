-- service.db: the server manager's own state (database list, messages to the manager, backup plan).
create table sys_t_con_info(guid varchar(50) primary key, conName varchar(100), conType varchar(10), conPort int, dbIP varchar(20), activate varchar(1), createDate varchar(50), dbName varchar(100), dbUser varchar(10), dbPwd varchar(100), dbUser1 varchar(200), dbPwd1 varchar(200), softver varchar(100), softId varchar(20), meno varchar(200), path varchar(200));
create table bi_t_message_info(guid varchar(50) primary key, state int, msg text, nowDate varchar(20), isShow varchar(1));
create table sys_t_backup_plan(plan_type varchar(1), week varchar(20), day varchar(20), time varchar(20), bak_prefix varchar(50), bak_filePath varchar(200), del_day int);
insert into sys_t_backup_plan(plan_type) values('0');
