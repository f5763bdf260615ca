/*
 * Abstract generated base for a value node wrapping one management model; the second constructor
 * passes the given model to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassManagementModelValueNodeGenerated : MVCModelValueNodeBase<DocumentsTypeClassManagementModel>
	{
		public DocumentsTypeClassManagementModelValueNodeGenerated()
		{ }

		public DocumentsTypeClassManagementModelValueNodeGenerated(DocumentsTypeClassManagementModel value)
			: base(value)
		{ }

	}
}
