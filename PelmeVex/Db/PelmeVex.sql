-- 程序本地库（SQLite，文件见设置 LocalDbFile）的表结构；每次启动程序后第一次打开库时执行。

-- 扫描记录：平板界面按 Id（OldYhid）取 Scanid，作为证照照片文件名的一段
CREATE TABLE IF NOT EXISTS ToothScan (
    Id     TEXT PRIMARY KEY,
    Scanid TEXT NOT NULL
);

-- 出纸记录：证件合成按文件名（证件号）fvJournal 查找已上传（is_online = 1）、内容含 outType 的记录，取 maxId 最大的一条
CREATE TABLE IF NOT EXISTS VendLogModel (
    maxId       INTEGER PRIMARY KEY AUTOINCREMENT,
    fvJournal   TEXT NOT NULL,
    is_online   INTEGER NOT NULL DEFAULT 0,
    jsonJournal TEXT NOT NULL DEFAULT ''
);
