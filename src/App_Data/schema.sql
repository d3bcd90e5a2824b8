create table hotwebsite(id integer primary key, title text, url text);
create table message(id integer primary key, messageName text, mobile text, content text);
create table resume1(id integer primary key, title text, content text);
create table resume2(id integer primary key, title text, content text);
create table honor(id integer primary key, title text);
create table productions(id integer primary key, title text, content text);
