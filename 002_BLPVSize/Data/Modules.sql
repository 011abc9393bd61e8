-- PVSize catalogue: sites with their monthly weather, PV modules, inverters, transformers,
-- the catalogue's versions and the constants of the sizing rules.
-- Units: GlobalIrrad kWh/m2 per month on the horizontal, temperatures degC; Pstc/Pmpp W,
-- voltages V, currents A, temperature coefficients %/degC; inverter Pac/PdcMax kW,
-- consumptions W, efficiencies % at 5, 10, 20, 30, 50 and 100 % of Pac measured at
-- Inv_Udc1..3 V; transformer Pmax kVA, Up/Us V, Pll/Pnl W.

CREATE TABLE Location (
    ID INTEGER PRIMARY KEY, Country TEXT, City TEXT, Latitude REAL, Longitude REAL, Altitude REAL,
    GlobalIrrad1 REAL, GlobalIrrad2 REAL, GlobalIrrad3 REAL, GlobalIrrad4 REAL, GlobalIrrad5 REAL, GlobalIrrad6 REAL,
    GlobalIrrad7 REAL, GlobalIrrad8 REAL, GlobalIrrad9 REAL, GlobalIrrad10 REAL, GlobalIrrad11 REAL, GlobalIrrad12 REAL,
    MinTemp1 REAL, MinTemp2 REAL, MinTemp3 REAL, MinTemp4 REAL, MinTemp5 REAL, MinTemp6 REAL,
    MinTemp7 REAL, MinTemp8 REAL, MinTemp9 REAL, MinTemp10 REAL, MinTemp11 REAL, MinTemp12 REAL,
    MaxTemp1 REAL, MaxTemp2 REAL, MaxTemp3 REAL, MaxTemp4 REAL, MaxTemp5 REAL, MaxTemp6 REAL,
    MaxTemp7 REAL, MaxTemp8 REAL, MaxTemp9 REAL, MaxTemp10 REAL, MaxTemp11 REAL, MaxTemp12 REAL);

INSERT INTO Location VALUES (1, 'Spain', 'Seville', 37.3891, -5.9845, 7,
    82, 101, 151, 187, 225, 239, 248, 223, 167, 124, 87, 72,
    5.7, 7.0, 9.2, 11.0, 14.2, 17.9, 20.3, 20.5, 18.3, 14.6, 9.9, 7.2,
    16.0, 18.2, 22.0, 23.4, 27.2, 32.0, 35.3, 35.0, 31.6, 26.0, 20.4, 16.6);
INSERT INTO Location VALUES (2, 'Germany', 'Munich', 48.1372, 11.5756, 519,
    29, 47, 84, 118, 150, 157, 162, 139, 98, 61, 31, 23,
    -4.5, -3.8, -0.3, 3.3, 7.7, 11.0, 13.0, 12.7, 9.3, 5.3, 0.6, -2.9,
    2.5, 4.5, 9.2, 13.9, 18.8, 21.9, 24.2, 23.7, 19.7, 14.1, 7.3, 3.4);
INSERT INTO Location VALUES (3, 'Cote d''Ivoire', 'Yamoussoukro', 6.8276, -5.2893, 212,
    158, 162, 175, 166, 158, 136, 120, 115, 134, 152, 155, 150,
    20.6, 22.0, 22.5, 22.4, 22.0, 21.3, 20.8, 20.6, 20.9, 21.0, 21.2, 20.5,
    33.1, 34.0, 33.6, 32.7, 31.5, 29.5, 27.9, 27.6, 28.9, 30.5, 31.6, 31.9);
INSERT INTO Location VALUES (4, 'Spain', 'Madrid', 40.4168, -3.7038, 667,
    73, 95, 145, 176, 212, 232, 248, 219, 162, 115, 78, 62,
    2.7, 3.7, 5.6, 7.2, 10.7, 15.1, 18.4, 18.2, 15.0, 10.7, 6.2, 3.7,
    9.8, 12.0, 16.3, 18.2, 22.2, 28.2, 32.1, 31.3, 26.4, 19.4, 13.5, 10.0);
INSERT INTO Location VALUES (5, 'Germany', 'Berlin', 52.5200, 13.4050, 34,
    19, 33, 66, 108, 145, 151, 150, 125, 83, 48, 22, 14,
    -2.8, -2.4, 0.6, 4.2, 8.9, 12.3, 14.3, 13.9, 10.6, 6.7, 2.2, -1.1,
    2.9, 4.2, 8.5, 14.1, 19.4, 22.5, 24.8, 24.4, 19.6, 13.6, 7.2, 3.6);
INSERT INTO Location VALUES (6, 'Cote d''Ivoire', 'Abidjan', 5.3600, -4.0083, 18,
    153, 157, 170, 160, 142, 112, 118, 116, 125, 149, 158, 150,
    23.5, 24.3, 24.4, 24.3, 23.8, 23.0, 22.2, 21.8, 22.4, 23.2, 23.6, 23.3,
    30.7, 31.4, 31.6, 31.5, 30.4, 28.7, 27.6, 27.4, 28.1, 29.5, 30.6, 30.5);

CREATE TABLE Modules (
    ID INTEGER PRIMARY KEY, Manufacturer TEXT, Technology TEXT, Model TEXT, Pstc REAL, Pmpp REAL,
    Voc REAL, Vmpp REAL, Impp REAL, Isc REAL, Voccoef REAL, Vmppcoef REAL, Imppcoef REAL, Isccoef REAL,
    NOCT REAL, Nseries INTEGER);

INSERT INTO Modules VALUES (1, 'Sunwell Solar', 'Monocrystalline', 'SW 300 M', 300, 300, 39.8, 32.6, 9.21, 9.75, -0.29, -0.38, 0.04, 0.05, 45, 60);
INSERT INTO Modules VALUES (2, 'Nordlicht PV', 'Polycrystalline', 'NL 270 P', 270, 270, 38.4, 31.2, 8.66, 9.18, -0.32, -0.42, 0.03, 0.06, 46, 60);
INSERT INTO Modules VALUES (3, 'Sunwell Solar', 'Monocrystalline', 'SW 360 M', 360, 360, 47.6, 39.2, 9.19, 9.72, -0.29, -0.37, 0.04, 0.05, 44, 72);
INSERT INTO Modules VALUES (4, 'Nordlicht PV', 'Polycrystalline', 'NL 320 P', 320, 320, 45.9, 37.1, 8.63, 9.15, -0.32, -0.42, 0.03, 0.06, 46, 72);

CREATE TABLE Inverter (
    ID INTEGER PRIMARY KEY, Model TEXT, Pac REAL, PdcMax REAL, IdcMax REAL, VdcMax REAL, VmppMin REAL, VmppMax REAL,
    Iac REAL, Vac REAL, PowerConsumption REAL, Inv_pow_mul REAL, TrafoSel TEXT,
    NightConsumption REAL, StandbyConsumption REAL, AuxMinPowConsumption REAL, AuxMaxPowConsumption REAL,
    Inv_eff1_Udc1 REAL, Inv_eff2_Udc1 REAL, Inv_eff3_Udc1 REAL, Inv_eff4_Udc1 REAL, Inv_eff5_Udc1 REAL, Inv_eff6_Udc1 REAL,
    Inv_eff1_Udc2 REAL, Inv_eff2_Udc2 REAL, Inv_eff3_Udc2 REAL, Inv_eff4_Udc2 REAL, Inv_eff5_Udc2 REAL, Inv_eff6_Udc2 REAL,
    Inv_eff1_Udc3 REAL, Inv_eff2_Udc3 REAL, Inv_eff3_Udc3 REAL, Inv_eff4_Udc3 REAL, Inv_eff5_Udc3 REAL, Inv_eff6_Udc3 REAL,
    Inv_Udc1 REAL, Inv_Udc2 REAL, Inv_Udc3 REAL);

INSERT INTO Inverter VALUES (1, 'Sunconvert 250 HV', 250, 260, 560, 1000, 480, 850, 451, 320, 120, 1.1, 'mandatory',
    30, 60, 150, 1500,
    91.5, 95.6, 97.6, 98.1, 98.3, 98.0,
    92.0, 96.0, 97.9, 98.3, 98.5, 98.2,
    91.0, 95.2, 97.3, 97.9, 98.1, 97.8,
    500, 650, 820);
INSERT INTO Inverter VALUES (2, 'Sunconvert 20 TL', 20, 20.8, 40, 1000, 420, 850, 29, 400, 15, 1.0, 'none',
    1, 8, 5, 25,
    88.5, 93.6, 96.4, 97.2, 97.6, 97.3,
    89.2, 94.1, 96.8, 97.5, 97.9, 97.6,
    87.6, 93.0, 96.0, 96.9, 97.3, 97.1,
    450, 620, 800);
INSERT INTO Inverter VALUES (3, 'Sunconvert 100 LV', 100, 104, 230, 1000, 450, 850, 145, 400, 45, 1.1, 'optional',
    5, 20, 40, 350,
    90.1, 94.5, 96.9, 97.5, 97.8, 97.5,
    90.8, 95.0, 97.2, 97.8, 98.1, 97.8,
    89.5, 94.1, 96.6, 97.3, 97.6, 97.3,
    480, 640, 820);

CREATE TABLE Transformer (
    ID INTEGER PRIMARY KEY, Type TEXT, Pmax INTEGER, Nph INTEGER, Nw INTEGER, Up INTEGER, Us INTEGER, Pll INTEGER, Pnl INTEGER);

INSERT INTO Transformer VALUES (1, 'Oil immersed', 250, 3, 1, 320, 20000, 3250, 425);
INSERT INTO Transformer VALUES (2, 'Oil immersed', 100, 3, 1, 400, 20000, 1750, 210);
INSERT INTO Transformer VALUES (3, 'Oil immersed', 200, 3, 2, 400, 20000, 3050, 360);
INSERT INTO Transformer VALUES (4, 'Oil immersed', 500, 3, 2, 320, 20000, 5500, 750);
INSERT INTO Transformer VALUES (5, 'Cast resin', 125, 3, 1, 400, 20000, 2000, 440);
INSERT INTO Transformer VALUES (6, 'Cast resin', 250, 3, 2, 400, 20000, 3700, 650);
INSERT INTO Transformer VALUES (7, 'Cast resin', 315, 3, 1, 320, 20000, 4200, 880);
INSERT INTO Transformer VALUES (8, 'Cast resin', 630, 3, 2, 320, 20000, 7600, 1300);
INSERT INTO Transformer VALUES (9, '', 160, 3, 1, 400, 20000, 2350, 300);

CREATE TABLE Version (
    ID INTEGER PRIMARY KEY, ModuleDBVer REAL, InverterDBVer REAL, TransformerDBVer REAL, LocationDBVer REAL);

INSERT INTO Version VALUES (1, 1.2, 1.1, 1.0, 1.3);

CREATE TABLE Constants (
    ID INTEGER PRIMARY KEY, Mod_g_inc_100 INTEGER, Mod_g_inc_600 INTEGER, Mod_g_inc_1000 INTEGER, Mod_g_inc INTEGER,
    Mod_g_stc INTEGER, Mod_temp_stc INTEGER, TransLowerlimit_pow_mul REAL, TransUpperlimit_pow_mul REAL, Misc_losses REAL);

INSERT INTO Constants VALUES (1, 100, 600, 1000, 1200, 1000, 25, 0.9, 1.3, 2);
