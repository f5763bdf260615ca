/*
 * Supplies the sorting endpoints for five grids on the buyer catalog edit screen and builds the
 * screen's model from the tendering service. Each public GET action passes its arguments unchanged
 * to a protected virtual method of the same name with an Internal suffix, and that method returns
 * an empty result unless a derived class overrides it. Model setup calls the service with the
 * current user's context, fills the model from the reply and then sets the page name.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using AlneDex.Services.Marketplace.Client;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using AlneDex.CommonBusiness.Mvc.Entities;
using Fenlalio.CommonLibrary.Services.Entities;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.DataSheetManager.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
public abstract partial class BuyerCatalogEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>{

   #region Action CatalogLotsGridOrderBy

   /// <summary>
   /// Accepts only GET; columnId, sort and the selection string are bound from the request and
   /// passed straight to the overridable method.
   /// </summary>
   [AcceptVerbs(HttpVerbs.Get )]
   public ActionResult CatalogLotsGridOrderBy(string columnId,string sort,string grdCatalogLotsGridSelection){
      return CatalogLotsGridOrderByInternal(columnId,sort,grdCatalogLotsGridSelection);
   }

   protected virtual ActionResult CatalogLotsGridOrderByInternal(string columnId,string sort,string grdCatalogLotsGridSelection) {
      // This default sends back no content, so sorting this grid does nothing until a derived
      // class overrides the method.
      return new EmptyResult();
   }

   #endregion Action CatalogLotsGridOrderBy

   #region Action QualifiedSuppliersGridOrderBy

   [AcceptVerbs(HttpVerbs.Get )]
   public ActionResult QualifiedSuppliersGridOrderBy(string columnId,string sort,string grdQualifiedSuppliersGridSelection){
      return QualifiedSuppliersGridOrderByInternal(columnId,sort,grdQualifiedSuppliersGridSelection);
   }

   protected virtual ActionResult QualifiedSuppliersGridOrderByInternal(string columnId,string sort,string grdQualifiedSuppliersGridSelection) {
      return new EmptyResult();
   }

   #endregion Action QualifiedSuppliersGridOrderBy

   #region Action SupplierLotsGridOrderBy

   /// <summary>
   /// Unlike the catalog lots and qualified suppliers actions, this one takes no selection
   /// argument, so an override gets only the column and sort direction.
   /// </summary>
   [AcceptVerbs(HttpVerbs.Get )]
   public ActionResult SupplierLotsGridOrderBy(string columnId,string sort){
      return SupplierLotsGridOrderByInternal(columnId,sort);
   }

   protected virtual ActionResult SupplierLotsGridOrderByInternal(string columnId,string sort) {
      return new EmptyResult();
   }

   #endregion Action SupplierLotsGridOrderBy

   #region Action ContractAuthsGridOrderBy

   [AcceptVerbs(HttpVerbs.Get )]
   public ActionResult ContractAuthsGridOrderBy(string columnId,string sort,string grdContractAuthsGridSelection){
      return ContractAuthsGridOrderByInternal(columnId,sort,grdContractAuthsGridSelection);
   }

   protected virtual ActionResult ContractAuthsGridOrderByInternal(string columnId,string sort,string grdContractAuthsGridSelection) {
      return new EmptyResult();
   }

   #endregion Action ContractAuthsGridOrderBy

   #region Action CntAuthLotsGridOrderBy

   [AcceptVerbs(HttpVerbs.Get )]
   public ActionResult CntAuthLotsGridOrderBy(string columnId,string sort){
      return CntAuthLotsGridOrderByInternal(columnId,sort);
   }

   /// <summary>
   /// Same as the other defaults: an empty result unless overridden.
   /// </summary>
   protected virtual ActionResult CntAuthLotsGridOrderByInternal(string columnId,string sort) {
      return new EmptyResult();
   }

   #endregion Action CntAuthLotsGridOrderBy

   #region Model initialization

   protected override void InitModelInternal() {
      // When AvoidCallingInitTransaction is true the whole method is skipped, with no service call
      // and no change to the model or its page name.
      if (!AvoidCallingInitTransaction) {
         global::AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerCatalogEditModelResponseMessage  response = null;
         // The using block disposes the client before FillModel runs, so the reply is held in the
         // outer variable to outlive it.
         using ( TenderingServiceClient client = new TenderingServiceClient()) {
               InitBuyerCatalogEditModelRequestMessage request = new InitBuyerCatalogEditModelRequestMessage(CurrentUserContext);
               // Runs after the request is built with the user context and before it is sent, so
               // this hook can add fields to the request.
               FillInitModelRequestMessage(request);
               response = client.InitBuyerCatalogEditModel(request);               
         }
         // If the service call throws, the exception leaves the method here and the model is
         // neither filled nor named.
         FillModel(response);
         // Runs after FillModel, so it replaces any page name that FillModel set; the label comes
         // from ScreenCode and the literal "Buyer Contract".
         this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract"));
      }
   }
   #endregion
}
}
