using System;
using Microsoft.VisualBasic;
using System.Xml.Serialization;
//generation info
//path: Tendering/Models
//path corr: AlneDex.BLTemplate.Mvc/Tendering/Models

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Validator class for type OpportunityDossierWorkAreaModelValidator.
	/// </summary>
	[Serializable]
	public class OpportunityDossierWorkAreaModelValidator : OpportunityDossierWorkAreaModelValidatorGenerated
	{
	}
}
