-- Cennik: ceny materiałów (M) i pracy sprzętu (S); robocizna (R) liczona jest stawką za r-g.
CREATE TABLE Pricelist (id INTEGER PRIMARY KEY AUTOINCREMENT, RMS TEXT, Nazwa TEXT, Jednostka TEXT, Cena DECIMAL, IdImport TEXT);
INSERT INTO Pricelist (RMS, Nazwa, Jednostka, Cena) VALUES
  ('M', 'Przewód YDYp 3x1,5', 'm', 2.85),
  ('M', 'Przewód YDYp 3x2,5', 'm', 4.40),
  ('M', 'Kabel YKY 5x10', 'm', 38.90),
  ('M', 'Piasek', 'm3', 95.00),
  ('M', 'Gniazdo wtyczkowe podtynkowe', 'szt.', 14.50),
  ('M', 'Łącznik instalacyjny podtynkowy', 'szt.', 12.30),
  ('M', 'Puszka instalacyjna', 'szt.', 1.20),
  ('M', 'Oprawa oświetleniowa LED', 'szt.', 89.00),
  ('M', 'Rozdzielnica natynkowa 24 moduły', 'szt.', 145.00),
  ('M', 'Wyłącznik nadprądowy B16', 'szt.', 16.80),
  ('M', 'Wyłącznik różnicowoprądowy 40A/30mA', 'szt.', 118.00),
  ('M', 'Materiały pomocnicze', 'op.', 5.00),
  ('S', 'Samochód dostawczy do 0,9 t', 'm-g', 85.00),
  ('S', 'Koparka 0,25 m3', 'm-g', 160.00),
  ('S', 'Miernik instalacji elektrycznych', 'm-g', 12.00);
