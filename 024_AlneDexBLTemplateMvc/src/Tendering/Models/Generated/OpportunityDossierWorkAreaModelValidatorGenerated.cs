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
	/// Validator for the "OpportunityDossierWorkAreaModel" node.
	/// </summary>
	[Serializable]
	public abstract class OpportunityDossierWorkAreaModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<OpportunityDossierWorkAreaModel>
	{
		#region methods

		/// <summary>
		/// Every node passes, since no field is inspected. The node is never dereferenced here, so
		/// a null node also returns true.
		/// </summary>
		protected override bool OnValidate(OpportunityDossierWorkAreaModel node)
		{
			bool result;
		
			result = true;
			return result;
		}
		#endregion
	}
}
