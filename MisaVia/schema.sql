-- Schema of the site's database (the Access file named by DataPath, kept here as SQLite),
-- with the rows a first start needs. The build makes App_Data/data.mdb from it with sqlite3.
CREATE TABLE web_config (ID INTEGER PRIMARY KEY AUTOINCREMENT, SiteTitle TEXT, SiteUrl TEXT, CompanyAddress TEXT,
  PostCode TEXT, SiteTel TEXT, SiteFax TEXT, SiteEmail TEXT, SiteICP TEXT, Banner TEXT);
CREATE TABLE HT_Power (ID INTEGER PRIMARY KEY AUTOINCREMENT, PowerName TEXT, PowerOrder INTEGER);
CREATE TABLE Manage_user (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT, [PassWord] TEXT, Flag TEXT, Mod_Flag TEXT,
  Del TEXT DEFAULT '0', LastLogin DATETIME, LastLoginIp TEXT, RealName TEXT, Power INTEGER);
CREATE VIEW V_Admin AS SELECT Manage_user.*, HT_Power.PowerName FROM Manage_user LEFT JOIN HT_Power ON HT_Power.ID = Manage_user.Power;
-- Column names keep the case that the pages bind (Mono's grid fields match names case-sensitively).
CREATE TABLE ZG_CLASS (ID INTEGER PRIMARY KEY AUTOINCREMENT, Class_Name TEXT, Class_Img TEXT, Class_URL TEXT,
  IsMenu TEXT DEFAULT '0', Class_Order INTEGER, IsInWeb TEXT DEFAULT '0');
CREATE TABLE ZG_MOD (ID INTEGER PRIMARY KEY AUTOINCREMENT, Class_ID INTEGER, Mod_Name TEXT, Mod_Img TEXT, Mod_URL TEXT,
  Mod_Admin_URL TEXT, Mod_Order INTEGER);
CREATE TABLE WEB_InfoContent (ID INTEGER PRIMARY KEY AUTOINCREMENT, InfoID TEXT, InfoClasses INTEGER, InfoTitle TEXT,
  FInfoTitle TEXT, ArticleContent TEXT, InfoWH TEXT, PublicDate TEXT, PublicUserID TEXT, InfoOrder INTEGER,
  CheckFlag TEXT DEFAULT '0', ReadedFlag INTEGER DEFAULT 0, IsImportance TEXT, IsLeader TEXT, LeaderID TEXT, KSID TEXT,
  LockFlag TEXT, LockAnswerFlag TEXT, AnsweredFlag TEXT, AnswerType TEXT, AnswerLookerID TEXT, SubSystemID TEXT);
CREATE VIEW V_WEB_InfoContent AS SELECT WEB_InfoContent.*, ZG_MOD.CLASS_ID AS Class_ID, ZG_MOD.MOD_NAME
  FROM WEB_InfoContent LEFT JOIN ZG_MOD ON ZG_MOD.ID = WEB_InfoContent.InfoClasses;
CREATE TABLE WEB_AttachRec (ID INTEGER PRIMARY KEY AUTOINCREMENT, InfoID TEXT, AttachName TEXT, AttachPath TEXT,
  Memo TEXT, SubSystemID TEXT);
CREATE VIEW V_WEB_InfoContent_Att AS SELECT WEB_AttachRec.*, WEB_InfoContent.InfoClasses, WEB_InfoContent.InfoTitle
  FROM WEB_AttachRec JOIN WEB_InfoContent ON WEB_InfoContent.InfoID = WEB_AttachRec.InfoID;
CREATE TABLE SongJianYiqi (ID INTEGER PRIMARY KEY AUTOINCREMENT, 证书编号 TEXT, 单位名称 TEXT, 姓名 TEXT, 性别 TEXT,
  仪器编号 TEXT, 发证机构 TEXT, 日期 DATETIME, 鉴定结果 TEXT, 身份证号 TEXT, 实务考场号 TEXT, 实务考试时间 TEXT,
  实务考试批次 TEXT, 联系电话 TEXT);

INSERT INTO web_config (SiteTitle, SiteUrl, SiteICP) VALUES ('正版代理查询', 'http://www.example.com', 'ICP备00000000号');
INSERT INTO HT_Power (ID, PowerName, PowerOrder) VALUES (1, '管理员', 1);
-- menu.aspx leaves out the first of an admin's sections (ID 1, 首页).
INSERT INTO ZG_CLASS (ID, CLASS_NAME, CLASS_ORDER) VALUES (1, '首页', 0), (2, '系统用户', 1), (3, '证书', 2), (4, '网站', 3);
INSERT INTO ZG_MOD (CLASS_ID, MOD_NAME, MOD_ADMIN_URL, MOD_ORDER) VALUES
  (1, '首页', 'main.aspx', 0),
  (2, '管理员', 'admin_manage_list.aspx', 0), (2, '栏目', 'admin_class_list.aspx', 1), (2, '模块', 'admin_mod_list.aspx', 2),
  (3, '证书列表', 'Import_List.aspx', 0), (3, '准考证录入', 'Inport_zkz_Add.aspx', 1), (3, '证书导入', 'import.aspx', 2),
  (3, '证书录入', 'Inport_Add.aspx', 3),
  (4, '网站配置', 'web_config.aspx', 0), (4, '数据库', 'database.aspx', 1);
INSERT INTO Manage_user (UserName, [PassWord], Flag, Mod_Flag, Del, RealName, Power)
  VALUES ('admin', 'admin', '1,2,3,4', '1,2,3,4,5,6,7,8,9,10', '0', '系统管理员', 1);
