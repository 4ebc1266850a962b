-- Stand-in for the career add-on's SQLite database, which the add-on itself creates and fills;
-- the add-on can't be had here. Only the tables and columns that src/Database.cs reads and
-- writes, with a few rows. Build it with: sqlite3 common.db < common.sql

CREATE TABLE airport (ident TEXT, lonx REAL, laty REAL);
INSERT INTO airport VALUES ('LFPG', 2.5478, 49.0097);
INSERT INTO airport VALUES ('EGLL', -0.4614, 51.4775);
INSERT INTO airport VALUES ('EDDF', 8.5706, 50.0333);
INSERT INTO airport VALUES ('LFMN', 7.2159, 43.6584);

CREATE TABLE career (id INTEGER, name TEXT, pilotCurrentICAO TEXT, cash INTEGER);
INSERT INTO career VALUES (1, 'Jane Doe', 'LFPG', 50000);
INSERT INTO career VALUES (2, 'John Smith', 'EGLL', 120000);

CREATE TABLE currentpilot (pilotID INTEGER);
INSERT INTO currentpilot VALUES (1);

-- GetPlanesAtIcao reads SELECT * FROM hangar JOIN aircraftdata by position: hangar holds
-- positions 0 to 13, aircraftdata 14 to 27.
CREATE TABLE hangar (Aircraft TEXT, owner INTEGER, location TEXT, type INTEGER, maxPayloadLbs TEXT,
    pax TEXT, engines INTEGER, qualification TEXT, cruiseSpeedktas INTEGER, rangenm INTEGER,
    cost INTEGER, goodsWeight INTEGER, currentFuel TEXT, id INTEGER);
INSERT INTO hangar VALUES ('Cessna 172', 1, 'LFPG', 1, '900', '3', 1, 'SEL', 122, 640, 300000, 0, '200', 1);
INSERT INTO hangar VALUES ('King Air 350', 1, 'LFPG', 2, '3500', '8', 2, 'MEL', 312, 1800, 7000000, 0, '2000', 2);
INSERT INTO hangar VALUES ('Cessna 208', 2, 'EGLL', 1, '3000', '9', 1, 'SET', 186, 1070, 2000000, 0, '1500', 3);

CREATE TABLE aircraftdata (Aircraft TEXT, name TEXT, type INTEGER, engines INTEGER, qualification TEXT,
    cruiseSpeedktas INTEGER, rangenm INTEGER, cost INTEGER, pax TEXT, goodsWeight INTEGER,
    emptyWeightlbs TEXT, fuelCaplbs TEXT, maxPayloadLbs TEXT, maxTakeOfflbs TEXT);
INSERT INTO aircraftdata VALUES ('Cessna 172', 'Cessna 172', 1, 1, 'SEL', 122, 640, 300000, '3', 0, '1680', '318', '900', '2550');
INSERT INTO aircraftdata VALUES ('King Air 350', 'King Air 350', 2, 2, 'MEL', 312, 1800, 7000000, '8', 0, '9100', '3611', '3500', '15000');
INSERT INTO aircraftdata VALUES ('Cessna 208', 'Cessna 208', 1, 1, 'SET', 186, 1070, 2000000, '9', 0, '4570', '2224', '3000', '8750');

CREATE TABLE goods (name TEXT, type INTEGER, unitprice INTEGER, unitweight TEXT, probability TEXT, ttl INTEGER);
INSERT INTO goods VALUES ('Beer', 1, 60, '2.5', '0.5', 48);
INSERT INTO goods VALUES ('Caviar', 2, 900, '0.5', '0.3', 24);
INSERT INTO goods VALUES ('Coffee', 1, 120, '1.5', '0.8', 72);
INSERT INTO goods VALUES ('Computer', 3, 1500, '12.5', '0.6', 96);
INSERT INTO goods VALUES ('Fish', 2, 200, '4', '0.7', 24);
INSERT INTO goods VALUES ('Medicine', 3, 400, '0.75', '1', 72);

CREATE TABLE goodsMarket (id INTEGER, name TEXT, type INTEGER, unitprice INTEGER, unitweight TEXT,
    quantity INTEGER, location TEXT, tradetype INTEGER, refreshDate TEXT, ttl INTEGER);

CREATE TABLE cargo (id INTEGER, planeid INTEGER, name TEXT, type INTEGER, buyPrice INTEGER, quantity INTEGER,
    locationBuy TEXT, totalweight INTEGER, unitweight TEXT, expirationDate TEXT);
