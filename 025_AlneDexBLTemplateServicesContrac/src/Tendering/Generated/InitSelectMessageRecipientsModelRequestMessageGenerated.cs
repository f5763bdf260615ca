using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMappings;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated{
   /// <summary>
   /// Class representing request message to service operation InitSelectMessageRecipientsModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectMessageRecipientsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
   
       /// <summary>
       /// Procurement code, sent as a string. Null and empty are both accepted here without a
       /// check.
       /// </summary>
       private String _pPI;
       /// <summary>
       /// The dossier and request identifiers are separate inputs. This class does not require
       /// either one, or check that they belong together.
       /// </summary>
       private String _buyerDossierUniqueIdentifier;
       private String _requestUniqueIdentifier;
       /// <summary>
       /// A plain bool rather than a nullable one, so a caller that never sets it always sends
       /// false.
       /// </summary>
       private Boolean _sendMessageRecipientsGroupPublic;
       /// <summary>
       /// Names the controller action to run. This class does not check the name.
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
      protected InitSelectMessageRecipientsModelRequestMessageGenerated(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectMessageRecipientsModel</param>
      public InitSelectMessageRecipientsModelRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectMessageRecipientsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo){
      }
      
      /// <summary>
      /// Код на обществена поръчка
      /// </summary>
      [MessageBodyMember()]
      public  String PPI {
         get {
             return this._pPI;
         } 
         set {
             this._pPI = value;
          } 
      }
      
      /// <summary>
      /// Uniquee identifier of procurement dossier for which to select message recipients
      /// </summary>
      [MessageBodyMember()]
      public  String BuyerDossierUniqueIdentifier {
         get {
             return this._buyerDossierUniqueIdentifier;
         } 
         set {
             this._buyerDossierUniqueIdentifier = value;
          } 
      }
      
      /// <summary>
      /// Uniquee identifier of request (invitation) for which to select message recipients
      /// </summary>
      [MessageBodyMember()]
      public  String RequestUniqueIdentifier {
         get {
             return this._requestUniqueIdentifier;
         } 
         set {
             this._requestUniqueIdentifier = value;
          } 
      }
      
      /// <summary>
      /// Ukazva dali isme ot vuntrehsna strana ili ot dostupna ot publichnata chast
      /// </summary>
      [MessageBodyMember()]
      public  Boolean SendMessageRecipientsGroupPublic {
         get {
             return this._sendMessageRecipientsGroupPublic;
         } 
         set {
             this._sendMessageRecipientsGroupPublic = value;
          } 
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
