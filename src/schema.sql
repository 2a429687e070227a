-- DrugStore's tables. Safe to load again: tables are made when missing, the seed only into empty tables.
CREATE TABLE IF NOT EXISTS tblProducers (fId serial PRIMARY KEY, fName text NOT NULL);
CREATE TABLE IF NOT EXISTS tblDrugs (fId serial PRIMARY KEY, fName text NOT NULL, fCount integer NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS tblInsurance (fId serial PRIMARY KEY, fName text NOT NULL, fPercent integer);
CREATE TABLE IF NOT EXISTS tblBuy (
    fId serial PRIMARY KEY,
    fxProducer integer REFERENCES tblProducers,
    fDate text,
    fTotalPrice bigint,
    fAgent text);
CREATE TABLE IF NOT EXISTS tblBuyDetail (
    fId serial PRIMARY KEY,
    fxBuy integer NOT NULL REFERENCES tblBuy ON DELETE CASCADE,
    fxDrug integer NOT NULL REFERENCES tblDrugs,
    fCount integer NOT NULL,
    fPrice bigint NOT NULL);

-- The insurance "..." is hidden by the insurances window; producers and drugs have no window of their own.
INSERT INTO tblInsurance (fName, fPercent) SELECT '...', 0 WHERE NOT EXISTS (SELECT 1 FROM tblInsurance);
INSERT INTO tblProducers (fName) SELECT unnest(ARRAY['تولیدی البرز', 'تولیدی زاگرس'])
    WHERE NOT EXISTS (SELECT 1 FROM tblProducers);
INSERT INTO tblDrugs (fName, fCount) SELECT unnest(ARRAY['استامینوفن', 'آموکسی سیلین', 'ایبوپروفن']), 0
    WHERE NOT EXISTS (SELECT 1 FROM tblDrugs);
