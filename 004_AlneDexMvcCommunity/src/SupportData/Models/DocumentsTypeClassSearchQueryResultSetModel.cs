/*
 * Concrete serializable types for one row of a documents-type-class search result: the model, its
 * value node, collection types and validator. Each one only forwards its constructors to its base
 * in the Generated namespace. The result model's base constructor creates the Id and Name child
 * nodes and attaches a new result-set validator, which is constructed without arguments there.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassSearchQueryResultSetModel : Generated.DocumentsTypeClassSearchQueryResultSetModelGenerated
	{
		public DocumentsTypeClassSearchQueryResultSetModel()
			: base()
		{
		}
	}

	/// <summary>
	/// Wraps one result row as a tree value node. It can start empty or start holding a given row.
	/// </summary>
	[Serializable]
	public class DocumentsTypeClassSearchQueryResultSetModelValueNode : Generated.DocumentsTypeClassSearchQueryResultSetModelValueNodeGenerated
	{
		public DocumentsTypeClassSearchQueryResultSetModelValueNode()
			: base()
		{
		}
		public DocumentsTypeClassSearchQueryResultSetModelValueNode(DocumentsTypeClassSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}

	[Serializable]
	public class DocumentsTypeClassSearchQueryResultSetModelCollection : Generated.DocumentsTypeClassSearchQueryResultSetModelCollectionGenerated
	{
		public DocumentsTypeClassSearchQueryResultSetModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// Collection of result-row value nodes, with no members of its own.
	/// </summary>
	[Serializable]
	public class DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// Its base's OnValidate accepts every result row.
	/// </summary>
	[Serializable]
	public class DocumentsTypeClassSearchQueryResultSetModelValidator : Generated.DocumentsTypeClassSearchQueryResultSetModelValidatorGenerated
	{
		public DocumentsTypeClassSearchQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
