-- The EldeDex database (connection string "EldeDex") on PostgreSQL, written from the callers in
-- src/Eldedex: LoggingRepositoryGenerated and FenlalioCertificateRepositoryGenerated. Each procedure
-- they name ("[dbo].[LoggingInsert]") is a function of the same name here (dbo.logginginsert), whose
-- parameters carry the names the repository gives them. Insert returns the new Id and
-- VersionNumber, update the new VersionNumber; queries return whole rows. The "...WithoutAuditFields"
-- procedures return the same rows as their audit twins: the entities read no audit column. Text
-- filters compare with LIKE, so a value sent with the search's joker (%) matches anywhere.
-- The bulk CUD procedures ([dbo].[LoggingBulkCUD] ...) take SQL Server table-valued parameters;
-- the framework stand-in saves a list through the single-row procedures instead.

CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.logging (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    usercode varchar(100),
    userdisplayname varchar(100),
    documentreference varchar(200),
    documentuid text,
    documenttype integer,
    actiontypelogging integer NOT NULL,
    description varchar(255),
    loggingdatetime timestamp NOT NULL,
    persistorder integer
);

CREATE FUNCTION dbo.logginginsert(usercode text, userdisplayname text, documentreference text, documentuid text,
    documenttype integer, actiontypelogging integer, description text, loggingdatetime timestamp, persistorder integer)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.logging (usercode, userdisplayname, documentreference, documentuid, documenttype, actiontypelogging,
        description, loggingdatetime, persistorder)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9)
    RETURNING logging.id, logging.versionnumber;
$$;

CREATE FUNCTION dbo.loggingupdate(id bigint, usercode text, userdisplayname text, documentreference text, documentuid text,
    documenttype integer, actiontypelogging integer, description text, loggingdatetime timestamp, persistorder integer)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.logging l SET usercode = $2, userdisplayname = $3, documentreference = $4, documentuid = $5,
        documenttype = $6, actiontypelogging = $7, description = $8, loggingdatetime = $9, persistorder = $10,
        versionnumber = l.versionnumber + 1
    WHERE l.id = $1
    RETURNING l.versionnumber;
$$;

CREATE FUNCTION dbo.loggingdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.logging l WHERE l.id = $1 RETURNING l.id;
$$;

CREATE FUNCTION dbo.logginggetbyid(id bigint) RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT * FROM dbo.logging l WHERE l.id = $1;
$$;

CREATE FUNCTION dbo.logginggetbyidwithoutauditfields(id bigint) RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT * FROM dbo.logginggetbyid($1);
$$;

CREATE FUNCTION dbo.logginggetall() RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT * FROM dbo.logging l ORDER BY l.id;
$$;

CREATE FUNCTION dbo.logginggetallwithoutauditfields() RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT * FROM dbo.logginggetall();
$$;

-- OrderParam is LoggingSearchOrderParamEnum: 0 IdASC, 1 IdDESC, 2 UserCodeASC ... 17 LoggingDateTimeDESC;
-- StartIdx and EndIdx are the 1-based window of the ordered rows.
CREATE FUNCTION dbo.loggingloggingsearch(quicksearch text, id bigint, usercode text, userdisplayname text,
    documentreference text, documentuid text, documenttype integer, actiontypelogging integer, description text,
    logdatefrom timestamp, logdateto timestamp, startidx bigint, endidx bigint, orderparam integer)
RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT (x.l).* FROM (
        SELECT l, row_number() OVER (ORDER BY
            CASE WHEN $14 = 2 THEN l.usercode END, CASE WHEN $14 = 3 THEN l.usercode END DESC,
            CASE WHEN $14 = 4 THEN l.userdisplayname END, CASE WHEN $14 = 5 THEN l.userdisplayname END DESC,
            CASE WHEN $14 = 6 THEN l.documentreference END, CASE WHEN $14 = 7 THEN l.documentreference END DESC,
            CASE WHEN $14 = 8 THEN l.documentuid END, CASE WHEN $14 = 9 THEN l.documentuid END DESC,
            CASE WHEN $14 = 10 THEN l.documenttype END, CASE WHEN $14 = 11 THEN l.documenttype END DESC,
            CASE WHEN $14 = 12 THEN l.actiontypelogging END, CASE WHEN $14 = 13 THEN l.actiontypelogging END DESC,
            CASE WHEN $14 = 14 THEN l.description END, CASE WHEN $14 = 15 THEN l.description END DESC,
            CASE WHEN $14 = 16 THEN l.loggingdatetime END, CASE WHEN $14 = 17 THEN l.loggingdatetime END DESC,
            CASE WHEN $14 = 1 THEN l.id END DESC, l.id) AS rn
        FROM dbo.logging l
        WHERE ($1 IS NULL OR l.usercode LIKE $1 OR l.userdisplayname LIKE $1 OR l.documentreference LIKE $1
                OR l.documentuid LIKE $1 OR l.description LIKE $1)
          AND ($2 IS NULL OR l.id = $2)
          AND ($3 IS NULL OR l.usercode LIKE $3)
          AND ($4 IS NULL OR l.userdisplayname LIKE $4)
          AND ($5 IS NULL OR l.documentreference LIKE $5)
          AND ($6 IS NULL OR l.documentuid LIKE $6)
          AND ($7 IS NULL OR l.documenttype = $7)
          AND ($8 IS NULL OR l.actiontypelogging = $8)
          AND ($9 IS NULL OR l.description LIKE $9)
          AND ($10 IS NULL OR l.loggingdatetime >= $10)
          AND ($11 IS NULL OR l.loggingdatetime <= $11)
    ) x
    WHERE x.rn BETWEEN $12 AND $13
    ORDER BY x.rn;
$$;

CREATE FUNCTION dbo.loggingloggingsearchwithoutauditfields(quicksearch text, id bigint, usercode text, userdisplayname text,
    documentreference text, documentuid text, documenttype integer, actiontypelogging integer, description text,
    logdatefrom timestamp, logdateto timestamp, startidx bigint, endidx bigint, orderparam integer)
RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT * FROM dbo.loggingloggingsearch($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14);
$$;

CREATE FUNCTION dbo.loggingbulkload(loggingids bigint[], startidx bigint, endidx bigint)
RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT (x.l).* FROM (
        SELECT l, row_number() OVER (ORDER BY l.id) AS rn FROM dbo.logging l WHERE $1 IS NULL OR l.id = ANY ($1)
    ) x
    WHERE x.rn BETWEEN $2 AND $3
    ORDER BY x.rn;
$$;

CREATE FUNCTION dbo.loggingbulkloadwithoutauditfields(loggingids bigint[], startidx bigint, endidx bigint)
RETURNS SETOF dbo.logging LANGUAGE sql AS $$
    SELECT * FROM dbo.loggingbulkload($1, $2, $3);
$$;

CREATE TABLE dbo.fenlaliocertificate (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    usercode varchar(300),
    userdisplayname varchar(300),
    documentreference varchar(300),
    documentuid varchar(300),
    documenttype integer,
    subject text NOT NULL,
    issuer text NOT NULL,
    serialnumber text NOT NULL,
    validfrom timestamp NOT NULL,
    validto timestamp NOT NULL,
    thumbprint varchar(300) NOT NULL,
    publickey text NOT NULL,
    certificateid bigint NOT NULL,
    certificatedata bytea NOT NULL,
    certificaterequest bytea,
    persistorder integer
);

CREATE FUNCTION dbo.fenlaliocertificateinsert(usercode text, userdisplayname text, documentreference text, documentuid text,
    documenttype integer, subject text, issuer text, serialnumber text, validfrom timestamp, validto timestamp,
    thumbprint text, publickey text, certificateid bigint, certificatedata bytea, certificaterequest bytea, persistorder integer)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.fenlaliocertificate (usercode, userdisplayname, documentreference, documentuid, documenttype, subject,
        issuer, serialnumber, validfrom, validto, thumbprint, publickey, certificateid, certificatedata,
        certificaterequest, persistorder)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16)
    RETURNING fenlaliocertificate.id, fenlaliocertificate.versionnumber;
$$;

CREATE FUNCTION dbo.fenlaliocertificateupdate(id bigint, usercode text, userdisplayname text, documentreference text,
    documentuid text, documenttype integer, subject text, issuer text, serialnumber text, validfrom timestamp,
    validto timestamp, thumbprint text, publickey text, certificateid bigint, certificatedata bytea,
    certificaterequest bytea, persistorder integer)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.fenlaliocertificate c SET usercode = $2, userdisplayname = $3, documentreference = $4, documentuid = $5,
        documenttype = $6, subject = $7, issuer = $8, serialnumber = $9, validfrom = $10, validto = $11,
        thumbprint = $12, publickey = $13, certificateid = $14, certificatedata = $15, certificaterequest = $16,
        persistorder = $17, versionnumber = c.versionnumber + 1
    WHERE c.id = $1
    RETURNING c.versionnumber;
$$;

CREATE FUNCTION dbo.fenlaliocertificatedelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.fenlaliocertificate c WHERE c.id = $1 RETURNING c.id;
$$;

CREATE FUNCTION dbo.fenlaliocertificategetbyid(id bigint) RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificate c WHERE c.id = $1;
$$;

CREATE FUNCTION dbo.fenlaliocertificategetbyidwithoutauditfields(id bigint) RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificategetbyid($1);
$$;

CREATE FUNCTION dbo.fenlaliocertificategetall() RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificate c ORDER BY c.id;
$$;

CREATE FUNCTION dbo.fenlaliocertificategetallwithoutauditfields() RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificategetall();
$$;

CREATE FUNCTION dbo.fenlaliocertificatefenlaliocertificatequery(id bigint, usercode text, userdisplayname text,
    documentreference text, documentuid text, documenttype integer)
RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificate c
    WHERE ($1 IS NULL OR c.id = $1)
      AND ($2 IS NULL OR c.usercode LIKE $2)
      AND ($3 IS NULL OR c.userdisplayname LIKE $3)
      AND ($4 IS NULL OR c.documentreference LIKE $4)
      AND ($5 IS NULL OR c.documentuid LIKE $5)
      AND ($6 IS NULL OR c.documenttype = $6)
    ORDER BY c.id;
$$;

CREATE FUNCTION dbo.fenlaliocertificatefenlaliocertificatequerywithoutauditfields(id bigint, usercode text,
    userdisplayname text, documentreference text, documentuid text, documenttype integer)
RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificatefenlaliocertificatequery($1, $2, $3, $4, $5, $6);
$$;

CREATE FUNCTION dbo.fenlaliocertificatebulkload(fenlaliocertificateids bigint[], startidx bigint, endidx bigint)
RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT (x.c).* FROM (
        SELECT c, row_number() OVER (ORDER BY c.id) AS rn FROM dbo.fenlaliocertificate c WHERE $1 IS NULL OR c.id = ANY ($1)
    ) x
    WHERE x.rn BETWEEN $2 AND $3
    ORDER BY x.rn;
$$;

CREATE FUNCTION dbo.fenlaliocertificatebulkloadwithoutauditfields(fenlaliocertificateids bigint[], startidx bigint, endidx bigint)
RETURNS SETOF dbo.fenlaliocertificate LANGUAGE sql AS $$
    SELECT * FROM dbo.fenlaliocertificatebulkload($1, $2, $3);
$$;
