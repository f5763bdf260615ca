/*
 * Builds, once per controller instance, the "Save your search" link in the friendly search area of
 * the buyer catalog management page, and makes clicking it open a modal dialog. The method creates
 * the link, sets a data attribute when its text is a format wrapper, and then attaches an OnClick
 * trigger. That trigger opens the Common area's FolderEdit Create page and carries a callback to
 * this controller's SaveSearchAjax action. The callback arguments hold the model's current paging,
 * perspective and sort state, plus the current values of the search form's inputs.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json; 
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Mvc.Marketplace.BusinessItemLibraryCore.Models;
using AlneDex.Mvc.Marketplace.SheetDataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Procurement.Document.ViewModels;
using AlneDex.Mvc.ProcurementProcedureProfile.Engine.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Grids.ColumnTemplates;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.MVC.Charts;
using Fenlalio.MVC.Charts.Enums;
using Fenlalio.BI.MVC.Helper;
using Fenlalio.BI.MVC.Helpers;
using Fenlalio.BI.MVC.Models;
using Fenlalio.Mvc.Controllers;
using Fenlalio.BI.Services.Contracts.Entities;
using Fenlalio.Mvc.Models.Selector;
using Fenlalio.CommonLibrary.EntitiesBase.Constants;
using Fenlalio.Translator.Services.Contracts.Containers;
using Fenlalio.Translator.Services.Contracts.Containers.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// BuyerCatalogManagementControllerGenerated 
	/// </summary>
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>

	{

        #region Fields

        #endregion

        #region Properties

        #endregion

        #region Constructors

        #endregion
        #region Public
        /// <summary>
        /// Virtual so a derived controller can replace or extend the link setup. Model must already
        /// be set, because the trigger reads Model.ModelKey, paging values and SearchCriteria, and
        /// a null Model throws here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
            
            // Lazy guard: the link and its click trigger are built only while the field is null.
            // Later calls do nothing, so the OnClick list never gets a second dialog trigger.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
                // A single wrapper instance is shared by the help text, title and visible text, so
                // all three always show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Save your search");
                // The parent is the buttons cell field, so that cell is expected to be initialized
                // first. If it is not, the link is created with a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                    HelpText = helpText, 
                    Title = helpText, 
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                
            
    
        
        



            // Only when the text is a StringFormatValueWrapper are its placeholder values exposed
            // to the client. For any other wrapper, no data-sentencevalues attribute is written.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
			        {
                        // Holds one entry per format value, in the same order as the wrapper's
                        // Values, so the client can match them by position.
                        var _attrVal2347674 = new List<object>();
                        // The as-cast cannot yield null here, because the is-check above has
                        // already confirmed the type.
                        var _strVal1Sure618 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                        foreach (var _strVal2Sore512 in _strVal1Sure618.Values)
                        {
                            // Every key is empty and a value without HasValue becomes an empty
                            // string, so each placeholder still keeps its slot. For example,
                            // values "a" and an unset one give two pairs: ("", "a") and ("", "").
                            _attrVal2347674.Add(new KeyValuePair<string, string>(string.Empty, _strVal2Sore512.HasValue ? _strVal2Sore512.Value : string.Empty));
                        }
                        // The list is serialized through JsonHelper for use inside an HTML
                        // attribute, and any earlier data-sentencevalues value is overwritten.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_attrVal2347674);
                    }
/// Configuration for the action inside ModalDialogBox of type bl/Tendering/$ServiceAction$BuyerCatalogManagement.SaveSearchAjax($bl-Tendering-BuyerCatalogManagement-tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch)
				var _eventTrigger6334757 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
				// The dialog is 500 wide and 175 high, has scrollbars and no title, and closes on
				// Esc or on a click outside it. The callback URL is built now from the current
				// model key and points back to SaveSearchAjax on this controller.
				var _trigger3250806_ = new MVCViewElementOpenPageInModalDialogBoxTrigger()
					{
						ModalDialogId = "CreateModal"              , DialogHeight = 175, DialogWidth = 500                , ScrollBar = true, 
						EscClose = true                , 
						ModalClose = true                , ShowTitle = false                , IframeScrollBar = true
						,
						AreaName = "Common"              , ControllerName = "FolderEdit"              , 
						ActionName = "Create"
						,
						CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagement", "SaveSearchAjax", false)
					};
				// The arguments come in two kinds. StringValueWrapper entries fix the model's
				// paging, perspective, init action, sort and search-executed state at the moment
				// this method runs. MVCViewFormElementArgumentValue entries hold lambdas that read
				// the input fields only when invoked, so those fields need not exist yet. The
				// inputs covered are the keywords, title, reference, category and party pickers,
				// the date range, the catalog type and the state.
				var _trigger3250806ArgumentsWrapper = new MVCViewArgument[] { 
						new MVCViewArgument{ 
							// Each Name becomes the parameter name that SaveSearchAjax receives.
							// These names must stay in step with that action's parameters, or the
							// values will not bind.
							Name = "perspective", 
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "initAction", 
							Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "allWords2Search", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtAllWords2SearchAdvanced;} } }
						, 
						new MVCViewArgument{ 
							Name = "pageNumber", 
							Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "startIndex", 
							Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "endIndex", 
							Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "currentPagingStyle", 
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "displayAdvancedParams", 
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}
							, AvoidEncode = true}
						, 
						new MVCViewArgument{ 
							Name = "orderParam", 
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "searchExecuted", 
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }
						, 
						new MVCViewArgument{ 
							Name = "catalogTitle", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtCatalogTitle;} } }
						, 
						new MVCViewArgument{ 
							Name = "catalogReference", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtCatalogReference;} } }
						, 
						new MVCViewArgument{ 
							Name = "mainCategoryCPV", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._hdnMainCategoryCPVHidden;} } }
						, 
						new MVCViewArgument{ 
							Name = "mainCategoryCPVText", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtMainCategoryCPVText;} } }
						, 
						new MVCViewArgument{ 
							Name = "mainCategoryCALVALIO", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._hdnMainCategoryCALVALIOHidden;} } }
						, 
						new MVCViewArgument{ 
							Name = "mainCategoryCALVALIOText", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtMainCategoryCALVALIOText;} } }
						, 
						new MVCViewArgument{ 
							Name = "supplierName", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._hdnSupplierNameHidden;} } }
						, 
						new MVCViewArgument{ 
							Name = "supplierNameText", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtSupplierNameText;} } }
						, 
						new MVCViewArgument{ 
							Name = "contractingAuthName", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._hdnContractingAuthNameHidden;} } }
						, 
						new MVCViewArgument{ 
							Name = "contractingAuthNameText", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._txtContractingAuthNameText;} } }
						, 
						new MVCViewArgument{ 
							Name = "createDateFrom", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._dtmbCreateDateFrom;} } }
						, 
						new MVCViewArgument{ 
							Name = "createDateTo", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._dtmbCreateDateTo;} } }
						, 
						new MVCViewArgument{ 
							Name = "catalogType", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._selCatalogType;} } }
						, 
						new MVCViewArgument{ 
							Name = "state", 
							Value = new MVCViewFormElementArgumentValue{ 
								Element = () => {return this._selState;} } }
						};
				// The argument array is wrapped in a collection and set as the callback arguments
				// that go with the dialog's callback to SaveSearchAjax.
				_trigger3250806_.CallBackArguments = new MVCViewArgumentCollection(_trigger3250806ArgumentsWrapper);
				// The dialog trigger is appended to the link's OnClick trigger list rather than
				// replacing it, so any triggers already attached stay in place.
				_eventTrigger6334757.Add(_trigger3250806_);
 				// Passes "FolderEdit.Create", the same controller and action the dialog opens,
 				// along with the link itself, to the base class's service action configuration.
 				// This runs only the first time, together with the link creation inside the null
 				// guard.
 				base.GetServiceActionConfiguration (new [] { "FolderEdit.Create", }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				
			}
		}

		#endregion
		#region Private

		#endregion
	}
}
