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
   /// Class representing request message to service operation InitSelectCompanyForProcedureReplyModel
   /// </summary>
   
   [MessageContractAttribute()]
   public class InitSelectCompanyForProcedureReplyModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
   
       /// <summary>
       /// May be left empty; the property comment says the current company is then used.
       /// </summary>
       private String _companyCode;
       /// <summary>
       /// Nullable, so "not set" is distinct from false, and the service receives all three states.
       /// </summary>
       private Nullable<System.Boolean> _filterChildCompany;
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
      protected InitSelectCompanyForProcedureReplyModelRequestMessageGenerated(){
      }
      
      /// <summary>
      /// Constructor which sets common parameters.
      /// </summary>
      /// <param name="reqCaller">caller which initiates invocation of the service operation InitSelectCompanyForProcedureReplyModel</param>
      public InitSelectCompanyForProcedureReplyModelRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller){
      }
      
      /// <summary>
      /// Constructor which sets common parameters and all parameters which are send to the service operation.
      /// </summary>
      /// <param name="reqInfo">information needed to build all required data for service operation to be invoked</param>
      public InitSelectCompanyForProcedureReplyModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo){
      }
      
      /// <summary>
      /// Unique identifier of Company for which to search companies. If empty current company
      /// </summary>
      [MessageBodyMember()]
      public  String CompanyCode {
         get {
             return this._companyCode;
         } 
         set {
             this._companyCode = value;
          } 
      }
      
      /// <summary>
      /// True if procedure only has non-child companies
      /// </summary>
      [MessageBodyMember()]
      public  Nullable<System.Boolean> FilterChildCompany {
         get {
             return this._filterChildCompany;
         } 
         set {
             this._filterChildCompany = value;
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
