/*
 * Lets hand-written code extend the generated bulk-action request, and re-declares its three
 * constructors, each forwarding straight to the matching Generated base constructor, because C#
 * does not inherit constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

    [MessageContract()]
    public partial class InitDataSheetTemplateManagementBulkActionModelRequestMessage : InitDataSheetTemplateManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected like the base one, so callers outside the hierarchy still need a caller
        /// or request info.
        /// </summary>
        protected InitDataSheetTemplateManagementBulkActionModelRequestMessage() : 
                base()
        {
        }
        
        public InitDataSheetTemplateManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitDataSheetTemplateManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
