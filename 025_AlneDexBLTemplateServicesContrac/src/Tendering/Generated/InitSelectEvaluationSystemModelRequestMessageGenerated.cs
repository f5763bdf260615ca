using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.SearchEntities.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated{
   /// <summary>
   /// Class representing request message to service operation InitSelectEvaluationSystemModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectEvaluationSystemModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
   
       /// <summary>
       /// The only operation-specific input. The other values come through the base request
       /// constructors.
       /// </summary>
       private String _controllerInitActionName;
   
      /// <summary>
      /// NonSerialized keeps the extension data out of runtime formatter serialization.
      /// </summary>
      [NonSerialized()]
      private ExtensionDataObject _extensionDataField;
      /// <summary>
      /// Protected constructor called from deserialization
      /// </summary>
      protected InitSelectEvaluationSystemModelRequestMessageGenerated(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectEvaluationSystemModel</param>
      public InitSelectEvaluationSystemModelRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectEvaluationSystemModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo){
      }
      
      /// <summary>
      /// Parameter designating name of action in the controller that needs to be executed
      /// </summary>
      [MessageBodyMember()]
      public  String ControllerInitActionName {
         get {
             return this._controllerInitActionName;
         } 
         set {
             this._controllerInitActionName = value;
          } 
      }

      /// <summary>
      /// Keeps unrecognised members so they survive a round trip. It is not sent as a message body
      /// part.
      /// </summary>
      public ExtensionDataObject ExtensionData {
         get {
             return this._extensionDataField;
         }
         set {
             this._extensionDataField = value;
         }
      }
   }
}
