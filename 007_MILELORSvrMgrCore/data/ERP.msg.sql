-- ERP.msg: chat users and stored chat messages.
create table UserInfo(userId varchar(20) primary key, userName varchar(40), userGroup varchar(20), userJh varchar(20), userLogin varchar(20), userLeave varchar(20), userType varchar(10), userState varchar(10), userLastDate varchar(20), userMeno varchar(100));
create table SenderMessage(MsgGuid varchar(50) primary key, MsgFrom varchar(20), MsgTo varchar(20), MsgText varchar(1000), MsgDate varchar(20), MsgType varchar(1), MsgReader varchar(1), MsgReaderDate varchar(20));
