/*
 * Declares the concrete model types used to manage credits transaction rules. Each one subclasses
 * the matching base whose name ends in Generated. The page model forwards its optional init action
 * and perspective to its base. The validator, value node, collection and collection value node
 * declare nothing beyond constructors, so their behaviour comes from the bases, and code specific
 * to these types belongs in these classes.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.BusinessObjectsBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCPages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ControlElements.Extension;
using Fenlalio.CommonLibrary.MvcLib.CollectionActions;

using AlneDex.Mvc.Community.Credits.Models.Generated;


namespace AlneDex.Mvc.Community.Credits.Models
{
	#region Business class CreditsTransactionsRuleManagementModel
	/// <summary>
	/// SerializableAttribute is not inherited by derived classes, so every class in this file
	/// repeats it to stay serializable along with its base.
	/// </summary>
	[global::System.Serializable]
	public class CreditsTransactionsRuleManagementModel
		: CreditsTransactionsRuleManagementModelGenerated
	{
		/// <summary>
		/// Either argument may be null. The base stores both as given, and its InitAction and
		/// CurrentPerspective getters then fall back to Index and Default.
		/// </summary>
		public CreditsTransactionsRuleManagementModel(CreditsTransactionsRuleManagementInitActionEnum? initAction, CreditsTransactionsRuleManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }


	} // class CreditsTransactionsRuleManagementModel
	#endregion Business class CreditsTransactionsRuleManagementModel
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleManagementModelValidator
	[global::System.Serializable]
	public class CreditsTransactionsRuleManagementModelValidator : CreditsTransactionsRuleManagementModelValidatorGenerated
	{
	} // class CreditsTransactionsRuleManagementModelValidator
	#endregion Business class CreditsTransactionsRuleManagementModelValidator
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleManagementModelValueNode
	[global::System.Serializable]
	public class CreditsTransactionsRuleManagementModelValueNode : CreditsTransactionsRuleManagementModelValueNodeGenerated
	{
		/// <summary>
		/// The node can be built empty through base().
		/// </summary>
		public CreditsTransactionsRuleManagementModelValueNode() : base() { }
		/// <summary>
		/// This overload wraps an existing management model, passing it straight to base(value).
		/// </summary>
		public CreditsTransactionsRuleManagementModelValueNode(CreditsTransactionsRuleManagementModel value) : base(value) {}
	} // class CreditsTransactionsRuleManagementModelValueNode
	#endregion Business class CreditsTransactionsRuleManagementModelValueNode
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleManagementModelCollection
	[global::System.Serializable]
	public class CreditsTransactionsRuleManagementModelCollection : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleManagementModelCollectionGenerated
	{
		/// <summary>
		/// Only a parameterless constructor is declared, so instances of this collection are
		/// created without arguments.
		/// </summary>
		public CreditsTransactionsRuleManagementModelCollection() {}
	} // class CreditsTransactionsRuleManagementModelCollection
	#endregion Business class CreditsTransactionsRuleManagementModelCollection
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNode
	[global::System.Serializable]
	public class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNode : CreditsTransactionsRuleManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// A single parameterless constructor that defers to base().
		/// </summary>
		public CreditsTransactionsRuleManagementModelValueNodeCollectionValueNode() : base() { }
	} // class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNode
	#endregion Business class CreditsTransactionsRuleManagementModelValueNodeCollectionValueNode
	// ==========================================================

} // namespace AlneDex.Mvc.Community.Credits.Models
