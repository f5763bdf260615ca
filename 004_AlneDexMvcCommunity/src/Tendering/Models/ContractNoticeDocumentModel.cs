/*
 * Concrete serializable classes for a contract notice document: the model, its value-node wrapper,
 * a collection, a value-node collection and a validator. Each one adds nothing to its generated
 * base beyond constructors that forward to that base. All behaviour therefore comes from the
 * generated abstract classes, and these types serve as the concrete type arguments and instances
 * those bases refer to.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.TreeModel;
	using System;

	[Serializable]
	public class ContractNoticeDocumentModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocumentModelGenerated
	{
		/// <summary>
		/// Creating an instance runs the generated base constructor, which builds and registers
		/// every field node and assigns a validator.
		/// </summary>
		public ContractNoticeDocumentModel()
		{
		}
	}
		
	[Serializable]
	public class ContractNoticeDocumentModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocumentModelValueNodeGenerated
	{
	
		public ContractNoticeDocumentModelValueNode() : base()
		{
		}
	
		/// <summary>
		/// Forwards the model to be wrapped to the base constructor unchanged.
		/// </summary>
		public ContractNoticeDocumentModelValueNode(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel value) : base(value)
		{
		}
	
	}
		
	[Serializable]
	public class ContractNoticeDocumentModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocumentModelCollectionGenerated
	{
		public ContractNoticeDocumentModelCollection() : base()
		{
		}
	
	}
		
	/// <summary>
	/// Has no members; its element and model types come from the generic base fixed by the
	/// generated class.
	/// </summary>
	[Serializable]
	public class ContractNoticeDocumentModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocumentModelValueNodeCollectionValueNodeGenerated
	{
	}
		
	[Serializable]
	public class ContractNoticeDocumentModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocumentModelValidatorGenerated
	{
		/// <summary>
		/// Inherits OnValidate from the generated validator, which accepts every model.
		/// </summary>
		public ContractNoticeDocumentModelValidator() : base()
		{
		}
	}
}
