using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated{
   /// <summary>
   /// Class representing request message to service operation InitSelectCommercialAgreementModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectCommercialAgreementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
   
       /// <summary>
       /// Only the field is sent as a message body part; the private field itself carries no
       /// contract attribute.
       /// </summary>
       private String _controllerInitActionName;
   
      /// <summary>
      /// NonSerialized keeps the extension data out of runtime (formatter) serialization of this
      /// object.
      /// </summary>
      [NonSerialized()]
      private ExtensionDataObject _extensionDataField;
      /// <summary>
      /// Protected constructor called from deserialization
      /// </summary>
      protected InitSelectCommercialAgreementModelRequestMessageGenerated(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectCommercialAgreementModel</param>
      public InitSelectCommercialAgreementModelRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectCommercialAgreementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo){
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
      /// Holds members the data contract serializer does not recognise, so they survive a round
      /// trip. It has no MessageBodyMember attribute, so it is not sent as a body part.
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
