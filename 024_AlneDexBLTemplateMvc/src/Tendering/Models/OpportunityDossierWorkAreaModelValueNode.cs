/*
 * Concrete value node for OpportunityDossierWorkAreaModel that adds nothing beyond its generated
 * parent; its two constructors mirror the parent's, so both empty and value-taking creation stay
 * available.
 */
using System;
using Microsoft.VisualBasic;
using System.Xml.Serialization;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Node class for value model "OpportunityDossierWorkAreaModel".
	/// </summary>
	[Serializable]
	public class OpportunityDossierWorkAreaModelValueNode : OpportunityDossierWorkAreaModelValueNodeGenerated
	{
		#region constructors

		/// <summary>
		/// Chains to the generated parameterless constructor.
		/// </summary>
		public OpportunityDossierWorkAreaModelValueNode() : base()
		{
		}

		/// <summary>
		/// Forwards the model through the generated constructor to the base.
		/// </summary>
		public OpportunityDossierWorkAreaModelValueNode(OpportunityDossierWorkAreaModel value) : base(value)
		{
		}
		#endregion		
		#region methods
		#endregion
	}
}
