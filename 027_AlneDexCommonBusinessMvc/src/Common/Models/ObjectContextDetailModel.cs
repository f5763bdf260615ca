/*
 * The concrete detail model adds nothing of its own. Its constructor forwards the nullable init
 * action and perspective to the generated base, which builds the eleven child nodes and sets the
 * validator.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	using System;
	using System.Linq;

	using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.IdentifierValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common;
	
	/// <summary>
	/// Generated from Member
	/// </summary>
	[Serializable]
	public class ObjectContextDetailModel : ObjectContextDetailModelGenerated
	{
		/// <summary>
		/// Null arguments are allowed and read back as Detail and Default respectively.
		/// </summary>
		public ObjectContextDetailModel(ObjectContextDetailInitActionEnum? initAction ,ObjectContextDetailPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	} /* ObjectContextDetailModel */
}
