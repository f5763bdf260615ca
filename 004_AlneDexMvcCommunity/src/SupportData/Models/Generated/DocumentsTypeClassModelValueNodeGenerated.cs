/*
 * Abstract generated base for a value node wrapping one document type class model, built on the
 * entity value-node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentsTypeClassModel>
	{
		public DocumentsTypeClassModelValueNodeGenerated()
		{ }

		public DocumentsTypeClassModelValueNodeGenerated(DocumentsTypeClassModel value)
			: base(value)
		{ }

	}
}
