-- The guaranting data of the "Marketplace" database (PostgreSQL, database alnedex), written from the
-- repositories that part 006's business transactions call (AlneDex/Entities/Marketplace/Guaranting):
-- payment maps, the financial documents they list, the buyers' guaranting contracts and their balances.
-- Each procedure a repository names ("[dbo].[PaymentMapInsert]") is a function of the same name here
-- (dbo.paymentmapinsert) whose parameters carry the names the repository gives them. Insert returns
-- the new Id and VersionNumber, update the new VersionNumber; queries return whole rows. Safe to run again.

CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo.paymentmap (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    state integer NOT NULL
);

-- The map's number, the buyer's company reference that owns it, the document its signers sign, when it was last stored.
ALTER TABLE dbo.paymentmap ADD COLUMN IF NOT EXISTS uniqueidentifier bigint;
ALTER TABLE dbo.paymentmap ADD COLUMN IF NOT EXISTS ownerid bigint;
ALTER TABLE dbo.paymentmap ADD COLUMN IF NOT EXISTS filetosignid bigint;
ALTER TABLE dbo.paymentmap ADD COLUMN IF NOT EXISTS timestamp timestamptz NOT NULL DEFAULT now();
-- Who made the map (its audit fields).
ALTER TABLE dbo.paymentmap ADD COLUMN IF NOT EXISTS createauthor text;

CREATE TABLE IF NOT EXISTS dbo.financialdocument (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    paymentmapid bigint REFERENCES dbo.paymentmap (id) ON DELETE SET NULL,
    buyerguarantingcontractid bigint,
    suppliercompanyid bigint,
    type integer NOT NULL,
    state integer NOT NULL,
    amount numeric(18, 2) NOT NULL
);

-- The document's reference, dates, advance payment, the financial entity's state and the financial dossier it belongs to.
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS name text;
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS issuedate timestamp;
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS paymentdeadline timestamp;
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS advancepayment boolean NOT NULL DEFAULT false;
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS statebyfinancialentity integer;
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS financialdossierfinancialdocumentsid bigint;
-- The buyer's company reference.
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS buyercompanyid bigint;
-- What the financial entity observed of the document.
ALTER TABLE dbo.financialdocument ADD COLUMN IF NOT EXISTS observation text;

CREATE TABLE IF NOT EXISTS dbo.buyerguarantingcontract (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    state integer NOT NULL
);

-- The buyer's company reference that holds the contract, and the currency of its plafond.
ALTER TABLE dbo.buyerguarantingcontract ADD COLUMN IF NOT EXISTS ownerid bigint;
ALTER TABLE dbo.buyerguarantingcontract ADD COLUMN IF NOT EXISTS plafondcurrencycode text;
-- The financial entity's company reference that guarantees the contract, and its plafond.
ALTER TABLE dbo.buyerguarantingcontract ADD COLUMN IF NOT EXISTS financialentityid bigint;
ALTER TABLE dbo.buyerguarantingcontract ADD COLUMN IF NOT EXISTS plafond numeric(18, 2) NOT NULL DEFAULT 0;
ALTER TABLE dbo.buyerguarantingcontract ADD COLUMN IF NOT EXISTS externalreference text;

-- The companies' references, by code.
CREATE TABLE IF NOT EXISTS dbo.companyref (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    code text NOT NULL UNIQUE,
    name text
);
-- The company the web application signs in with (009's Web.config, SignedInCompanyCode): its reference, whence the service host
-- answers the company's defaults (the Marketplace companies gateway, which part 024's buyer dossier edit reads).
INSERT INTO dbo.companyref (code, name) VALUES ('company1', 'Signed-in company') ON CONFLICT (code) DO NOTHING;

CREATE TABLE IF NOT EXISTS dbo.guarantingbalance (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    buyerguarantingcontractid bigint NOT NULL UNIQUE,
    reservedplafondamount numeric(18, 2) NOT NULL,
    usedreserveamout numeric(18, 2) NOT NULL,
    extraconsumedamount numeric(18, 2) NOT NULL
);

-- Payment maps.
-- (Earlier versions kept fewer columns: their functions go.)
DROP FUNCTION IF EXISTS dbo.paymentmapinsert(integer);
DROP FUNCTION IF EXISTS dbo.paymentmapupdate(bigint, integer);
DROP FUNCTION IF EXISTS dbo.paymentmapinsert(integer, text, bigint, bigint);
DROP FUNCTION IF EXISTS dbo.paymentmapupdate(bigint, integer, text, bigint, bigint);

CREATE OR REPLACE FUNCTION dbo.paymentmapinsert(state integer, uniqueidentifier bigint, ownerid bigint, filetosignid bigint, createauthor text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.paymentmap (state, uniqueidentifier, ownerid, filetosignid, createauthor) VALUES ($1, $2, $3, $4, $5)
    RETURNING paymentmap.id, paymentmap.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmapupdate(id bigint, state integer, uniqueidentifier bigint, ownerid bigint, filetosignid bigint, createauthor text)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.paymentmap p SET state = $2, uniqueidentifier = $3, ownerid = $4, filetosignid = $5, createauthor = $6, timestamp = now(),
        versionnumber = p.versionnumber + 1
    WHERE p.id = $1 RETURNING p.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmapdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.paymentmap p WHERE p.id = $1 RETURNING p.id;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmapgetbyid(id bigint) RETURNS SETOF dbo.paymentmap LANGUAGE sql AS $$
    SELECT * FROM dbo.paymentmap p WHERE p.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmapgetall() RETURNS SETOF dbo.paymentmap LANGUAGE sql AS $$
    SELECT * FROM dbo.paymentmap p ORDER BY p.id;
$$;

-- Every listed map takes the state; an id that no map has changes nothing.
CREATE OR REPLACE FUNCTION dbo.paymentmapbulkupdatestate(paymentmapids bigint[], state integer) RETURNS SETOF dbo.paymentmap LANGUAGE sql AS $$
    UPDATE dbo.paymentmap p SET state = $2, timestamp = now(), versionnumber = p.versionnumber + 1 WHERE p.id = ANY ($1) RETURNING p.*;
$$;

-- Financial documents.
-- (A first version kept fewer columns: its functions go.)
DROP FUNCTION IF EXISTS dbo.financialdocumentinsert(bigint, bigint, bigint, integer, integer, numeric);
DROP FUNCTION IF EXISTS dbo.financialdocumentupdate(bigint, bigint, bigint, bigint, integer, integer, numeric);
DROP FUNCTION IF EXISTS dbo.financialdocumentinsert(bigint, bigint, bigint, integer, integer, numeric, text, timestamp, timestamp, boolean, integer, bigint);
DROP FUNCTION IF EXISTS dbo.financialdocumentupdate(bigint, bigint, bigint, bigint, integer, integer, numeric, text, timestamp, timestamp, boolean, integer, bigint);

DROP FUNCTION IF EXISTS dbo.financialdocumentinsert(bigint, bigint, bigint, bigint, integer, integer, numeric, text, timestamp, timestamp, boolean, integer, bigint);
DROP FUNCTION IF EXISTS dbo.financialdocumentupdate(bigint, bigint, bigint, bigint, bigint, integer, integer, numeric, text, timestamp, timestamp, boolean, integer, bigint);

CREATE OR REPLACE FUNCTION dbo.financialdocumentinsert(paymentmapid bigint, buyerguarantingcontractid bigint, suppliercompanyid bigint,
    buyercompanyid bigint, type integer, state integer, amount numeric, name text, issuedate timestamp, paymentdeadline timestamp,
    advancepayment boolean, statebyfinancialentity integer, financialdossierfinancialdocumentsid bigint, observation text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.financialdocument (paymentmapid, buyerguarantingcontractid, suppliercompanyid, buyercompanyid, type, state, amount, name,
        issuedate, paymentdeadline, advancepayment, statebyfinancialentity, financialdossierfinancialdocumentsid, observation)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14)
    RETURNING financialdocument.id, financialdocument.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdocumentupdate(id bigint, paymentmapid bigint, buyerguarantingcontractid bigint, suppliercompanyid bigint,
    buyercompanyid bigint, type integer, state integer, amount numeric, name text, issuedate timestamp, paymentdeadline timestamp,
    advancepayment boolean, statebyfinancialentity integer, financialdossierfinancialdocumentsid bigint, observation text)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.financialdocument d SET paymentmapid = $2, buyerguarantingcontractid = $3, suppliercompanyid = $4, buyercompanyid = $5,
        type = $6, state = $7, amount = $8, name = $9, issuedate = $10, paymentdeadline = $11, advancepayment = $12,
        statebyfinancialentity = $13, financialdossierfinancialdocumentsid = $14, observation = $15, versionnumber = d.versionnumber + 1
    WHERE d.id = $1
    RETURNING d.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdocumentdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.financialdocument d WHERE d.id = $1 RETURNING d.id;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdocumentgetbyid(id bigint) RETURNS SETOF dbo.financialdocument LANGUAGE sql AS $$
    SELECT * FROM dbo.financialdocument d WHERE d.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdocumentgetbypaymentmap(paymentmapid bigint) RETURNS SETOF dbo.financialdocument LANGUAGE sql AS $$
    SELECT * FROM dbo.financialdocument d WHERE d.paymentmapid = $1 ORDER BY d.id;
$$;

-- Balances of the buyers' guaranting contracts.
CREATE OR REPLACE FUNCTION dbo.guarantingbalanceinsert(buyerguarantingcontractid bigint, reservedplafondamount numeric,
    usedreserveamout numeric, extraconsumedamount numeric)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.guarantingbalance (buyerguarantingcontractid, reservedplafondamount, usedreserveamout, extraconsumedamount)
    VALUES ($1, $2, $3, $4)
    RETURNING guarantingbalance.id, guarantingbalance.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingbalanceupdate(id bigint, buyerguarantingcontractid bigint, reservedplafondamount numeric,
    usedreserveamout numeric, extraconsumedamount numeric)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.guarantingbalance b SET buyerguarantingcontractid = $2, reservedplafondamount = $3, usedreserveamout = $4,
        extraconsumedamount = $5, versionnumber = b.versionnumber + 1
    WHERE b.id = $1
    RETURNING b.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingbalancedelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.guarantingbalance b WHERE b.id = $1 RETURNING b.id;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingbalancegetbyid(id bigint) RETURNS SETOF dbo.guarantingbalance LANGUAGE sql AS $$
    SELECT * FROM dbo.guarantingbalance b WHERE b.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingbalancegetbybuyerguarantingcontract(buyerguarantingcontractid bigint) RETURNS SETOF dbo.guarantingbalance LANGUAGE sql AS $$
    SELECT * FROM dbo.guarantingbalance b WHERE b.buyerguarantingcontractid = $1;
$$;

-- Buyers' guaranting contracts.
-- (A first version took no owner nor currency: its functions go.)
DROP FUNCTION IF EXISTS dbo.buyerguarantingcontractinsert(integer);
DROP FUNCTION IF EXISTS dbo.buyerguarantingcontractupdate(bigint, integer);

-- (A second version took no financial entity, plafond nor external reference: its functions go.)
DROP FUNCTION IF EXISTS dbo.buyerguarantingcontractinsert(integer, bigint, text);
DROP FUNCTION IF EXISTS dbo.buyerguarantingcontractupdate(bigint, integer, bigint, text);

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractinsert(state integer, ownerid bigint, plafondcurrencycode text, financialentityid bigint, plafond numeric,
    externalreference text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.buyerguarantingcontract (state, ownerid, plafondcurrencycode, financialentityid, plafond, externalreference) VALUES ($1, $2, $3, $4, $5, $6)
    RETURNING buyerguarantingcontract.id, buyerguarantingcontract.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractupdate(id bigint, state integer, ownerid bigint, plafondcurrencycode text, financialentityid bigint, plafond numeric,
    externalreference text)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.buyerguarantingcontract c SET state = $2, ownerid = $3, plafondcurrencycode = $4, financialentityid = $5, plafond = $6,
        externalreference = $7, versionnumber = c.versionnumber + 1
    WHERE c.id = $1 RETURNING c.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.buyerguarantingcontract c WHERE c.id = $1 RETURNING c.id;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractgetbyid(id bigint) RETURNS SETOF dbo.buyerguarantingcontract LANGUAGE sql AS $$
    SELECT * FROM dbo.buyerguarantingcontract c WHERE c.id = $1;
$$;

-- Every listed contract takes the state; an id that no contract has changes nothing.
CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractbulkupdatestate(buyerguarantingcontractids bigint[], state integer)
RETURNS SETOF dbo.buyerguarantingcontract LANGUAGE sql AS $$
    UPDATE dbo.buyerguarantingcontract c SET state = $2, versionnumber = c.versionnumber + 1 WHERE c.id = ANY ($1) RETURNING c.*;
$$;

-- The folders (perspectives) that users keep on a screen, read by the framework's Folder.Repository.GetFoldersByUserCode.
CREATE TABLE IF NOT EXISTS dbo.userfolder (
    id bigserial PRIMARY KEY,
    usercode text NOT NULL,
    companycode text NOT NULL,
    screencode text NOT NULL,
    foldercode text NOT NULL,
    name text NOT NULL,
    label text NOT NULL
);

-- The contracts of a buyer: the active one of a company (by its code), all those of its reference.
CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractgetactivebycompanycode(companycode text, state integer)
RETURNS SETOF dbo.buyerguarantingcontract LANGUAGE sql AS $$
    SELECT c.* FROM dbo.buyerguarantingcontract c JOIN dbo.companyref r ON r.id = c.ownerid
    WHERE r.code = $1 AND c.state = $2 ORDER BY c.id LIMIT 1;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractgetbyowner(ownerid bigint) RETURNS SETOF dbo.buyerguarantingcontract LANGUAGE sql AS $$
    SELECT * FROM dbo.buyerguarantingcontract c WHERE c.ownerid = $1 ORDER BY c.id;
$$;

-- Company references.
CREATE OR REPLACE FUNCTION dbo.companyrefinsert(code text, name text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.companyref (code, name) VALUES ($1, $2) RETURNING companyref.id, companyref.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.companyrefupdate(id bigint, code text, name text)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.companyref r SET code = $2, name = $3, versionnumber = r.versionnumber + 1 WHERE r.id = $1 RETURNING r.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.companyrefdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.companyref r WHERE r.id = $1 RETURNING r.id;
$$;

CREATE OR REPLACE FUNCTION dbo.companyrefgetbyid(id bigint) RETURNS SETOF dbo.companyref LANGUAGE sql AS $$
    SELECT * FROM dbo.companyref r WHERE r.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.companyrefgetbycode(code text) RETURNS SETOF dbo.companyref LANGUAGE sql AS $$
    SELECT * FROM dbo.companyref r WHERE r.code = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.companyrefgetidbycode(codes text[]) RETURNS SETOF dbo.companyref LANGUAGE sql AS $$
    SELECT * FROM dbo.companyref r WHERE r.code = ANY ($1) ORDER BY r.id;
$$;

-- The companies (their references) whose name holds the text, any case, and that hold a buyer's guaranting contract.
CREATE OR REPLACE FUNCTION dbo.companyrefssearchhasguaranting(companyname text) RETURNS SETOF dbo.companyref LANGUAGE sql AS $$
    SELECT r.* FROM dbo.companyref r
    WHERE r.name ILIKE '%' || coalesce($1, '') || '%'
      AND EXISTS (SELECT 1 FROM dbo.buyerguarantingcontract c WHERE c.ownerid = r.id)
    ORDER BY r.id;
$$;

-- The framework's stored documents (Fenlalio.CommonLibrary.Entities.Documents.DocumentRepository): a document, its file in
-- the archive, its owners and its signatures (a payment map's FileToSign is one).
CREATE TABLE IF NOT EXISTS dbo.document (
    id bigserial PRIMARY KEY,
    fileid text,
    name text,
    description text,
    type text,
    keylocation text,
    state integer NOT NULL,
    issigned boolean NOT NULL,
    isencrypted boolean NOT NULL,
    iscompressed boolean NOT NULL,
    hasembeddedsignature boolean NOT NULL,
    uploadeddatetime timestamp NOT NULL,
    size bigint NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo.documentfile (
    id bigserial PRIMARY KEY,
    documentid bigint NOT NULL REFERENCES dbo.document (id) ON DELETE CASCADE,
    fileid text,
    name text,
    description text,
    hash text,
    hashsha1 text,
    state integer NOT NULL,
    storage text
);

CREATE TABLE IF NOT EXISTS dbo.documentowner (
    id bigserial PRIMARY KEY,
    documentid bigint NOT NULL REFERENCES dbo.document (id) ON DELETE CASCADE,
    code text NOT NULL,
    ownertype text NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo.documentsignature (
    id bigserial PRIMARY KEY,
    documentid bigint NOT NULL REFERENCES dbo.document (id) ON DELETE CASCADE,
    signedby text
);

-- Suppliers' guaranting contracts (their supplier and financial entity: company references), their conditions (a buyer
-- each) and the stored versions of buyers' contracts.
CREATE TABLE IF NOT EXISTS dbo.supplierguarantingcontract (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    ownerid bigint NOT NULL,
    financialentityid bigint NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo.guarantingcondition (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    supplierguarantingcontractid bigint NOT NULL REFERENCES dbo.supplierguarantingcontract (id) ON DELETE CASCADE,
    targetbuyerid bigint NOT NULL
);

CREATE TABLE IF NOT EXISTS dbo.buyerguarantingcontractversion (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    buyerguarantingcontractid bigint NOT NULL
);

CREATE OR REPLACE FUNCTION dbo.supplierguarantingcontractinsert(ownerid bigint, financialentityid bigint)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.supplierguarantingcontract (ownerid, financialentityid) VALUES ($1, $2)
    RETURNING supplierguarantingcontract.id, supplierguarantingcontract.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.supplierguarantingcontractupdate(id bigint, ownerid bigint, financialentityid bigint)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.supplierguarantingcontract c SET ownerid = $2, financialentityid = $3, versionnumber = c.versionnumber + 1
    WHERE c.id = $1 RETURNING c.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.supplierguarantingcontractdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.supplierguarantingcontract c WHERE c.id = $1 RETURNING c.id;
$$;

CREATE OR REPLACE FUNCTION dbo.supplierguarantingcontractgetbyid(id bigint) RETURNS SETOF dbo.supplierguarantingcontract LANGUAGE sql AS $$
    SELECT * FROM dbo.supplierguarantingcontract c WHERE c.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.supplierguarantingcontractgetbyowner(ownerid bigint) RETURNS SETOF dbo.supplierguarantingcontract LANGUAGE sql AS $$
    SELECT * FROM dbo.supplierguarantingcontract c WHERE c.ownerid = $1 ORDER BY c.id;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingconditioninsert(supplierguarantingcontractid bigint, targetbuyerid bigint)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.guarantingcondition (supplierguarantingcontractid, targetbuyerid) VALUES ($1, $2)
    RETURNING guarantingcondition.id, guarantingcondition.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingconditionupdate(id bigint, supplierguarantingcontractid bigint, targetbuyerid bigint)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.guarantingcondition g SET supplierguarantingcontractid = $2, targetbuyerid = $3, versionnumber = g.versionnumber + 1
    WHERE g.id = $1 RETURNING g.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingconditiondelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.guarantingcondition g WHERE g.id = $1 RETURNING g.id;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingconditiongetbyid(id bigint) RETURNS SETOF dbo.guarantingcondition LANGUAGE sql AS $$
    SELECT * FROM dbo.guarantingcondition g WHERE g.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.guarantingconditiongetbysupplierguarantingcontract(supplierguarantingcontractid bigint)
RETURNS SETOF dbo.guarantingcondition LANGUAGE sql AS $$
    SELECT * FROM dbo.guarantingcondition g WHERE g.supplierguarantingcontractid = $1 ORDER BY g.id;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractversioninsert(buyerguarantingcontractid bigint)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.buyerguarantingcontractversion (buyerguarantingcontractid) VALUES ($1)
    RETURNING buyerguarantingcontractversion.id, buyerguarantingcontractversion.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractversionupdate(id bigint, buyerguarantingcontractid bigint)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.buyerguarantingcontractversion v SET buyerguarantingcontractid = $2, versionnumber = v.versionnumber + 1
    WHERE v.id = $1 RETURNING v.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractversiondelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.buyerguarantingcontractversion v WHERE v.id = $1 RETURNING v.id;
$$;

CREATE OR REPLACE FUNCTION dbo.buyerguarantingcontractversiongetbyid(id bigint) RETURNS SETOF dbo.buyerguarantingcontractversion LANGUAGE sql AS $$
    SELECT * FROM dbo.buyerguarantingcontractversion v WHERE v.id = $1;
$$;

-- Financial dossiers (the contracts that financial documents belong to), by the company that keeps them.
CREATE TABLE IF NOT EXISTS dbo.financialdossier (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    name text NOT NULL,
    companycode text NOT NULL
);

-- The procurement contract a dossier is of (by unique identifier); the functions that took none go.
ALTER TABLE dbo.financialdossier ADD COLUMN IF NOT EXISTS procurementcontractuniqueidentifier text;
DROP FUNCTION IF EXISTS dbo.financialdossierinsert(text, text);
DROP FUNCTION IF EXISTS dbo.financialdossierupdate(bigint, text, text);

CREATE OR REPLACE FUNCTION dbo.financialdossierinsert(name text, companycode text, procurementcontractuniqueidentifier text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.financialdossier (name, companycode, procurementcontractuniqueidentifier) VALUES ($1, $2, $3)
    RETURNING financialdossier.id, financialdossier.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdossierupdate(id bigint, name text, companycode text, procurementcontractuniqueidentifier text)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.financialdossier f SET name = $2, companycode = $3, procurementcontractuniqueidentifier = $4, versionnumber = f.versionnumber + 1
    WHERE f.id = $1 RETURNING f.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdossierdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.financialdossier f WHERE f.id = $1 RETURNING f.id;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdossiergetbyid(id bigint) RETURNS SETOF dbo.financialdossier LANGUAGE sql AS $$
    SELECT * FROM dbo.financialdossier f WHERE f.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.financialdossiersearch(companycode text) RETURNS SETOF dbo.financialdossier LANGUAGE sql AS $$
    SELECT * FROM dbo.financialdossier f WHERE f.companycode = $1 ORDER BY f.id;
$$;

-- The financial documents under a buyer's guaranting contract.
CREATE OR REPLACE FUNCTION dbo.getfinancialdocumentsbybuyerguarantingcontract(buyerguarantingcontractid bigint)
RETURNS SETOF dbo.financialdocument LANGUAGE sql AS $$
    SELECT * FROM dbo.financialdocument d WHERE d.buyerguarantingcontractid = $1 ORDER BY d.id;
$$;

-- The framework's named counters (Fenlalio.CommonLibrary.Entities.Common.CounterRepository over dbo.counternextvalue),
-- e.g. the payment maps' numbers: each next value one more than the last, the first 1.
CREATE TABLE IF NOT EXISTS dbo.counter (
    name text PRIMARY KEY,
    value bigint NOT NULL
);

CREATE OR REPLACE FUNCTION dbo.counternextvalue(name text) RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.counter (name, value) VALUES ($1, 1)
    ON CONFLICT ON CONSTRAINT counter_pkey DO UPDATE SET value = dbo.counter.value + 1
    RETURNING value;
$$;

-- The users' references, by code.
CREATE TABLE IF NOT EXISTS dbo.userref (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    code text NOT NULL UNIQUE,
    displayname text
);

CREATE OR REPLACE FUNCTION dbo.userrefinsert(code text, displayname text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.userref (code, displayname) VALUES ($1, $2) RETURNING userref.id, userref.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.userrefupdate(id bigint, code text, displayname text)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.userref u SET code = $2, displayname = $3, versionnumber = u.versionnumber + 1 WHERE u.id = $1 RETURNING u.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.userrefdelete(id bigint) RETURNS TABLE (deleted bigint) LANGUAGE sql AS $$
    DELETE FROM dbo.userref u WHERE u.id = $1 RETURNING u.id;
$$;

CREATE OR REPLACE FUNCTION dbo.userrefgetbyid(id bigint) RETURNS SETOF dbo.userref LANGUAGE sql AS $$
    SELECT * FROM dbo.userref u WHERE u.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.userrefgetbycode(code text) RETURNS SETOF dbo.userref LANGUAGE sql AS $$
    SELECT * FROM dbo.userref u WHERE u.code = $1;
$$;

-- Procurement contracts (what financial dossiers are of), by unique identifier.
CREATE TABLE IF NOT EXISTS dbo.procurementcontract (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    uniqueidentifier text NOT NULL UNIQUE,
    reference text,
    description text,
    requestuniqueidentifier text
);

CREATE OR REPLACE FUNCTION dbo.procurementcontractinsert(uniqueidentifier text, reference text, description text, requestuniqueidentifier text)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.procurementcontract (uniqueidentifier, reference, description, requestuniqueidentifier) VALUES ($1, $2, $3, $4)
    RETURNING procurementcontract.id, procurementcontract.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.procurementcontractgetbyuniqueidentifier(uniqueidentifier text) RETURNS SETOF dbo.procurementcontract LANGUAGE sql AS $$
    SELECT * FROM dbo.procurementcontract c WHERE c.uniqueidentifier = $1;
$$;

-- The lines of the payment maps: the document each lists and its state in the map.
CREATE TABLE IF NOT EXISTS dbo.paymentmapline (
    id bigserial PRIMARY KEY,
    versionnumber integer NOT NULL DEFAULT 1,
    paymentmapid bigint NOT NULL REFERENCES dbo.paymentmap (id) ON DELETE CASCADE,
    financialdocumentid bigint NOT NULL REFERENCES dbo.financialdocument (id) ON DELETE CASCADE,
    state integer NOT NULL
);

CREATE OR REPLACE FUNCTION dbo.paymentmaplineinsert(paymentmapid bigint, financialdocumentid bigint, state integer)
RETURNS TABLE (id bigint, versionnumber integer) LANGUAGE sql AS $$
    INSERT INTO dbo.paymentmapline (paymentmapid, financialdocumentid, state) VALUES ($1, $2, $3) RETURNING paymentmapline.id, paymentmapline.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmaplineupdate(id bigint, paymentmapid bigint, financialdocumentid bigint, state integer)
RETURNS TABLE (versionnumber integer) LANGUAGE sql AS $$
    UPDATE dbo.paymentmapline l SET paymentmapid = $2, financialdocumentid = $3, state = $4, versionnumber = l.versionnumber + 1
    WHERE l.id = $1 RETURNING l.versionnumber;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmaplinegetbyid(id bigint) RETURNS SETOF dbo.paymentmapline LANGUAGE sql AS $$
    SELECT * FROM dbo.paymentmapline l WHERE l.id = $1;
$$;

CREATE OR REPLACE FUNCTION dbo.paymentmaplinegetbyfinancialdocument(financialdocumentid bigint) RETURNS SETOF dbo.paymentmapline LANGUAGE sql AS $$
    SELECT * FROM dbo.paymentmapline l WHERE l.financialdocumentid = $1 ORDER BY l.id;
$$;
