/*
 * Concrete response message for removing a note from an award qualification item. Its only member
 * is a public parameterless constructor; AwardQualificationItem and ErrorMessage come from the
 * generated base.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]    
    public partial class RemoveNoteFromAwardQualificationItemResponseMessage :
                AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveNoteFromAwardQualificationItemResponseMessageGenerated    {
        
        public RemoveNoteFromAwardQualificationItemResponseMessage(): base() {}
    }
}
