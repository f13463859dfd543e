CREATE TABLE 日记(日记标题 TEXT, 日记 TEXT, 日期 TEXT);
CREATE TABLE 图片(日期 TEXT, 图片路径1 TEXT);
CREATE TABLE 多媒体路径(日期 TEXT, 多媒体路径1 TEXT);
