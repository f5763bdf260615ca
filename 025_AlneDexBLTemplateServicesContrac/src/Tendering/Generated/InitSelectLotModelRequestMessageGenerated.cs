using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Side;
using Fenlalio.ReferenceData.Services.Contracts.Codebooks_ReferenceData;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
using Fenlalio.CommonLibrary.Services.Contracts.FullTextSearchObject;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated{
   /// <summary>
   /// Class representing request message to service operation InitSelectLotModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectLotModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
   
       /// <summary>
       /// The only operation-specific input. Caller data comes through the base request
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
      protected InitSelectLotModelRequestMessageGenerated(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectLotModel</param>
      public InitSelectLotModelRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectLotModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo){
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
