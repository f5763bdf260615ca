/*
 * Concrete serializable types for the documents-type-class search parameters: the model, its value
 * node, collection types and validator. Each one only forwards its constructors to its base in the
 * Generated namespace. The model's base constructor builds the Name, StartIdx, EndIdx and
 * OrderParam child nodes and attaches a new DocumentsTypeClassSearchQueryParametersModelValidator,
 * so that validator type must keep its parameterless constructor.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
    public class DocumentsTypeClassSearchQueryParametersModel
			: Generated.DocumentsTypeClassSearchQueryParametersModelGenerated
	{
		public DocumentsTypeClassSearchQueryParametersModel()
			: base()
		{
		}
	}

	/// <summary>
	/// Wraps one parameters model as a tree value node. It can start empty or start holding a given
	/// model.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassSearchQueryParametersModelValueNode
			: Generated.DocumentsTypeClassSearchQueryParametersModelValueNodeGenerated
	{
		public DocumentsTypeClassSearchQueryParametersModelValueNode()
			: base()
		{
		}
		public DocumentsTypeClassSearchQueryParametersModelValueNode(DocumentsTypeClassSearchQueryParametersModel value)
			: base(value)
		{
		}
	}

	[Serializable]
    public class DocumentsTypeClassSearchQueryParametersModelCollection
			: Generated.DocumentsTypeClassSearchQueryParametersModelCollectionGenerated
	{
		public DocumentsTypeClassSearchQueryParametersModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// Collection of parameter-model value nodes, with no members of its own.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassSearchQueryParametersModelValueNodeCollectionValueNode
			: Generated.DocumentsTypeClassSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentsTypeClassSearchQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// Its base's OnValidate accepts every parameters model.
	/// </summary>
	[Serializable]
    public class DocumentsTypeClassSearchQueryParametersModelValidator
			: Generated.DocumentsTypeClassSearchQueryParametersModelValidatorGenerated
	{
		public DocumentsTypeClassSearchQueryParametersModelValidator()
			: base()
		{
		}
	}
}
