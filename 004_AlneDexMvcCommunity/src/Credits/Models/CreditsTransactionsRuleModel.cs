/*
 * Declares the concrete credits transaction rule model and its companion validator, value node,
 * collection and collection value node. Each one subclasses the matching base whose name ends in
 * Generated. None adds members beyond pass-through constructors, so the value nodes, dirty
 * tracking, cloning and required-field checks all come from the bases.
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
	#region Business class CreditsTransactionsRuleModel
	/// <summary>
	/// No constructor is declared, so the implicit parameterless one applies. The base Clone relies
	/// on it through new CreditsTransactionsRuleModel(), so any constructor added here must keep a
	/// parameterless form.
	/// </summary>
	[global::System.Serializable]
	public class CreditsTransactionsRuleModel
		: CreditsTransactionsRuleModelGenerated
	{

	} // class CreditsTransactionsRuleModel
	#endregion Business class CreditsTransactionsRuleModel
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleModelValidator
	[global::System.Serializable]
	public class CreditsTransactionsRuleModelValidator : CreditsTransactionsRuleModelValidatorGenerated
	{
	} // class CreditsTransactionsRuleModelValidator
	#endregion Business class CreditsTransactionsRuleModelValidator
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleModelValueNode
	[global::System.Serializable]
	public class CreditsTransactionsRuleModelValueNode : CreditsTransactionsRuleModelValueNodeGenerated
	{
		/// <summary>
		/// The node can be built empty through base().
		/// </summary>
		public CreditsTransactionsRuleModelValueNode() : base() { }
		/// <summary>
		/// This overload wraps a given rule model, passing it unchanged to base(value).
		/// </summary>
		public CreditsTransactionsRuleModelValueNode(CreditsTransactionsRuleModel value) : base(value) {}
	} // class CreditsTransactionsRuleModelValueNode
	#endregion Business class CreditsTransactionsRuleModelValueNode
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleModelCollection
	[global::System.Serializable]
	public class CreditsTransactionsRuleModelCollection : global::AlneDex.Mvc.Community.Credits.Models.Generated.CreditsTransactionsRuleModelCollectionGenerated
	{
		/// <summary>
		/// Only a parameterless constructor is declared, so this collection is created without
		/// arguments.
		/// </summary>
		public CreditsTransactionsRuleModelCollection() {}
	} // class CreditsTransactionsRuleModelCollection
	#endregion Business class CreditsTransactionsRuleModelCollection
	// ==========================================================

	// ==========================================================
	#region Business class CreditsTransactionsRuleModelValueNodeCollectionValueNode
	[global::System.Serializable]
	public class CreditsTransactionsRuleModelValueNodeCollectionValueNode : CreditsTransactionsRuleModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Defers entirely to base(), with no arguments and no extra setup.
		/// </summary>
		public CreditsTransactionsRuleModelValueNodeCollectionValueNode() : base() { }
	} // class CreditsTransactionsRuleModelValueNodeCollectionValueNode
	#endregion Business class CreditsTransactionsRuleModelValueNodeCollectionValueNode
	// ==========================================================

} // namespace AlneDex.Mvc.Community.Credits.Models
