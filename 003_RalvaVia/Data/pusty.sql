-- Pusty kosztorys: nowy kosztorys programu jest kopią tego pliku.
CREATE TABLE kosztorys (id INTEGER PRIMARY KEY AUTOINCREMENT, Nr TEXT, Nazwa TEXT, Typ TEXT, Obiekt TEXT, Wlasciciel TEXT,
  Zamawiajacy TEXT, Wykonawca TEXT, Uwagi TEXT, [Date] DATETIME,
  Kp_R DECIMAL, Kp_M DECIMAL, Kp_S DECIMAL, Kz_R DECIMAL, Kz_M DECIMAL, Kz_S DECIMAL, Z_R DECIMAL, Z_M DECIMAL, Z_S DECIMAL,
  vat DECIMAL, Stawka DECIMAL, jedna_st BIT, LiczZyskZKp BIT);
INSERT INTO kosztorys (Nr, Nazwa, Typ, Obiekt, Wlasciciel, Zamawiajacy, Wykonawca, Uwagi,
  Kp_R, Kp_M, Kp_S, Kz_R, Kz_M, Kz_S, Z_R, Z_M, Z_S, vat, Stawka, jedna_st, LiczZyskZKp)
  VALUES (' ', ' ', 'Ofertowy', ' ', ' ', ' ', ' ', ' ', 65, 0, 65, 0, 10, 0, 12, 0, 12, 23, 25, 1, 0);
CREATE TABLE obmiar (id INTEGER PRIMARY KEY AUTOINCREMENT, No DECIMAL, idKat TEXT, nazwa TEXT, ilosc DECIMAL, jednostka TEXT,
  Wartosc DECIMAL);
CREATE TABLE Pozycja (id INTEGER PRIMARY KEY AUTOINCREMENT, idOb INTEGER, IDKat TEXT, RMS TEXT, Nazwa TEXT, Jednostka TEXT,
  Norma DECIMAL, Ilosc DECIMAL, Cena DECIMAL, Wartosc DECIMAL, No DECIMAL);
