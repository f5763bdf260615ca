/*
 * Request message type that adds no members to its generated base; it only redeclares the base
 * constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectProcedureProfileCatalogModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectProcedureProfileCatalogModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructors are not inherited in C#, so these three repeat the base set and forward to
        /// it unchanged.
        /// </summary>
        protected InitSelectProcedureProfileCatalogModelRequestMessage() : 
                base()
        {
        }
        
        public InitSelectProcedureProfileCatalogModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitSelectProcedureProfileCatalogModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
