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
	/// Collection of items of type OpportunityDossierWorkAreaModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class OpportunityDossierWorkAreaModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<OpportunityDossierWorkAreaModelValueNode, OpportunityDossierWorkAreaModel>
	{
	}
}
