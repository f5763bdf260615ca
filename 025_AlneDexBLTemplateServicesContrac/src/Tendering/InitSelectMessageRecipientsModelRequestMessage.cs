using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Final;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.FullTextSearchObject;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering{
   /// <summary>
   /// Class representing request message to service operation InitSelectMessageRecipientsModel
   /// </summary>
   [MessageContractAttribute()]
   public class InitSelectMessageRecipientsModelRequestMessage: InitSelectMessageRecipientsModelRequestMessageGenerated{
   
   
      /// <summary>
      /// Protected constructor called from deserialization
      /// </summary>
      protected InitSelectMessageRecipientsModelRequestMessage() : base(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectMessageRecipientsModel</param>
      public InitSelectMessageRecipientsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectMessageRecipientsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){
      }
   }
}
