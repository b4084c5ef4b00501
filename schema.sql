create table if not exists Categories (Id serial primary key, CategoryName varchar(15) not null);
create table if not exists Customers (Id varchar(5) primary key, CompanyName varchar(40) not null, Country varchar(15));
