/*
 * Provides the concrete buyer message widget types that the rest of the code creates: the model,
 * its value node wrapper, its collection, its value node collection and its validator. Each one
 * derives from its abstract counterpart in the Generated namespace and adds nothing, so all
 * behaviour, child nodes and the dirty check come from those bases.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Summary description for WidgetMessagesForBuyerModel .
	/// </summary>
	[Serializable]
	public class WidgetMessagesForBuyerModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForBuyerModelGenerated
	{
		/// <summary>
		/// Passes both nullable values through unchanged; the base constructor builds the child
		/// nodes and installs WidgetMessagesForBuyerModelValidator.
		/// </summary>
		public WidgetMessagesForBuyerModel(System.Nullable<WidgetMessagesForBuyerInitActionEnum> initAction, System.Nullable<WidgetMessagesForBuyerPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
		}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForBuyerModelValueNode.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForBuyerModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForBuyerModelValueNodeGenerated	{
		public WidgetMessagesForBuyerModelValueNode() {}
		/// <summary>
		/// Wraps an existing model; the parameterless overload leaves the value to the base.
		/// </summary>
		public WidgetMessagesForBuyerModelValueNode(WidgetMessagesForBuyerModel value)
			: base(value){}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForBuyerModelCollection.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForBuyerModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForBuyerModelCollectionGenerated	{
		public WidgetMessagesForBuyerModelCollection() {}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForBuyerModelValueNodeCollection.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForBuyerModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForBuyerModelValueNodeCollectionValueNodeGenerated	{
		public WidgetMessagesForBuyerModelValueNodeCollectionValueNode() {}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForBuyerModelValidator.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForBuyerModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForBuyerModelValidatorGenerated {
		/// <summary>
		/// Validation comes entirely from the base OnValidate, which returns true for every node.
		/// </summary>
		public WidgetMessagesForBuyerModelValidator() { }
    }
}
