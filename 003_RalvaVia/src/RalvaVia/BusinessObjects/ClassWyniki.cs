/*
 * Builds the estimate's summary: one row each for the R, M and S totals with their rates applied,
 * then the net sum, the VAT on it and the gross sum. ClassWyniki creates the rows in dependency
 * order, and each row computes its figures once, in its constructor. The rows therefore hold a
 * snapshot; a new ClassWyniki must be built to reflect later changes to the work items or rates.
 */
using System;

namespace RalvaVia.BusinessObjects
{
	/// <summary>
	/// Base row of five decimal columns, all zero until a subclass sets them. Nazwa is fixed at
	/// construction through the protected field.
	/// </summary>
	class ClassWynik : IWynik
	{
		protected string nazwa;

		decimal cena;
		decimal kosztyPosrednie;
		decimal kosztyZakupu;
		decimal zysk;
		decimal cenaKoncowa;

		public string Nazwa
		{
			get
			{
				return nazwa;
			}
		}

		public decimal Cena
		{
			get
			{
				return cena;
			}
			set
			{
				cena = value;
			}
		}

		public decimal KosztyPosrednie
		{
			get
			{
				return kosztyPosrednie;
			}
			set
			{
				kosztyPosrednie = value;
			}
		}

		public decimal KosztyZakupu
		{
			get
			{
				return kosztyZakupu;
			}
			set
			{
				kosztyZakupu = value;
			}
		}

		public decimal Zysk
		{
			get
			{
				return zysk;
			}
			set
			{
				zysk = value;
			}
		}

		public decimal CenaKoncowa
		{
			get
			{
				return cenaKoncowa;
			}
			set
			{
				cenaKoncowa = value;
			}
		}

		public ClassWynik()
		{
		}

		public ClassWynik(string Nazwa)
			: this()
		{
			this.nazwa = Nazwa;
		}
	}

	class ClassWyniki
	{
		ClassObmiary obmiary;
		public ClassNarzuty narzuty;

		public ClassWyniki_R wyniki_R;
		public ClassWyniki_M wyniki_M;
		public ClassWyniki_S wyniki_S;
		public ClassWyniki_SummaNetto wyniki_SummaNetto;
		public ClassWyniki_VAT wyniki_VAT;
		public ClassWyniki_SummaBrutto wyniki_SummaBrutto;
	

		/// <summary>
		/// Order matters: the net row reads the three kind rows, VAT reads the net row, and the
		/// gross row reads both net and VAT.
		/// </summary>
		public ClassWyniki(ClassObmiary Obmiary, ClassNarzuty Narzuty)
		{
			obmiary = Obmiary;
			narzuty = Narzuty;

			wyniki_R = new ClassWyniki_R(this.obmiary, this.narzuty);
			wyniki_M = new ClassWyniki_M(this.obmiary, this.narzuty);
			wyniki_S = new ClassWyniki_S(this.obmiary, this.narzuty);
			wyniki_SummaNetto = new ClassWyniki_SummaNetto(this.wyniki_R, this.wyniki_M, this.wyniki_S);
			// VAT is read once here, so a later change to narzuty.VAT is not reflected in these
			// rows.
			wyniki_VAT = new ClassWyniki_VAT(wyniki_SummaNetto, narzuty.VAT);
			wyniki_SummaBrutto = new ClassWyniki_SummaBrutto(wyniki_SummaNetto, wyniki_VAT);
		}
	}

	class ClassWyniki_R : ClassWynik
	{
		ClassObmiary obmiary;

		decimal kosztyPosrednie_R;
		decimal zysk_R;

		public ClassWyniki_R(ClassObmiary Obmiary, ClassNarzuty Narzuty)
		{
			this.obmiary = Obmiary;

			kosztyPosrednie_R = Narzuty.KosztyPosrednie.R;
			zysk_R = Narzuty.Zysk.R;

			nazwa = "R";

			Calculate();
			CalculateKosztPosredni();
			CalculateZysk(Narzuty.LiczZyskZKosztowPosrednich);
			CalculateCenaKoncowa();
		}

		/// <summary>
		/// Sums the values of all "R" positions across every work item. Cena is reassigned after
		/// each work item with the running total, so the last assignment holds the full sum; with
		/// no work items it stays 0. The total is rounded to one place, while position values have
		/// two.
		/// </summary>
		void Calculate()
		{
			decimal wartOb = 0;

			foreach (ClassObmiar classObm in obmiary.Obmiary)
			{
				foreach (ClassPozycja classPoz in classObm.Pozycje) // szukaj pozycji z R i dodaj cene
				{
					if (classPoz.RMS == "R")
					{
						wartOb += classPoz.Wartosc;
					}
				}
				this.Cena = Math.Round(wartOb, 1); 
			}
		}

		void CalculateKosztPosredni() 
		{
			// Cena 1000.0 with a rate of 60 gives 600.0.
			KosztyPosrednie = (Cena * kosztyPosrednie_R / 100);
			KosztyPosrednie = Math.Round(KosztyPosrednie, 1);
		}

		void CalculateZysk(bool LiczZyskZKosztowPosrednich)
		{
			// With the flag set, profit is taken on cost plus KosztyPosrednie: (1000 + 600) × 10 /
			// 100 = 160.0. Without it, 1000 × 10 / 100 = 100.0.
			if (LiczZyskZKosztowPosrednich)
			{
				Zysk = ((Cena + KosztyPosrednie) * zysk_R / 100);
				Zysk = Math.Round(Zysk, 1);
			}
			else
			{
				Zysk = (Cena * zysk_R / 100);
				Zysk = Math.Round(Zysk, 1);
			}
		}

		void CalculateCenaKoncowa()
		{
			// KosztyZakupu is not set before this runs, so it adds 0: 1000 + 0 + 600 + 160 =
			// 1760.0.
			CenaKoncowa = this.Cena + this.KosztyZakupu + this.KosztyPosrednie + this.Zysk;
			CenaKoncowa = Math.Round(CenaKoncowa, 1);
		}
	}

	/// <summary>
	/// Only the KosztyZakupu rate applies to M; KosztyPosrednie and Zysk stay 0 in this row.
	/// </summary>
	class ClassWyniki_M : ClassWynik
	{
		ClassObmiary obmiary;

		decimal kosztyZakupu_M;

		public ClassWyniki_M(ClassObmiary Obmiary, ClassNarzuty Narzuty)
		{
			this.obmiary = Obmiary;

			kosztyZakupu_M = Narzuty.KosztyZakupu.M;

			nazwa = "M";

			Calculate();
			CalculateKosztyZakupu();
			CalculateCenaKoncowa();
		}

		void Calculate()
		{
			decimal wartOb = 0;

			foreach (ClassObmiar classObm in obmiary.Obmiary)
			{
				foreach (ClassPozycja classPoz in classObm.Pozycje) // szukaj pozycji z M i dodaj cene
				{
					if (classPoz.RMS == "M")
					{
						wartOb += classPoz.Wartosc;
					}
				}
				this.Cena = Math.Round(wartOb, 1);
			}

		}

		void CalculateKosztyZakupu()
		{
			// Cena 500.0 at a rate of 5 gives 25.0, so the final price is 525.0.
			KosztyZakupu = Cena * kosztyZakupu_M / 100;
			KosztyZakupu = Math.Round(KosztyZakupu, 1);
		}

		void CalculateCenaKoncowa()
		{
			CenaKoncowa = Cena + KosztyZakupu + KosztyPosrednie + Zysk;
			CenaKoncowa = Math.Round(CenaKoncowa, 1);
		}
	}

	/// <summary>
	/// Computed the same way as ClassWyniki_R, using the "S" positions and the S rates.
	/// </summary>
	class ClassWyniki_S : ClassWynik
	{
		ClassObmiary obmiary;

		decimal kosztyPosrednie_S;
		decimal zysk_S;

		public ClassWyniki_S(ClassObmiary Obmiary, ClassNarzuty Narzuty)
		{
			this.obmiary = Obmiary;

			kosztyPosrednie_S = Narzuty.KosztyPosrednie.S;
			zysk_S = Narzuty.Zysk.S;

			nazwa = "S";

			Calculate();
			CalculateKosztPosredni();
			CalculateZysk(Narzuty.LiczZyskZKosztowPosrednich);
			CalculateCenaKoncowa();
		}

		void Calculate()
		{
			decimal wartOb = 0;

			foreach (ClassObmiar classObm in obmiary.Obmiary)
			{
				foreach (ClassPozycja classPoz in classObm.Pozycje)
				{
					if (classPoz.RMS == "S")
					{
						wartOb += classPoz.Wartosc;
					}
				}
				this.Cena = Math.Round(wartOb, 1); 
			}
		}

		void CalculateKosztPosredni()
		{
			KosztyPosrednie = Cena * kosztyPosrednie_S / 100;
			KosztyPosrednie = Math.Round(KosztyPosrednie, 1);
		}

		void CalculateZysk(bool LiczZyskZKosztowPosrednich)
		{
			if (LiczZyskZKosztowPosrednich)
			{
				Zysk = ((Cena + KosztyPosrednie) * zysk_S / 100);
				Zysk = Math.Round(Zysk, 1);
			}
			else
			{
				Zysk = (Cena * zysk_S / 100);
				Zysk = Math.Round(Zysk, 1);
			}
		}

		void CalculateCenaKoncowa()
		{
			CenaKoncowa = Cena + KosztyZakupu + KosztyPosrednie + Zysk;
			CenaKoncowa = Math.Round(CenaKoncowa, 1);
		}
	}

	/// <summary>
	/// Column-wise sums of the three kind rows, with no further rounding.
	/// </summary>
	class ClassWyniki_SummaNetto : ClassWynik
	{
		public ClassWyniki_SummaNetto(ClassWyniki_R Wyniki_R, ClassWyniki_M Wyniki_M, ClassWyniki_S Wyniki_S)
		{
			nazwa = "Suma netto";

			Calculate(Wyniki_R, Wyniki_M, Wyniki_S);
		}

		void Calculate(ClassWyniki_R Wyniki_R, ClassWyniki_M Wyniki_M, ClassWyniki_S Wyniki_S)
		{
			this.Cena = Wyniki_R.Cena + Wyniki_M.Cena + Wyniki_S.Cena;

			this.KosztyPosrednie = Wyniki_R.KosztyPosrednie + Wyniki_M.KosztyPosrednie + Wyniki_S.KosztyPosrednie;

			this.KosztyZakupu = Wyniki_R.KosztyZakupu + Wyniki_M.KosztyZakupu + Wyniki_S.KosztyZakupu;

			this.Zysk = Wyniki_R.Zysk + Wyniki_M.Zysk + Wyniki_S.Zysk;

			// With R at 1760.0, M at 525.0 and no "S" positions, the final price totals 2285.0.
			this.CenaKoncowa = Wyniki_R.CenaKoncowa + Wyniki_M.CenaKoncowa + Wyniki_S.CenaKoncowa;
		}
	}

    /// <summary>
    /// wartosci *VAT/100
    /// </summary>
	class ClassWyniki_VAT : ClassWynik
	{
		public ClassWyniki_VAT(ClassWyniki_SummaNetto summaNetto, decimal VAT)
		{
			nazwa = "VAT";

			Calculate(summaNetto, VAT);
		}

		/// <summary>
		/// Each column is rounded to two places: a net final price of 2285.0 at a VAT of 18 gives
		/// 411.30.
		/// </summary>
		void Calculate(ClassWyniki_SummaNetto summaNetto, decimal VAT)
		{
			this.Cena = Math.Round(summaNetto.Cena * VAT/100,2);
			this.KosztyPosrednie = Math.Round(summaNetto.KosztyPosrednie * VAT / 100, 2);
			this.KosztyZakupu = Math.Round(summaNetto.KosztyZakupu * VAT / 100, 2);
			this.Zysk = Math.Round(summaNetto.Zysk * VAT / 100, 2);
			this.CenaKoncowa = Math.Round(summaNetto.CenaKoncowa * VAT / 100, 2);
		}
	}

	class ClassWyniki_SummaBrutto: ClassWynik
	{
		public ClassWyniki_SummaBrutto(ClassWyniki_SummaNetto Wyniki_SummaNetto, ClassWyniki_VAT Wyniki_VAT)
		{
			nazwa = "Suma brutto";
			Calculate(Wyniki_SummaNetto, Wyniki_VAT);
		}

		/// <summary>
		/// Net plus VAT for each column: 2285.0 + 411.30 = 2696.30 for the final price in the
		/// example above.
		/// </summary>
		void Calculate(ClassWyniki_SummaNetto Wyniki_SummaNetto, ClassWyniki_VAT Wyniki_VAT)
		{
			this.Cena = Wyniki_SummaNetto.Cena + Wyniki_VAT.Cena;

			this.KosztyPosrednie = Wyniki_SummaNetto.KosztyPosrednie + Wyniki_VAT.KosztyPosrednie;

			this.KosztyZakupu = Wyniki_SummaNetto.KosztyZakupu + Wyniki_VAT.KosztyZakupu;

			this.Zysk = Wyniki_SummaNetto.Zysk + Wyniki_VAT.Zysk;

			this.CenaKoncowa = Wyniki_SummaNetto.CenaKoncowa + Wyniki_VAT.CenaKoncowa;
		}
	}
}
