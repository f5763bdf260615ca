using System;
using Microsoft.VisualBasic;
using System.Xml.Serialization;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Node class for "OpportunityDossierWorkAreaModel".
	/// </summary>
	[Serializable]
	public class OpportunityDossierWorkAreaModel : OpportunityDossierWorkAreaModelGenerated
	{
		#region constructors

		/// <param name="initAction">Action enumeration in context of which node is being created. Used (among other) to control whether bound collections should be initialized or not.</param>
		/// <param name="initPerspective">Perspective enumeration in context of which node is being created. MUST not be null for root nodes of MVC Views (because main perspective enum can not be deduced)!</param>
		public OpportunityDossierWorkAreaModel(OpportunityDossierWorkAreaInitActionEnum? initAction, OpportunityDossierWorkAreaPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}

		#endregion
	}
}
