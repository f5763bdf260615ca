/*
 * Gives the concrete public operation edit model, which adds nothing of its own. Its constructor
 * hands both init values to the generated base class, and that base builds the node tree, the
 * defaults and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Common.Utilities;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// Main model for PublicOperationEdit or Create? new screen
	/// </summary>
	[Serializable]
	public class PublicOperationEditModel : PublicOperationEditModelGenerated
    {
		#region KeyMembers
		#endregion

		#region ContainingCollections
		#endregion

		#region Constructors
		/// <summary>
		/// A null for either argument keeps the base defaults: Create for the init action and
		/// Default for the perspective.
		/// </summary>
		public PublicOperationEditModel(PublicOperationEditInitActionEnum? initAction, PublicOperationEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
		#endregion
	}
}
