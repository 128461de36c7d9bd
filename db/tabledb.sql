-- TableDB: the standard tables.

CREATE TABLE ResponseCode (
    CODE        varchar(10),
    DESCRIPTION varchar(255)
);
