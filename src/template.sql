-- 工程数据库模板:工程信息和各功能的表
create table if not exists projectinfo (id integer primary key, pjif_name text, pjif_username text);
create table if not exists init_account (id integer primary key, account text, amount real);
create table if not exists init_cash (id integer primary key, amount real, memo text);
create table if not exists init_payable (id integer primary key, supplier text, amount real);
create table if not exists workergroup (id integer primary key, name text, leader text);
create table if not exists unit (id integer primary key, name text);
create table if not exists account (id integer primary key, name text, bank text, number text);
create table if not exists supplier (id integer primary key, name text, contact text, phone text);
create table if not exists material (id integer primary key, name text, spec text, unit text);
create table if not exists materialtype (id integer primary key, name text);
create table if not exists storage (id integer primary key, name text, address text);
create table if not exists incometype (id integer primary key, name text);
create table if not exists expensetype (id integer primary key, name text);
create table if not exists fixedasset (id integer primary key, name text, value real);
create table if not exists machine (id integer primary key, name text, model text);
