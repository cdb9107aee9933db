using System;

namespace RalvaVia.Forms
{
	/// <summary>
	/// Klasa reprezentująca relację pomiędzy nazwą pomiaru w formacie Pe5 i wartością w kalkulacjach.
	/// </summary>
	class Pe5ToCalculationsDataRelation
	{
		private int type;
		private string nameInPe5;
		private string categoryInKalkulacje;

		public int Type
		{
			get { return type; }
			set { type = value; }
		}
		public string NameInPe5
		{
			get { return nameInPe5; }
			set { nameInPe5 = value; }
		}
		public string CategoryInKalkulacje
		{
			get { return categoryInKalkulacje; }
			set { categoryInKalkulacje = value; }
		}

		/// <summary>
		/// To co jest przekazywane do kalkulacji zostaje wyodrębnione (ID_KAT lub jego brak)
		/// </summary>
		public string KalkulacjeCategoryID()
		{
			// Keeps the text before the first ';': "12; name" gives "12". An empty category gives
			// an empty ID, which the import skips; a null one throws.
			string[] nameParts = CategoryInKalkulacje.Split(';');
			if(nameParts.Length > 0)
			{
				return nameParts[0];
			}
			return string.Empty;
		}
	}
}
