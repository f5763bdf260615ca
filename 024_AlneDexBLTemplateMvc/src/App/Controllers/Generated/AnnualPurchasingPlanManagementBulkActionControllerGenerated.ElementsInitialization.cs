/*
 * Lazily builds the "Save your search" link in the friendly-search buttons cell of the annual
 * purchasing plan bulk-action page and attaches a click trigger that opens a modal dialog. The
 * link is created only while its backing field is still null, so later calls reuse the first
 * instance and add nothing. The click opens the Create action of the Common area's FolderEdit
 * controller, and the dialog is given a callback URL to this controller's SaveSearchAjax action
 * plus arguments that describe the current search. Some of those arguments are read from Model
 * when the link is built, and the rest are read later from the search form's elements.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.DTO;
using Fenlalio.CommonLibrary.EntitiesBase.Util;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Process.Condition;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JQueryBridge;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.MultipartData;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.WiSi;
using Fenlalio.CommonLibrary.MvcLib.WiSi.Converters;

using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Particle;
using Fenlalio.CommonLibrary.MetaModels.Process;
using Fenlalio.CommonLibrary.MetaModels.Process.Condition.Concrete;
using Fenlalio.CommonLibrary.MetaModels.Process.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Entities;
using Fenlalio.Translator.Services.Contracts.DTO;
using Fenlalio.ReferenceData.Services.Contracts.DTO;

using Fenlalio.BI.MvcLib.ViewElements.Elements;

using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities.StageProcedure;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.DTO;
using AlneDex.Archive.Client.DTO.Enums;
using AlneDex.DataSheetManager.MetaModel.Concrete;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using Fenlalio.Translator.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums;
using Fenlalio.ReferenceData.Mvc.Areas.ReferenceData.App.Models;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.DTO.Filters;
using Fenlalio.BusinessEntityManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Listing;
using AlneDex.Mvc.Marketplace.App.Models.WiSi;
using AlneDex.Mvc.Marketplace.Areas.BusinessLine.App.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Concrete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Methods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Methods.Concrete;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.Translator.MvcLib.MVCWiSi.ExpressionConverters;
using Fenlalio.Translator.MvcLib.MVCWiSi.Generation;
using Fenlalio.Translator.MvcLib.MVCWiSi.Generation.ControllerGeneration;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{	
	#region AnnualPurchasingPlanManagementBulkActionController

    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
		#region #### Elements Initialization ####

        /// <summary>
        /// Virtual, so a derived controller can replace the whole construction. ParentElement takes
        /// whatever the buttons-cell field holds at the moment of this call. If that cell has not
        /// been initialized yet, the link is created with a null parent and keeps it, because this
        /// method never runs its body again.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
			// The null guard makes repeated calls harmless. Without it, each call would build a
			// new link and add one more modal trigger to OnClick.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch is null))
			{
			    // A single wrapper instance is shared by HelpText, Title and Text, so all three
			    // always carry the same string.
			    StringValueWrapper textExpressionHelpTextTitleTextExpression = new StringValueWrapper("Save your search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = textExpressionHelpTextTitleTextExpression,
                    Title = textExpressionHelpTextTitleTextExpression,
                    Text = textExpressionHelpTextTitleTextExpression,
				    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
				        // The delegate is evaluated whenever the property is read and always
				        // yields false, so the link never asks for a new browser window.
				        return false;
				    })
				
				};
                

                
                // This block runs only when the runtime type of Text is a
                // StringFormatValueWrapper. The outcome therefore depends on the wrapper type
                // assigned to Text above, not on the link itself.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the same order as the wrapper's
                    // Values sequence.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringformatvewrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach(var formatValue in stringformatvewrapper.Values)
                    {
                        // Each entry gets an empty prefix, and a value that is missing becomes an
                        // empty string rather than null. For example, the values "A" and one with
                        // no value produce [{prefix:"", value:"A"}, {prefix:"", value:""}].
                        sentenceValues.Add(new { prefix  = string.Empty, value  = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    // The indexer assignment replaces any earlier data-sentencevalues attribute on
                    // the link instead of appending to it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                

                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger{
                        ModalDialogId = "CreateModal",
                        DialogHeight = 175,
                        DialogWidth = 500,
                        ScrollBar = true,
                        EscClose = true,
                        ModalClose = true,
                        ShowTitle = false,
                        IframeScrollBar = true,
                        AreaName = "Common",
                        ControllerName = "FolderEdit",
                        ActionName = "Create",
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME,"AnnualPurchasingPlanManagementBulkAction","SaveSearchAjax",false),
                        CallBackArguments = new MVCViewArgumentCollection(
							new MVCViewArgument { 
								Name="perspective",
								Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument { 
								Name="initAction",
								Value=new StringValueWrapper(this.Model.InitAction.ToString())
							},
							new MVCViewArgument { 
								Name="allWords2Search",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._txtAllWords2SearchAdvanced
								}
							},
							new MVCViewArgument { 
								Name="pageNumber",
								Value=new StringValueWrapper(this.Model.PageNumber.ToString())
							},
							new MVCViewArgument { 
								Name="startIndex",
								Value=new StringValueWrapper(this.Model.StartIndex.ToString())
							},
							new MVCViewArgument { 
								Name="endIndex",
								Value=new StringValueWrapper(this.Model.EndIndex.ToString())
							},
							new MVCViewArgument { 
								Name="currentPagingStyle",
								Value=new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
							},
							new MVCViewArgument { 
								Name="displayAdvancedParams",
								Value=new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
								{
								     AvoidCommas = true
								}, AvoidEncode=true
							},
							new MVCViewArgument { 
								Name="orderParam",
								Value=new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
							},
							new MVCViewArgument { 
								Name="searchExecuted",
								Value=new StringValueWrapper(this.Model.SearchExecuted.ToString())
							},
							new MVCViewArgument { 
								Name="year",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._selYear
								}
							},
							new MVCViewArgument { 
								Name="publishingDateFrom",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._dtmbPublishingDateFrom
								}
							},
							new MVCViewArgument { 
								Name="publishingDateTo",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._dtmbPublishingDateTo
								}
							},
							new MVCViewArgument { 
								Name="versionDateFrom",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._dtmbVersionDateFrom
								}
							},
							new MVCViewArgument { 
								Name="versionDateTo",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._dtmbVersionDateTo
								}
							},
							new MVCViewArgument { 
								Name="locationCode",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._hdnLocationCodeHidden
								}
							},
							new MVCViewArgument { 
								Name="locationCodeText",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._txtLocationCodeText
								}
							},
							new MVCViewArgument { 
								Name="businessOperationId",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._hdnBusinessOperationIdHidden
								}
							},
							new MVCViewArgument { 
								Name="businessOperationIdText",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._txtBusinessOperationIdText
								}
							},
							new MVCViewArgument { 
								Name="budgetGlobalValueFrom",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._nbxBudgetGlobalValueFrom
								}
							},
							new MVCViewArgument { 
								Name="budgetGlobalValueTo",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._nbxBudgetGlobalValueTo
								}
							},
							new MVCViewArgument { 
								Name="baseState",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._selBaseState
								}
							},
							new MVCViewArgument { 
								Name="createAuthor",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._txtCreateAuthor
								}
							},
							new MVCViewArgument { 
								Name="versionAuthor",
								Value=new MVCViewFormElementArgumentValue()
								{
									Element = () => this._txtVersionAuthor
								}
							}						
						)
                    }
                 );
                
                

                // Passes the link together with the "FolderEdit.Create" service action name to
                // GetServiceActionConfiguration, after the trigger is attached. Because the call
                // sits inside the null guard, it runs once per link instance.
                this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                
 			}
        
        }

		#endregion
    }
	#endregion
    
}
