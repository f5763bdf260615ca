using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Tendering;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering{
   /// <summary>
   /// Class representing request message to service operation InitSelectCompanyForProcedureReplyModel
   /// </summary>
   [MessageContractAttribute()]
   public class InitSelectCompanyForProcedureReplyModelRequestMessage: InitSelectCompanyForProcedureReplyModelRequestMessageGenerated{
   
   
      /// <summary>
      /// Protected constructor called from deserialization
      /// </summary>
      protected InitSelectCompanyForProcedureReplyModelRequestMessage() : base(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectCompanyForProcedureReplyModel</param>
      public InitSelectCompanyForProcedureReplyModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectCompanyForProcedureReplyModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){
      }
   }
}
