-- 程序本地库（SQLite，文件见设置 LocalDbFile）的表结构；每次启动程序后第一次打开库时执行。

-- 扫描记录：平板界面按 Id（OldYhid）取 Scanid，作为证照照片文件名的一段
CREATE TABLE IF NOT EXISTS ToothScan (
    Id     TEXT PRIMARY KEY,
    Scanid TEXT NOT NULL
);
