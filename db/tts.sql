-- The maker's catalogues, in PostgreSQL 15: languages, voices, styles, background music, service keys,
-- usage records and the latest version of each software.
create table Azurettslanguage (
    ID serial primary key,
    language varchar(20) not null,
    languagename varchar(50) not null
);

create table AzurettsVoice (
    ID serial primary key,
    language varchar(20) not null,
    voice varchar(100) not null,
    voicename varchar(50) not null,
    sex varchar(10) not null,
    old varchar(10) not null
);

create table AzurettsStyle (
    id serial primary key,
    voice varchar(100) not null,
    style varchar(50) not null,
    stylename varchar(50) not null,
    filename varchar(200) not null
);

create table Backgroundmusic (
    ID serial primary key,
    name varchar(50) not null,
    filename varchar(200) not null
);

create table AzureTotal (
    ID serial primary key,
    area varchar(50) not null,
    AccessToken varchar(100) not null,
    type varchar(20) not null default 'normal',
    canuse integer not null default 1,
    total integer not null default 0,
    datetime timestamp
);

create table TokenVoicedata (
    ID serial primary key,
    tokenid integer not null references AzureTotal (ID),
    voiceid integer not null references AzurettsVoice (ID)
);

create table AzurettsRecord (
    ID serial primary key,
    orderid varchar(50),
    wenben varchar(100),
    filename varchar(200),
    maketype varchar(50),
    datalength integer,
    datetime timestamp,
    platform varchar(50)
);

create table 软件版本管理 (
    ID serial primary key,
    软件名称 varchar(50) not null,
    版本号 varchar(20) not null,
    url_taobao varchar(200)
);

insert into Azurettslanguage (language, languagename) values
    ('zh-CN', '中文（普通话，简体）'),
    ('en-US', '英语（美国）');

insert into AzurettsVoice (language, voice, voicename, sex, old) values
    ('zh-CN', 'zh-CN-XiaoxiaoNeural', '晓晓', '女', '年轻人'),
    ('zh-CN', 'zh-CN-YunxiNeural', '云希', '男', '年轻人'),
    ('zh-CN', 'zh-CN-XiaoyouNeural', '晓悠', '女', '儿童'),
    ('zh-CN', 'zh-CN-YunyeNeural', '云野', '男', '中年人'),
    ('zh-CN', 'zh-CN-XiaoqiuNeural', '晓秋', '女', '老年人'),
    ('en-US', 'en-US-JennyNeural', 'Jenny', '女', '年轻人'),
    ('en-US', 'en-US-GuyNeural', 'Guy', '男', '中年人');

insert into AzurettsStyle (voice, style, stylename, filename) values
    ('zh-CN-XiaoxiaoNeural', 'general', '普通', 'style/xiaoxiao-general.mp3'),
    ('zh-CN-XiaoxiaoNeural', 'cheerful', '愉快', 'style/xiaoxiao-cheerful.mp3'),
    ('zh-CN-XiaoxiaoNeural', 'sad', '悲伤', 'style/xiaoxiao-sad.mp3'),
    ('zh-CN-YunxiNeural', 'general', '普通', 'style/yunxi-general.mp3'),
    ('zh-CN-XiaoyouNeural', 'general', '普通', 'style/xiaoyou-general.mp3'),
    ('zh-CN-YunyeNeural', 'general', '普通', 'style/yunye-general.mp3'),
    ('zh-CN-XiaoqiuNeural', 'general', '普通', 'style/xiaoqiu-general.mp3'),
    ('en-US-JennyNeural', 'general', '普通', 'style/jenny-general.mp3'),
    ('en-US-JennyNeural', 'chat', '闲聊', 'style/jenny-chat.mp3'),
    ('en-US-GuyNeural', 'general', '普通', 'style/guy-general.mp3');

insert into Backgroundmusic (name, filename) values
    ('轻音乐', 'music/light.mp3'),
    ('钢琴曲', 'music/piano.mp3');

insert into AzureTotal (area, AccessToken, type, canuse, total) values
    ('eastasia', 'key-eastasia-1', 'normal', 1, 500000),
    ('eastus', 'key-eastus-1', 'normal', 1, 500000),
    ('westus', 'key-westus-spare', 'spare', 1, 500000);

insert into TokenVoicedata (tokenid, voiceid) values
    (1, 1),
    (1, 2),
    (2, 6);

insert into 软件版本管理 (软件名称, 版本号, url_taobao) values
    ('顶伯文字转语音工具', '1.0.0', 'https://shop.ttsvendor.example/');
