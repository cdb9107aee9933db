/*
 * Models one cost estimate, built either empty or from an estimate file, with its general data,
 * rate set and work items. Opening a file fills a DataSetKosztorys through three table adapters
 * that share one OleDb connection, then builds the rate and work-item objects from the filled
 * tables. When StawkaRGChanged fires, every position of kind "R" is repriced to the new rate.
 */
namespace RalvaVia.BusinessObjects
{
	using System;
	using RalvaVia.DB;

	public class ClassKosztorys
	{
		internal ClassDaneOgolne DaneOgolne;
		internal ClassNarzuty Narzuty;
		internal ClassObmiary Obmiary;


		string filename;

		/// <summary>
		/// Set only when a file is opened; the parameterless constructor leaves the dataset and all
		/// adapters null.
		/// </summary>
		DataSetKosztorys datasetKosztorys;
		DataSetKosztorysTableAdapters.kosztorysTableAdapter kosztorysTa;
		DataSetKosztorysTableAdapters.PozycjaTableAdapter pozycjaTa;
		DataSetKosztorysTableAdapters.obmiarTableAdapter obmiarTa;

		/// <summary>
		/// Tworzy nowy, pusty kosztorys
		/// </summary>
		public ClassKosztorys()
		{
			DaneOgolne = new ClassDaneOgolne();
			Narzuty = new ClassNarzuty();
			// handler wywołuje się, gdy wczytam nowy katalog, inaczej trzeba ręcznie przeliczać wszystkie pozycje w obmiarach
			Narzuty.StawkaRGChanged += new EventHandler(onNarzuty_StawkaRGChanged);
			Obmiary = new ClassObmiary();

		}

		/// <summary>
		/// Otwiera istniejący kosztorys
		/// </summary>
		/// <param name="FileName">nazwa pliku z kosztorysem</param>
		public ClassKosztorys(string FileName)
		{
			filename = FileName;

			datasetKosztorys = new DataSetKosztorys();
			kosztorysTa = new DataSetKosztorysTableAdapters.kosztorysTableAdapter();
			// All three adapters use this one connection, which is closed once the last table is
			// filled.
			System.Data.OleDb.OleDbConnection myConnection = new DB.DbConnection(filename).Connection;
			kosztorysTa.Connection = myConnection;
			kosztorysTa.Fill(datasetKosztorys.kosztorys);

			DaneOgolne = new ClassDaneOgolne(datasetKosztorys.kosztorys, kosztorysTa);
			Narzuty = new ClassNarzuty(datasetKosztorys.kosztorys, kosztorysTa);
			// handler wywołuje się, gdy wczytam nowy katalog, inaczej trzeba ręcznie przeliczać wszystkie pozycje w obmiarach
			Narzuty.StawkaRGChanged += new EventHandler(onNarzuty_StawkaRGChanged);
			obmiarTa = new DataSetKosztorysTableAdapters.obmiarTableAdapter();
			obmiarTa.Connection = myConnection;
			obmiarTa.Fill(datasetKosztorys.obmiar);

			pozycjaTa = new DataSetKosztorysTableAdapters.PozycjaTableAdapter();
			pozycjaTa.Connection = myConnection;
			pozycjaTa.Fill(datasetKosztorys.Pozycja);

			// Built last because it joins the obmiar and Pozycja tables, both filled above.
			Obmiary = new ClassObmiary(datasetKosztorys.obmiar, obmiarTa, datasetKosztorys.Pozycja, pozycjaTa);

			myConnection.Close();
		}

		void onNarzuty_StawkaRGChanged(object sender, EventArgs e)
		{
			// The handler is hooked before Obmiary is assigned, so Obmiary can still be null here.
			// With no work items nothing is repriced and no message is shown.
			if (Obmiary != null && Obmiary.Obmiary != null && Obmiary.Obmiary.Count > 0)
			{ 
				foreach (ClassObmiar obmiar in Obmiary.Obmiary)
				{
					foreach (ClassPozycja pozycja in obmiar.Pozycje)
					{
						if (pozycja.RMS == "R")
						{
							// Setting Cena recomputes the position value: a quantity of 2.5 at a
							// new rate of 20 gives 50.00.
							pozycja.Cena = Narzuty.StawkaRG;
						}
					}
				}
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(Program.Lang.ReadString("Messages", "KosztorysRecalculated", "OK"), string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
	}
}
