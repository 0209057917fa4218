create table if not exists orders (
    orderID serial primary key,
    shap text,
    mati text,
    length integer not null default 0,
    width integer not null default 0,
    radio integer not null default 0,
    colu integer not null default 0,
    price text,
    fee text,
    num integer not null default 0,
    totl text
);

create table if not exists users (
    userID serial primary key,
    userName text,
    userAddress text,
    userPhone text,
    userEmail text
);
