/*
 * Concrete bulk-action model whose only member passes the nullable init action and perspective to
 * its abstract base, where a null action reads as Delete and a null perspective reads as Default.
 */
namespace AlneDex.Mvc.Community.SupportData.Models  
{
	using System;

	[Serializable()] 
    public class DocumentsTypeClassManagementBulkActionModel : AlneDex.Mvc.Community.SupportData.Models.Generated.DocumentsTypeClassManagementBulkActionModelGenerated
    {
        public DocumentsTypeClassManagementBulkActionModel
		( Nullable<DocumentsTypeClassManagementBulkActionInitActionEnum> initAction, Nullable<DocumentsTypeClassManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}

    }


}
