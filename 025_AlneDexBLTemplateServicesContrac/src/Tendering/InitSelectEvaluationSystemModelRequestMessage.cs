using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering{
   /// <summary>
   /// Class representing request message to service operation InitSelectEvaluationSystemModel
   /// </summary>
   [MessageContractAttribute()]
   public class InitSelectEvaluationSystemModelRequestMessage: InitSelectEvaluationSystemModelRequestMessageGenerated{
   
   
      /// <summary>
      /// Protected constructor called from deserialization
      /// </summary>
      protected InitSelectEvaluationSystemModelRequestMessage() : base(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectEvaluationSystemModel</param>
      public InitSelectEvaluationSystemModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectEvaluationSystemModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){
      }
   }
}
