-- The database of the score-entry windows. The score tables take the forms' inserts by position,
-- without a column list, so each key stands last and takes its default.
CREATE TABLE class (
    classID serial PRIMARY KEY,
    className varchar(50)
);

CREATE TABLE Students (
    stID serial PRIMARY KEY,
    stName varchar(100),
    classID int
);

CREATE TABLE ScoreC1 (
    logic int,
    math int,
    human int,
    arabic int,
    avscore varchar(50),
    stID int,
    sc1ID serial PRIMARY KEY
);

CREATE TABLE ScoreC2 (
    db int,
    ds int,
    oop int,
    numana int,
    avscore varchar(50),
    stID int,
    sc2ID serial PRIMARY KEY
);

CREATE TABLE ScoreC3 (
    Ai int,
    network int,
    computer int,
    csharp int,
    avscore varchar(50),
    stID int,
    sc3ID serial PRIMARY KEY
);

INSERT INTO class (className) VALUES ('Class One'), ('Class Two'), ('Class Three'), ('Class Four');
