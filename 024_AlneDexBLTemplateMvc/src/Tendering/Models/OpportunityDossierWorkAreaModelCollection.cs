using System;
using Microsoft.VisualBasic;
using System.Xml.Serialization;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Collection of items of type OpportunityDossierWorkAreaModel.
	/// </summary>
	[Serializable]
	public class OpportunityDossierWorkAreaModelCollection : OpportunityDossierWorkAreaModelCollectionGenerated
	{
	}
}
