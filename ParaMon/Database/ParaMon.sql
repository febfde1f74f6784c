-- ParaMon application database (SQLite): %AppData%/ParaMon/ParaMon.db, schema version 1 (PRAGMA user_version).
-- Columns as the program's SQL uses them (TreeManager, ParamManager, HistoryManager, FormUsers, FormMain).
-- DbManager.UpdateVersion(1) runs this file on an older database, so every statement may run again.

-- Users of the log-in; user 1 is the super user that FormUsers never deletes.
CREATE TABLE IF NOT EXISTS table_user (
    id       INTEGER PRIMARY KEY AUTOINCREMENT,
    name     TEXT    DEFAULT '',
    password TEXT    DEFAULT '',
    super    INTEGER DEFAULT 0
);
INSERT OR IGNORE INTO table_user (id, name, password, super) VALUES (1, 'admin', '', 1);

-- Explorer groups (group_mode 1: a Pro X controller at group_ip:group_port).
CREATE TABLE IF NOT EXISTS table_group (
    id         INTEGER PRIMARY KEY AUTOINCREMENT,
    name       TEXT    DEFAULT '',
    group_id   INTEGER DEFAULT 0,
    group_mode INTEGER DEFAULT 0,
    group_ip   TEXT    DEFAULT '',
    group_port INTEGER DEFAULT 0
);

-- Explorer tools and how to reach them.
CREATE TABLE IF NOT EXISTS table_tool (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    connect     INTEGER DEFAULT 0,
    target      TEXT    DEFAULT '',
    option      INTEGER DEFAULT 0,
    cid         INTEGER DEFAULT 0,
    name        TEXT    DEFAULT '',
    group_id    INTEGER DEFAULT 0,
    group_mode  INTEGER DEFAULT 0,
    description TEXT    DEFAULT ''
);

-- What the tool last reported: model code, model index, firmware, XML version, serial.
CREATE TABLE IF NOT EXISTS table_tool_info (
    tool_id  INTEGER PRIMARY KEY,
    type     INTEGER DEFAULT 0,
    model    INTEGER DEFAULT 0,
    firmware INTEGER DEFAULT 0,
    xml      INTEGER DEFAULT 0,
    serial   TEXT    DEFAULT ''
);

-- Parameter backups: params = "address-value,address-value,...".
CREATE TABLE IF NOT EXISTS table_params (
    id      INTEGER PRIMARY KEY AUTOINCREMENT,
    tool_id INTEGER,
    time    TEXT,
    type    INTEGER DEFAULT 0,
    model   INTEGER DEFAULT 0,
    version INTEGER DEFAULT 0,
    serial  TEXT    DEFAULT '',
    xml     INTEGER DEFAULT 0,
    params  TEXT    DEFAULT ''
);

-- Parameter change history.
CREATE TABLE IF NOT EXISTS table_history (
    id      INTEGER PRIMARY KEY AUTOINCREMENT,
    tool_id INTEGER,
    time    TEXT,
    address INTEGER DEFAULT 0,
    before  INTEGER DEFAULT 0,
    after   INTEGER DEFAULT 0,
    name    TEXT    DEFAULT '',
    user    TEXT    DEFAULT ''
);

PRAGMA user_version = 1;
