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
	/// Collection of items of type OpportunityDossierWorkAreaModel.
	/// </summary>
	[Serializable]
	public abstract class OpportunityDossierWorkAreaModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OpportunityDossierWorkAreaModel>
	{
	}
}
