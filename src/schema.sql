-- The film site's database. Ids are autonumbers that are never given again after a delete,
-- as in Access: Start takes the film it inserts after its probe row to get the probe's id + 1.
create table bf_filmpath (id integer primary key autoincrement, name text);
create table bf_provenance (id integer primary key autoincrement, name text, displayorder integer);
create table bf_filmclass (id integer primary key autoincrement, name text, parentid integer, displayorder integer);
create table bf_films (id integer primary key autoincrement, pathID integer, name text, director text,
    player text, playYear text, timeLong integer, filmClass text, filmClassID integer, filmProvenance text,
    filmProvenanceID integer, highLight text, intro text, pic text, folder text, episodeNum integer,
    keyword text, isCommend integer, complete integer);
create table bf_FilmDetail (id integer primary key autoincrement, filmID integer, sn integer, fileName text,
    showFileName integer);
