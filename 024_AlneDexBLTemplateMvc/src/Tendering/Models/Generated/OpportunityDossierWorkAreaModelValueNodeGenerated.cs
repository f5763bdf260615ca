/*
 * Wraps one OpportunityDossierWorkAreaModel as a value node by deriving from
 * MVCModelValueNodeBase, adding only two constructors that forward straight to the base.
 */
using System;
using Microsoft.VisualBasic;
using System.Xml.Serialization;
//generation info
//path: Tendering/Models/Generated
//path corr: AlneDex.BLTemplate.Mvc/Tendering/Models/Generated

using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Node wrapping value type OpportunityDossierWorkAreaModel.
	/// </summary>
	[Serializable]
	public abstract class OpportunityDossierWorkAreaModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<OpportunityDossierWorkAreaModel>
	{
		#region constructors

		/// <summary>
		/// Passes no value to the base, so the starting value is whatever the base sets.
		/// </summary>
		public OpportunityDossierWorkAreaModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Hands the model to the base unchanged, with no null check in this class.
		/// </summary>
		public OpportunityDossierWorkAreaModelValueNodeGenerated(OpportunityDossierWorkAreaModel value) : base(value)
		{
		}

		#endregion
	}
}
