-- PostgreSQL schema of the program's database (the product was written for SQL Server).

-- 服务器设置：global_Set.LoadAll_ServerSetting / SaveAll_ServerSetting
create table 系统设置 (
    设置名称 varchar(100) primary key,
    设置值 varchar(4000) not null default ''
);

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
