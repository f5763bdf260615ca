/*
 * Builds part of a generated controller's view tree: one table cell in the main form's grid row
 * that holds a paging-style link and a result grid. Each initializer creates its element only when
 * the backing field is still null, so repeated calls reuse the existing instance. The cell
 * initializer assigns its own field before calling the child initializers, so each child can point
 * its ParentElement at the cell and then be appended to the cell's ChildElements. The link is
 * wired to post back to this controller's ChangePagingStyle action.
 */
using System.Collections.Generic;
using System.Linq;

using System.Web;
using System.Web.Security;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Database;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Support;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Json;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Actions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.BI.MvcLib;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents an MVC controller generated from MVC controller metamodel.
    /// <br />
    /// Also use the fields in this class for referring to elements from controller code, in order to use the intellisence.
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the view element named MainTableRowMiddleCell1FormGridRowCell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
			// The null guard makes this method idempotent: a second call leaves the existing cell
			// and its children untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
				};
				
					// The child collection is created fresh here, and children are added in order,
					// so the link renders before the grid.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The link initializer runs after the cell field is set, so the link's
					// ParentElement refers to this cell rather than null.
					InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				
				
            }
        }

        /// <summary>
        /// Initializes the view element named MainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
			// The same lazy-creation guard as the cell, so the link and its click trigger are only
			// built once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
				// A single wrapper instance is shared by HelpText, Title and Text below, so all
				// three show the same string.
				var linktChangePagingStyleText = new StringValueWrapper("Change paging style");
				
                // IsVisible always evaluates to false, so the link is created and wired but not
                // shown.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => false),
					
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					
					HelpText = linktChangePagingStyleText,
                    Title = linktChangePagingStyleText,
                    Text = linktChangePagingStyleText,
                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				
				// Sentence values are emitted only when Text is a format wrapper; a plain text
				// wrapper adds no attribute.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper linktChangePagingStyleText_StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					
					// Each format value becomes an entry with an empty placeholder, and a value
					// without content becomes an empty string: values "5" and one unset give
					// [{Placeholder:"",Value:"5"},{Placeholder:"",Value:""}].
					foreach (var value in linktChangePagingStyleText_StringFormatValueWrapper.Values)
						sentenceValues.Add(new { Placeholder = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					
					// The list is serialized into a data attribute so client-side script can read
					// the sentence values from the rendered link.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
								
				// OnClick is the link's existing trigger collection; the call-action trigger below
				// is appended to it rather than replacing it.
				var linktChangePagingStyleOnClickTrigger = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
				
				
					// Clicking posts via AJAX to ChangePagingStyle in this area's
					// BuyerDossierManagementBulkAction controller and blocks the form while the
					// request runs.
					var linktChangePagingStyleOnClickTriggerCallServiceOrDocument =  new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagementBulkAction",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
					};
					
					linktChangePagingStyleOnClickTrigger.Add(linktChangePagingStyleOnClickTriggerCallServiceOrDocument);
					
					// The qualified action key is passed together with the link, so the
					// ChangePagingStyle service-action configuration is looked up for this
					// element.
					GetServiceActionConfiguration(new string[] { "BuyerDossierManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				
            }
        }
    }
}
