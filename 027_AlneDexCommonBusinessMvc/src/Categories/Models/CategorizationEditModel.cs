/*
 * Concrete edit model; its generated base creates each value node, adds it as a child node and
 * sets the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationEditModel : CategorizationEditModelGenerated
	{
		/// <summary>
		/// Null arguments stay null; the base getters then report Create and Default.
		/// </summary>
		public CategorizationEditModel(CategorizationEditInitActionEnum? initAction, CategorizationEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
	}
}
