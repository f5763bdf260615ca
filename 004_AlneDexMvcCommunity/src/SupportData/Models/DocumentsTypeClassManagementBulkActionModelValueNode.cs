/*
 * Concrete value-node and collection types for the bulk-action model, each a thin subclass of a
 * generated base whose constructors pass straight through to it.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementBulkActionModelValueNode : Generated.DocumentsTypeClassManagementBulkActionModelValueNodeGenerated
	{
		public DocumentsTypeClassManagementBulkActionModelValueNode()
		{ }

		/// <summary>
		/// Wraps an existing bulk-action model; the value is handed unchanged to the generated base
		/// constructor.
		/// </summary>
		public DocumentsTypeClassManagementBulkActionModelValueNode(DocumentsTypeClassManagementBulkActionModel value) : base(value)
		{ }
	}

	[Serializable]
	public class DocumentsTypeClassManagementBulkActionModelCollection : Generated.DocumentsTypeClassManagementBulkActionModelCollectionGenerated
	{
		public DocumentsTypeClassManagementBulkActionModelCollection()
		{ }
	}

	/// <summary>
	/// Empty constructor; all behaviour of this collection node comes from its generated base.
	/// </summary>
	[Serializable]
	public class DocumentsTypeClassManagementBulkActionModelValueNodeCollectionValueNode : Generated.DocumentsTypeClassManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentsTypeClassManagementBulkActionModelValueNodeCollectionValueNode()
		{

		}
		
	}
}
