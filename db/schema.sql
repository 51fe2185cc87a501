-- PostgreSQL schema of the program's database (the product was written for SQL Server).
-- SQL Server compares text regardless of case; the goods columns that the picker and the goods
-- checks search are citext, so PostgreSQL does the same there.
create extension if not exists citext;

-- 服务器设置：global_Set.LoadAll_ServerSetting / SaveAll_ServerSetting
create table 系统设置 (
    设置名称 varchar(100) primary key,
    设置值 varchar(4000) not null default ''
);

-- 查询组件 MagicQuery 的例子（./run.sh MagicQuery）和测试用的表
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
-- 仓库与现存量（FrmD_InputLib）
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

-- 顾客分类（FrmD_CustomerTree、FrmD_SelectCustomerTree 与分类树 CustomerTree）
create table tb_SM_客户类别 (
    分类ID serial primary key,
    上级ID int not null default 0,
    名称 varchar(50) not null default '',
    分类编号 varchar(50) not null default '',
    序号 int not null default 1
);

-- 员工（FrmD_InputEmployee）与销售票 Piao_Out（员工改名时改票上的销售员）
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

-- 经营分类与资产科目（FrmD_InputJingYing、FrmD_InputZiChan）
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

-- 商品分类（FrmD_GoodType、FrmD_SelectGoodsType、GoodsTree）；下级的分类编号以上级的开头
create table tg_GoodsType (
    分类ID serial primary key,
    分类编号 varchar(50) not null default '',
    名称 varchar(50) not null default '',
    上级ID int not null default 0,
    序号 int not null default 0
);

-- 商品、现存量的批次列、序列号、成本调价记录（FrmD_选择批次, FrmD_rec_NowLib_serial, FrmD_成本调价）
create table 商品 (
    商品ID serial primary key,
    品名 citext not null default '',
    规格 varchar(100) not null default '',
    单位 varchar(20) not null default '',
    进价 numeric(18, 4) not null default 0,
    库存总金额 numeric(18, 2) not null default 0
);

-- 批次：供应商 是入库时的供应商名称
alter table 现存量
    add column 批号 varchar(50) not null default '',
    add column 供应商ID int not null default 0,
    add column 供应商 varchar(100) not null default '',
    add column 有效期 date,
    add column 入库日期 date not null default current_date;
drop view tb_NowLib;
create view tb_NowLib as
    select 现存量.*, 仓库.仓库名称, 商品.单位
    from 现存量 left join 仓库 on 仓库.仓库ID = 现存量.仓库ID left join 商品 on 商品.商品ID = 现存量.商品ID;

create table 现存量序列号 (
    序列号 varchar(50) primary key,
    商品ID int not null default 0,
    备注 varchar(50) not null default ''
);

create table 成本调价记录 (
    调价ID serial primary key,
    商品ID int not null,
    当时金额 numeric(18, 2) not null default 0,
    调后进价 numeric(18, 4) not null default 0,
    日期 date not null,
    备注 varchar(100) not null default '',
    操作员 varchar(50) not null default ''
);

-- 例子（./run.sh FrmD_选择批次 …）用的仓库、商品、库存和序列号
insert into 仓库 (仓库名称) values ('总仓'), ('门店');
insert into 商品 (品名, 规格, 单位, 进价, 库存总金额) values ('铅笔', 'HB', '支', 1.2, 36), ('计算器', 'M-12', '台', 50, 0);
insert into 现存量 (商品ID, 仓库ID, 数量, 批号, 供应商, 有效期, 入库日期) values
    (1, 1, 20, 'P2401', '文具厂', '2027-12-31', '2024-01-05'),
    (1, 2, 10, 'P2403', '文具厂', '2028-03-31', '2024-03-01'),
    (2, 1, 0, 'J2402', '电子厂', null, '2024-02-10');
insert into 现存量序列号 (序列号, 商品ID, 备注) values ('SN0001', 2, '');

-- 商品的条码（FrmD_Goods条码批量生成；条码规则在 系统设置：商品条码前缀、商品条码数字位数）
alter table 商品 add column 条码 citext;

-- 顾客（FrmD_InputCustomer）、顾客与供应商的名称信息（FrmD_添加名称信息）、小资料（btn_SmallDoc、Frm_小资料）
create table 小资料 (
    小资料ID serial primary key,
    资料分类 varchar(20) not null default '',
    名称 varchar(50) not null default ''
);

create table 顾客 (
    顾客ID serial primary key,
    顾客名称 varchar(50) not null default '',
    拼音码 varchar(50) not null default '',
    简码 varchar(50) not null default '',
    助记码 varchar(50) not null default '',
    条码 varchar(50) not null default '',
    证件号码 varchar(30) not null default '',
    顾客类型ID int not null default 0,
    顾客分类 varchar(50) not null default '',
    所属区域 varchar(50) not null default '',
    生日 timestamp,
    开户日期 timestamp,
    联系电话 varchar(30) not null default '',
    联系方式2 varchar(30) not null default '',
    传真号 varchar(30) not null default '',
    QQ varchar(20) not null default '',
    Email varchar(50) not null default '',
    联系人 varchar(20) not null default '',
    顾客地址 varchar(100) not null default '',
    顾客备注 varchar(100) not null default '',
    积分 numeric(18, 2) not null default 0,
    累计积分 numeric(18, 2) not null default 0,
    累计消费金额 numeric(18, 2) not null default 0,
    应收额 numeric(18, 2) not null default 0,
    预收款 numeric(18, 2) not null default 0,
    期初应收额 numeric(18, 2) not null default 0,
    期初预收额 numeric(18, 2) not null default 0,
    欠款限额 numeric(18, 2) not null default 0,
    是否允许欠款 int not null default 0,
    已停用 int not null default 0,
    是否默认顾客 int not null default 0,
    是否正式会员 int not null default 0,
    选定价格 varchar(10) not null default '',
    默认业务员ID int not null default 0,
    默认资产分类ID int not null default 0
);

create table 顾客附加信息 (
    信息ID serial primary key,
    顾客ID int not null default 0,
    名称 varchar(50) not null default '',
    信息 varchar(50) not null default ''
);

create table 供应商附加信息 (
    信息ID serial primary key,
    供应商ID int not null default 0,
    名称 varchar(50) not null default '',
    信息 varchar(50) not null default ''
);

-- 例子（./run.sh btn_SmallDoc 单位、FrmD_InputCustomer EDIT 张三 …）用的小资料和顾客
insert into 小资料 (资料分类, 名称) values ('单位', '个'), ('单位', '箱'), ('所属区域', '城东'), ('所属区域', '城西');
insert into 顾客 (顾客名称, 拼音码, 条码, 所属区域, 开户日期, 联系电话) values ('张三', 'ZS', '6900001', '城东', '2024-01-02', '13800000001');

-- 操作员与权限（biz_Right）；例子登录的 管理员 有全部权限
create table 操作员 (
    操作员 varchar(50) primary key,
    全部权限 int not null default 0
);
create table 操作员权限 (
    操作员 varchar(50) not null,
    模块 varchar(50) not null,
    权限 varchar(50) not null,
    primary key (操作员, 模块, 权限)
);
insert into 操作员 (操作员, 全部权限) values ('管理员', 1);

-- 商品拆分比例 T_GoodsBili（FrmD_拆分、FrmD_合并）：一个 上级ID 商品拆成 拆分比例 个 下级ID 商品
-- （src 的语句也叫 上级ID 为 Source_GoodsID）；商品的零售价
create table T_GoodsBili (
    比例ID serial primary key,
    上级ID int not null,
    下级ID int not null,
    拆分比例 numeric(18, 4) not null default 1,
    Source_GoodsID int generated always as (上级ID) stored
);
alter table 商品 add column 零售价 numeric(18, 4) not null default 0;

-- 图片（商品图片：类型 商品，对象主键 商品ID）
create table 图片 (
    图片ID serial primary key,
    类型 varchar(50) not null default '',
    对象主键 varchar(50) not null default '',
    卡通主键 varchar(50) not null default '',
    备注 varchar(200) not null default '',
    Flag varchar(10) not null default '',
    图片数据 bytea
);
-- 出库、入库单据的商品行（改商品的 不计算库存 前查）
create table Zhang_Out (
    行ID serial primary key,
    ID_商品 int not null default 0,
    数量 numeric(18, 4) not null default 0
);
create table Zhang_In (
    行ID serial primary key,
    ID_商品 int not null default 0,
    数量 numeric(18, 4) not null default 0
);

-- 选择商品（FrmD_SelectGoodsX）查询的商品列与仓库的库类型（db_Goods.t_Goods、db_NowLib.GetAll_Detail）
alter table 商品
    add column if not exists 商家编码 citext not null default '',
    add column if not exists 拼音码 citext not null default '',
    add column if not exists 条码2 varchar(100) not null default '',
    add column if not exists 分类编号 varchar(50) not null default '',
    add column if not exists 品牌 varchar(50) not null default '',
    add column if not exists 型号 varchar(50) not null default '',
    add column if not exists 参考售价 numeric(18, 4) not null default 0,
    add column if not exists 备注 varchar(200) not null default '';
alter table 仓库 add column if not exists 库类型 int not null default 0;
-- 例子（./run.sh FrmD_SelectGoodsX 销售出库 1 1 QB）用的商品编码、拼音码、条码与分类
insert into tg_GoodsType (分类编号, 名称, 上级ID, 序号) values ('001', '文教用品', 0, 1), ('002', '数码电器', 0, 2);
update 商品 set 商家编码 = 'QB01', 拼音码 = 'QB', 条码 = '6901234500011', 分类编号 = '001', 零售价 = 2 where 商品ID = 1;
update 商品 set 商家编码 = 'JSQ01', 拼音码 = 'JSQ', 条码 = '6901234500028', 分类编号 = '002', 零售价 = 68 where 商品ID = 2;
-- 选择商品的编码查询名称：参数名 '编码查询名称' 的 条码 为 '条码' 时按条码查询（单选钮为“条码查询”）
create table Biz_Set (参数名 varchar(50) primary key, 条码 varchar(50) not null default '');

create table 顾客类型 (
    顾客类型ID serial primary key,
    名称 varchar(20) not null default '',
    Ndiscount numeric(18, 4) not null default 1
);

-- 收款方式：有效 = 未停用
alter table Finance_ZiChan add column 有效 int generated always as (1 - 停用) stored;

insert into 顾客类型 (名称, Ndiscount) values ('零售', 1), ('批发', 0.85);

-- 供应商（FrmD_InputSupplier；附加信息在 供应商附加信息）；供应商折扣是百分数，0 为不打折
create table 供应商 (
    ID_供应商 serial primary key,
    供应商名称 varchar(100) not null default '',
    拼音码 varchar(50) not null default '',
    供应商地址 varchar(100) not null default '',
    联系人 varchar(50) not null default '',
    联系电话 varchar(50) not null default '',
    联系电话2 varchar(50) not null default '',
    供应商备注 varchar(200) not null default '',
    供应商类型 varchar(50) not null default '',
    供应商税号 varchar(50) not null default '',
    供应商开户行帐号 varchar(50) not null default '',
    ID_结算方式 int not null default 0,
    供应商折扣 numeric(18, 2) not null default 0,
    是否停用 int not null default 0,
    是否默认 int not null default 0,
    期初应付额 numeric(18, 2) not null default 0,
    期初预付额 numeric(18, 2) not null default 0,
    应付额 numeric(18, 2) not null default 0,
    首付款 numeric(18, 2) not null default 0
);

-- 例子（./run.sh FrmD_InputSupplier …）用的付款帐户、供应商分类与供应商
insert into Finance_ZiChan (资产类别, 名称, 停用) values ('现金', '库存现金', 0), ('银行', '农行基本户', 0), ('银行', '旧支票户', 1);
insert into 小资料 (资料分类, 名称) values ('供应商分类', '文具'), ('供应商分类', '电子');
insert into 供应商 (供应商名称, 拼音码, 供应商地址, 联系人, 联系电话, 供应商类型, ID_结算方式, 供应商折扣, 期初应付额, 应付额) values
    ('文具厂', 'WJC', '城东路1号', '李四', '0571-1234567', '文具', 2, 95, 300, 300),
    ('电子厂', 'DZC', '城西路2号', '王五', '0571-7654321', '电子', 1, 0, 0, 0);
insert into 供应商附加信息 (供应商ID, 名称, 信息) values (1, '开户行', '农行城东支行');

-- 数据检查（CheckData、Common_库存唯一标识）：商品的库存合计与标志、各种票及其明细（明细的 库存ID 是所出、所入的现存量）、应收应付记录
alter table 商品
    add column 库存数量 numeric(18, 4) not null default 0,
    add column 不计算库存 int not null default 0,
    add column 启用序列号 int not null default 0;

-- 入库票：票类型 采购、新商品入库；欠款 是票上未付的金额
create table Piao_In (
    票ID serial primary key,
    日期 timestamp not null default now(),
    票类型 varchar(20) not null default '采购',
    供应商ID int not null default 0,
    金额 numeric(18, 2) not null default 0,
    欠款 numeric(18, 2) not null default 0
);
create table Piao_In_Detail (
    明细ID serial primary key,
    票ID int not null,
    商品ID int not null,
    库存ID int not null,
    数量 numeric(18, 4) not null default 0,
    金额 numeric(18, 2) not null default 0
);

alter table Piao_Out
    add column 顾客ID int not null default 0,
    add column 金额 numeric(18, 2) not null default 0,
    add column 欠款 numeric(18, 2) not null default 0;
create table Piao_Out_Detail (
    明细ID serial primary key,
    票ID int not null,
    商品ID int not null,
    库存ID int not null,
    数量 numeric(18, 4) not null default 0,
    金额 numeric(18, 2) not null default 0
);

-- 转库票、换货票、采购订单、销售订单：检查只看有没有明细
create table Piao_To (票ID serial primary key, 日期 timestamp not null default now());
create table Piao_To_Detail (明细ID serial primary key, 票ID int not null);
create table Piao_Change (票ID serial primary key, 日期 timestamp not null default now());
create table Piao_Change_Detail (明细ID serial primary key, 票ID int not null);
create table Piao_In_Order (票ID serial primary key, 日期 timestamp not null default now());
create table Piao_In_Order_Detail (明细ID serial primary key, 票ID int not null);
create table Piao_Out_Order (票ID serial primary key, 日期 timestamp not null default now());
create table Piao_Out_Order_Detail (明细ID serial primary key, 票ID int not null);

-- 应收应付记录：供应商的 应付额、预付款，顾客的 应收额、预收款 的增减（欠款为正，付款、收款为负）
create table YingSF_rec (
    记录ID serial primary key,
    日期 timestamp not null default now(),
    供应商ID int not null default 0,
    顾客ID int not null default 0,
    应付额 numeric(18, 2) not null default 0,
    预付款 numeric(18, 2) not null default 0,
    应收额 numeric(18, 2) not null default 0,
    预收款 numeric(18, 2) not null default 0
);

-- 例子（./run.sh CheckData、./run.sh Common_库存唯一标识 …）：铅笔的库存合计；采购票 1 入库 1 的 30 支现只剩 20；
-- 销售票 1 从库存 2（10 支）出 12 支，欠款 20 未记入张三的应收额；销售票 2 是空票
update 商品 set 库存数量 = 30 where 品名 = '铅笔';
update 商品 set 启用序列号 = 1 where 品名 = '计算器';
insert into Piao_In (票类型, 供应商ID, 金额, 欠款) values ('采购', 1, 36, 0);
insert into Piao_In_Detail (票ID, 商品ID, 库存ID, 数量, 金额) values (1, 1, 1, 30, 36);
insert into Piao_Out (顾客ID, 金额, 欠款) values (1, 24, 20), (1, 0, 0);
insert into Piao_Out_Detail (票ID, 商品ID, 库存ID, 数量, 金额) values (1, 1, 2, 12, 24);

-- 拆分（FrmD_拆分）不拆启用了保内免费维修的序列号管理的商品
alter table 商品 add column if not exists is_用序列号_报修_保修_销售出去_保内免费保修 int not null default 0;

-- 商品资料（FrmD_InputGoods）存的其余列；src 的条件里商品的键也写作 ID商品（商品）、ID_商品（现存量）
alter table 商品
    add column if not exists 副单位 varchar(20) not null default '',
    add column if not exists 副单位比率 numeric(18, 4) not null default 1,
    add column if not exists 参考售价2 numeric(18, 4) not null default 0,
    add column if not exists 参考售价3 numeric(18, 4) not null default 0,
    add column if not exists 参考进价 numeric(18, 4) not null default 0,
    add column if not exists 参考进价2 numeric(18, 4) not null default 0,
    add column if not exists 默认进价 numeric(18, 4) not null default 0,
    add column if not exists 最低限价 numeric(18, 4) not null default 0,
    add column if not exists 最高限价 numeric(18, 4) not null default 0,
    add column if not exists 库存预警下限 numeric(18, 4) not null default 0,
    add column if not exists 积分金额 numeric(18, 4) not null default 0,
    add column if not exists 是否特价商品 int not null default 0,
    add column if not exists 已停用 int not null default 0,
    add column ID商品 int generated always as (商品ID) stored;
alter table 现存量 add column ID_商品 int generated always as (商品ID) stored;

-- 选择商品的查看数量（未过账的入库票：已过账 = 0）；经营分类 销售收入、采购支出（CommonBiz.get_经营分类ID）
alter table Piao_In add column 已过账 int not null default 1;
insert into Finance_JingYing (名称, 收入或支出, 是否统计为费用) values ('销售收入', '收入', '否'), ('采购支出', '支出', '否');
-- 例子（./run.sh FrmD_SelectGoodsX 销售出库 1 1 QB，菜单“查看数量”）：一张未过账的采购票，铅笔 5 支入库 1
insert into Piao_In (票类型, 供应商ID, 金额, 欠款, 已过账) values ('采购', 1, 6, 0, 0);
insert into Piao_In_Detail (票ID, 商品ID, 库存ID, 数量, 金额) values (2, 1, 1, 5, 6);
