/*
 * Defines the WCF message contract for the response of the InitSelectCommercialAgreementModel
 * operation. Each of the three list properties is marked as a message body member, so each travels
 * as its own body part. ExtensionData has no such attribute and stays out of the message body.
 * Every property is a plain get/set over a private field with no checks, so a null list passes
 * through unchanged. The class keeps no rule tying the full list, the selected list and the
 * selected identifiers together.
 */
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
   /// Class representing response from service operation InitSelectCommercialAgreementModel
   /// </summary>
   /// <remarks>
   /// Additional conditions that should be assigned to a replying company
   /// </remarks>
   [MessageContractAttribute()]
   public class InitSelectCommercialAgreementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
   
       private CustomListDataContract<CommercialAgreementItemDataContract> _commercialAgreements;
       /// <summary>
       /// Selected agreements are held apart from the full list, and nothing here checks that they
       /// are a subset of it.
       /// </summary>
       private CustomListDataContract<CommercialAgreementItemDataContract> _commercialAgreementsSelected;
       /// <summary>
       /// Identifiers are kept as plain strings beside the selected items. The class does not
       /// derive them from those items or keep the two lists the same length.
       /// </summary>
       private CustomListDataContract<String> _commercialAgreementsSelectedUniqueIdentifiers;
   
      [NonSerialized()]
      private ExtensionDataObject _extensionDataField;
      [MessageBodyMember()]
      public  CustomListDataContract<CommercialAgreementItemDataContract> CommercialAgreements {
         get {
             return this._commercialAgreements;
         } 
         set {
             this._commercialAgreements = value;
          } 
      }
      
      [MessageBodyMember()]
      public  CustomListDataContract<CommercialAgreementItemDataContract> CommercialAgreementsSelected {
         get {
             return this._commercialAgreementsSelected;
         } 
         set {
             this._commercialAgreementsSelected = value;
          } 
      }
      
      [MessageBodyMember()]
      public  CustomListDataContract<String> CommercialAgreementsSelectedUniqueIdentifiers {
         get {
             return this._commercialAgreementsSelectedUniqueIdentifiers;
         } 
         set {
             this._commercialAgreementsSelectedUniqueIdentifiers = value;
          } 
      }

      /// <summary>
      /// Satisfies IExtensibleDataObject by holding data for members the contract does not know.
      /// Because it carries no MessageBodyMember attribute, the message contract does not write it
      /// as a body part.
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
