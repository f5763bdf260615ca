/*
 * Concrete management screen model; both nullable arguments go unchanged to the generated base,
 * where null falls back to the Index action and Default perspective.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementModel : Generated.DocumentsTypeClassManagementModelGenerated
	{
		public DocumentsTypeClassManagementModel(System.Nullable<DocumentsTypeClassManagementInitActionEnum> initAction, System.Nullable<DocumentsTypeClassManagementPerspectiveEnum> initPerspective)
			: base(initAction, initPerspective)
		{ }
	}
}
