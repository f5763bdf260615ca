/*
 * Provides the concrete supplier message widget types that the rest of the code creates: the
 * model, its value node wrapper, its collection, its value node collection and its validator. Each
 * one derives from its abstract counterpart in the Generated namespace and adds nothing, so all
 * behaviour, child nodes and the dirty check come from those bases.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// Summary description for WidgetMessagesForSupplierModel .
	/// </summary>
	[Serializable]
	public class WidgetMessagesForSupplierModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForSupplierModelGenerated
	{
		/// <summary>
		/// Passes both nullable values through unchanged; the base constructor builds the eight
		/// child nodes and installs WidgetMessagesForSupplierModelValidator.
		/// </summary>
		public WidgetMessagesForSupplierModel(System.Nullable<WidgetMessagesForSupplierInitActionEnum> initAction, System.Nullable<WidgetMessagesForSupplierPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
		}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForSupplierModelValueNode.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForSupplierModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForSupplierModelValueNodeGenerated	{
		public WidgetMessagesForSupplierModelValueNode() {}
		/// <summary>
		/// Wraps an existing model; the parameterless overload leaves the value to the base.
		/// </summary>
		public WidgetMessagesForSupplierModelValueNode(WidgetMessagesForSupplierModel value)
			: base(value){}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForSupplierModelCollection.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForSupplierModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForSupplierModelCollectionGenerated	{
		public WidgetMessagesForSupplierModelCollection() {}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForSupplierModelValueNodeCollection.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForSupplierModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForSupplierModelValueNodeCollectionValueNodeGenerated	{
		public WidgetMessagesForSupplierModelValueNodeCollectionValueNode() {}
	}

	/// <summary>
	/// Summary description for WidgetMessagesForSupplierModelValidator.
	/// </summary>
	[Serializable]
	public class WidgetMessagesForSupplierModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetMessagesForSupplierModelValidatorGenerated {
		/// <summary>
		/// Validation comes entirely from the base OnValidate, which returns true for every node.
		/// </summary>
		public WidgetMessagesForSupplierModelValidator() { }
    }
}
