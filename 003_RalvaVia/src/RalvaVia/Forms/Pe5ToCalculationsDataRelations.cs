/*
 * Builds one relation for each PE5 measurement type from 4 to 22 that has a non-empty localized
 * name, with the category preset to the matching setting's default value. GetRelationByType
 * searches the list in order and returns the first match, or null for a type that has no relation.
 */
using System;
using System.Collections.Generic;

namespace RalvaVia.Forms
{
	/// <summary>
	/// Zbiór relacji na potrzeby klasy FormImportPe5.
	/// </summary>
	class Pe5ToCalculationsDataRelations
	{
	/// <summary>
	/// Lista relacji
	/// </summary>
		public List<Pe5ToCalculationsDataRelation> Relations;

		public Pe5ToCalculationsDataRelations()
		{
			Relations = new List<Pe5ToCalculationsDataRelation>();
			for(int i = 4; i <= 22; i++)
			{
				string pe5TypeKey = "Pe5Type" + i.ToString();
				string pe5Type = Program.Lang.ReadString("Pe5Types", pe5TypeKey, pe5TypeKey + "!!!");
				if(!string.IsNullOrEmpty(pe5Type))
				{
					Pe5ToCalculationsDataRelation rel = new Pe5ToCalculationsDataRelation();
					rel.Type = i;
					rel.NameInPe5 = pe5Type;
					rel.CategoryInKalkulacje = string.Empty;
					if(RalvaVia.Properties.Settings.Default.Properties[pe5TypeKey] != null)// wartość we własciwościach musi istnieć
					{
						// DefaultValue is the setting's built-in default, not the user's saved
						// value; FormImportPe5.LoadSettings applies the saved one afterwards.
						rel.CategoryInKalkulacje = RalvaVia.Properties.Settings.Default.Properties[pe5TypeKey].DefaultValue.ToString();
					}
					Relations.Add(rel);
				}
			}
			
		}

		public Pe5ToCalculationsDataRelation GetRelationByType(int Type)
		{
			foreach(Pe5ToCalculationsDataRelation r in this.Relations)
			{
				if(r.Type == Type)
					return r;
			}
			// Callers dereference the result directly, so a null here surfaces as an exception in
			// their try blocks.
			return null;
		}
	}
}
