-- SystemDB: the CD2 declarations and their responses, as the inquiries read them.
-- Names are unquoted, so PostgreSQL keeps them in lower case.

CREATE TABLE CD2Header (
    BranchID     varchar(10),
    Job_No       varchar(20),
    Open_Date    timestamp,
    Import_Date  timestamp,
    Local_Trader varchar(100),
    AA_REGNO     varchar(30),
    AA_DATE      timestamp
);

CREATE TABLE CD2Trader (
    BranchID varchar(10),
    Job_No   varchar(20),
    Type     varchar(2),
    NAME     varchar(100)
);

CREATE TABLE CD2Send (
    BranchID  varchar(10),
    Job_No    varchar(20),
    Send_Date timestamp,
    Send_Time timestamp,
    Send_Code varchar(10)
);

CREATE TABLE CD2_RespHDR (
    BranchID varchar(10),
    Job_No   varchar(20),
    Msg_Type varchar(3)
);

CREATE TABLE CD2_RespTrx (
    BranchID  varchar(10),
    Job_No    varchar(20),
    Msg_Type  varchar(3),
    RES_CODE  varchar(10),
    REMARK    varchar(255),
    RECV_DATE timestamp,
    RECV_TIME timestamp
);

CREATE TABLE LatestResponse (
    BranchID    varchar(10),
    Job_No      varchar(20),
    REG_NO      varchar(30),
    RES_DATE    timestamp,
    DUTY_AMOUNT numeric(15, 2),
    RES_TYPE    varchar(100)
);
