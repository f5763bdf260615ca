/*
 * Defines the WCF message contract for the response of the InitSelectCompanyForProcedureReplyModel
 * operation. It carries a list of company group result rows, the current selection, paging values
 * and the two filter values also seen on the request. Each data property is a message body member
 * backed by a private field, and the setters store values exactly as given. No member reads or
 * updates another, so whoever fills the message must keep the selection, the paging values and the
 * list consistent.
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
   /// Class representing response from service operation InitSelectCompanyForProcedureReplyModel
   /// </summary>
   /// <remarks>
   /// Вътрешен модел при изпълнение на действие:
   ///<br/>
   /// /Procurement/Replies/SelectCompanyForProcedureReply
   /// </remarks>
   [MessageContractAttribute()]
   public class InitSelectCompanyForProcedureReplyModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
   
       private CustomListDataContract<GetCompanyGroupsByCodeQueryResultSetDataContract> _companies;
       /// <summary>
       /// SelectedItem and SelectedItemName are independent strings. Nothing here keeps the name in
       /// step with the selected item or checks that either appears in Companies.
       /// </summary>
       private String _selectedItem;
       private String _selectedItemName;
       /// <summary>
       /// StartIndex, EndIndex and PageNumber are nullable, so an unset value stays null rather
       /// than becoming 0. No range or ordering check relates them to each other or to the size of
       /// Companies.
       /// </summary>
       private Nullable<System.Int32> _startIndex;
       private Nullable<System.Int32> _endIndex;
       private Nullable<System.Int32> _pageNumber;
       /// <summary>
       /// CompanyCode and FilterChildCompany have the same names and types as parameters of the
       /// request message. This class copies nothing from a request object, so they hold only what
       /// is assigned to them here.
       /// </summary>
       private String _companyCode;
       private Nullable<System.Boolean> _filterChildCompany;
   
      [NonSerialized()]
      private ExtensionDataObject _extensionDataField;
      [MessageBodyMember()]
      public  CustomListDataContract<GetCompanyGroupsByCodeQueryResultSetDataContract> Companies {
         get {
             return this._companies;
         } 
         set {
             this._companies = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String SelectedItem {
         get {
             return this._selectedItem;
         } 
         set {
             this._selectedItem = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String SelectedItemName {
         get {
             return this._selectedItemName;
         } 
         set {
             this._selectedItemName = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int32> StartIndex {
         get {
             return this._startIndex;
         } 
         set {
             this._startIndex = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int32> EndIndex {
         get {
             return this._endIndex;
         } 
         set {
             this._endIndex = value;
          } 
      }
      
      [MessageBodyMember()]
      public  Nullable<System.Int32> PageNumber {
         get {
             return this._pageNumber;
         } 
         set {
             this._pageNumber = value;
          } 
      }
      
      [MessageBodyMember()]
      public  String CompanyCode {
         get {
             return this._companyCode;
         } 
         set {
             this._companyCode = value;
          } 
      }
      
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
      /// Holds members unknown to this contract for IExtensibleDataObject. It has no
      /// MessageBodyMember attribute, so it is not sent as a body part.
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
