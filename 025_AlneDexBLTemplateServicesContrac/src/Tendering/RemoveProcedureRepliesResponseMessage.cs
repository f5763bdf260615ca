/*
 * Concrete response message for removing several procedure replies. It only adds a public
 * parameterless constructor over the generated Success and ErrorMessage members.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]    
    public partial class RemoveProcedureRepliesResponseMessage :
                AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveProcedureRepliesResponseMessageGenerated    {
        
        public RemoveProcedureRepliesResponseMessage(): base() {}
    }
}
