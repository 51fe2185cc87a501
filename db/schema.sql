-- PostgreSQL schema of the program's database (the product was written for SQL Server).

-- 服务器设置：global_Set.LoadAll_ServerSetting / SaveAll_ServerSetting
create table 系统设置 (
    设置名称 varchar(100) primary key,
    设置值 varchar(4000) not null default ''
);

-- issue 4: 查询组件 MagicQuery 的例子（./run.sh MagicQuery）和测试用的表
create table 查询示例 (
    编号 integer primary key,
    名称 varchar(50) not null,
    数量 integer not null,
    金额 numeric(18,2) not null,
    日期 date not null
);
insert into 查询示例 (编号, 名称, 数量, 金额, 日期) values
    (1, '铅笔', 10, 1.50, '2024-01-05'),
    (2, '钢笔', 3, 25.00, '2024-02-29'),
    (3, '笔记本', 20, 8.80, '2024-03-10'),
    (4, '打印机', 1, 1234.50, '2024-03-15'),
    (5, '书包', 5, 99.00, '2023-12-31');
-- issue 7: 仓库与现存量（FrmD_InputLib）
create table 仓库 (
    仓库ID serial primary key,
    仓库名称 varchar(50) not null default '',
    图片编号 varchar(10) not null default '1',
    备注 varchar(50) not null default '',
    已停用 int not null default 0
);

-- 现存量：每种商品在每个仓库的库存；src 也叫它 tb_NowLib（视图）
create table 现存量 (
    库存ID serial primary key,
    商品ID int not null,
    仓库ID int not null,
    数量 numeric(18, 4) not null default 0
);
create view tb_NowLib as select * from 现存量;

-- issue 12: 顾客分类（FrmD_CustomerTree、FrmD_SelectCustomerTree 与分类树 CustomerTree）
create table tb_SM_客户类别 (
    分类ID serial primary key,
    上级ID int not null default 0,
    名称 varchar(50) not null default '',
    分类编号 varchar(50) not null default '',
    序号 int not null default 1
);

-- issue 11: 员工（FrmD_InputEmployee）与销售票 Piao_Out（员工改名时改票上的销售员）
create table 员工 (
    员工ID serial primary key,
    姓名 varchar(20) not null default '',
    性别 varchar(2) not null default '',
    出生日期 timestamp,
    职务 varchar(10) not null default '',
    身份证号 varchar(18) not null default '',
    联系电话 varchar(30) not null default '',
    住址 varchar(25) not null default '',
    备注 varchar(50) not null default '',
    采购管理权 int not null default 0,
    销售管理权 int not null default 0,
    库存管理权 int not null default 0,
    提成比例 numeric(18, 2) not null default 0
);

create table Piao_Out (
    票ID serial primary key,
    日期 timestamp not null default now(),
    销售员 varchar(20) not null default ''
);

-- issue 10: 经营分类与资产科目（FrmD_InputJingYing、FrmD_InputZiChan）
create table Finance_JingYing (
    经营分类ID serial primary key,
    名称 varchar(20) not null default '',
    备注 varchar(40),
    收入或支出 varchar(10) not null default '支出',
    是否统计为费用 varchar(10) not null default '是'
);

create table Finance_ZiChan (
    资产分类ID serial primary key,
    资产类别 varchar(20) not null default '',
    名称 varchar(20) not null default '',
    备注 varchar(50),
    金额 numeric(18, 2) not null default 0,
    停用 int not null default 0,
    图片编号 varchar(20)
);

-- issue 13: 商品分类（FrmD_GoodType、FrmD_SelectGoodsType、GoodsTree）；下级的分类编号以上级的开头
create table tg_GoodsType (
    分类ID serial primary key,
    分类编号 varchar(50) not null default '',
    名称 varchar(50) not null default '',
    上级ID int not null default 0,
    序号 int not null default 0
);
