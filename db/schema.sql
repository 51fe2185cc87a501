-- PostgreSQL schema of the program's database (the product was written for SQL Server).

-- 服务器设置：global_Set.LoadAll_ServerSetting / SaveAll_ServerSetting
create table 系统设置 (
    设置名称 varchar(100) primary key,
    设置值 varchar(4000) not null default ''
);
