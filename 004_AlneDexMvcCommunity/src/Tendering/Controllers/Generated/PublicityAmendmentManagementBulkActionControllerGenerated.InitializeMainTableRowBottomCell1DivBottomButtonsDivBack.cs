/*
 * Builds, configures and releases the view elements of a bulk-action screen whose current
 * perspective (Activate, Deactivate or Delete) picks which action buttons and which title texts
 * appear, and prepares the model that backs it. InitializeElements calls the base first, builds
 * the form tree, applies the stored search and grid state, then shows only the button pair
 * matching the perspective before calling the after-initialize hook. The back link is created
 * lazily: it is built once, and its click redirects to the model's previous context URL, falling
 * back to the PublicityAmendmentManagement Index action. CleanElements nulls every cached element
 * field, so the lazy initializers build fresh elements on their next call. SetModelDefaultValues
 * fills only properties that are still unset, and it reads SearchCriteria.Value, which
 * InitializeModelAttributes assigns.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;


    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;


    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc;
    


	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
	{
		#region Initialize elements

		/// <summary>
        /// Initializes the element _tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// The null check makes repeated calls harmless: the link is built and wired once, and
			// a second call leaves the existing instance and its click triggers untouched until
			// CleanElements resets the field.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// The constructor argument uses the same dotted key form as the sentence codes set
				// through SetSentenceCode below. ParentElement is read from the bottom buttons div
				// field at this moment, so that div must be built before this method runs or the
				// link is created without a parent.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
												// The delegate is evaluated whenever the flag is
												// read rather than once, but here it always yields
												// false, so the back link opens in the same window.
												return (bool) false;
					})
				};

				// This branch runs only when Text is a StringFormatValueWrapper; its format
				// arguments are exported to the client so the translated sentence can be rebuilt
				// there with the same values.
				if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					// The list collects one anonymous entry per format argument, in the wrapper's
					// order, which keeps each value aligned with its placeholder position.
					List<object> stringFormatValues = new List<object>();

					var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					// Each argument becomes an entry with d left empty and v holding the value, or
					// an empty string when the argument has no value. Arguments "3" and an unset
					// wrapper give [{d:"",v:"3"},{d:"",v:""}], so the entry count always matches
					// the argument count.
					foreach(IValueWrapper<string> stringFormatValue in stringFormatValueWrapper.Values)
					{
						stringFormatValues.Add(new
						{
							d = string.Empty,
							v = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty
						});
					}

					// The list is serialized in a form fit for an HTML attribute, so the JSON
					// survives being placed inside the rendered link's markup.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}

				
				// Create the redirect triggers for element _tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							AreaName = AREA_NAME,
							ControllerName = "PublicityAmendmentManagement",
							ActionName = "Index",
						}
				});


				// Get the action configuration
				this.GetServiceActionConfiguration(new List<string>() {
					"PublicityAmendmentManagement.Index",
				}
				, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}

		/// <summary>
        /// Initializes the view elements declared for this view
        /// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first so that anything it prepares exists before the
			// form elements, widget state and button visibility are applied on top of it.
			base.InitializeElements();


			// Initialize document elements

			InitializeMainFormElement();



			// Initialize widgets state

			if(Model.DisplayAdvancedParams.Value != null)
			{			
				// The search widget's advanced mode follows the model flag only when the flag
				// holds a value. SetModelDefaultValues gives it false when unset, so the widget
				// normally opens in quick search mode unless the posted model asked otherwise.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool) Model.DisplayAdvancedParams.Value;
			}
			// Grid state is applied after the form tree exists, because it works on elements
			// created by InitializeMainFormElement.
			SetGridState();

			// Each action has a top and a bottom button, and both get the same visibility test, so
			// the two stay in step. For Delete only the two delete buttons show. For any
			// perspective other than these three, all six buttons are hidden.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete);

			// The hook runs last, so any override sees the final visibility and widget state and
			// can still change it.
			this.OnAfterInitializeElements();
		}

		/// <summary>
        /// Initializes the elements that have a perspective dependant value
        /// Which means elements which change their value depending on the perspective.
        /// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The result stays null when the perspective is none of the three handled values or
			// the key is neither "Title" nor "GridTitle". Callers get no placeholder in those
			// cases rather than an empty text.
			IValueWrapper<string> value = null;

			// The perspective and key together choose the text. For example, Delete with
			// "GridTitle" returns "PUBLICITYAMENDMENTS THAT CAN BE DELETED" and gives the element
			// the Delete_GridTitle sentence code.
			switch(this.Model.CurrentPerspective)
			{
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate:
				    if(key == "Title"){ 

				        value = new StringValueWrapper("Activate PublicityAmendments");
				        // A null element is allowed: the default text is still returned, but no
				        // sentence code is attached, so nothing is marked for translation.
				        if(element != null)
				        {
				            element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagementBulkAction.Activate_Title");
				        }
				    }
				    else if(key == "GridTitle"){ 

				        value = new StringValueWrapper("PUBLICITYAMENDMENTS AVAILABLE FOR ACTIVATION");
				        if(element != null)
				        {
				            element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagementBulkAction.Activate_GridTitle");
				        }
				    }
				break;
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate:
				    if(key == "Title"){ 

				        value = new StringValueWrapper("Deactivate PublicityAmendments");
				        if(element != null)
				        {
				            element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagementBulkAction.Deactivate_Title");
				        }
				    }
				    else if(key == "GridTitle"){ 

				        value = new StringValueWrapper("PUBLICITYAMENDMENTS AVAILABLE FOR DEACTIVATION");
				        if(element != null)
				        {
				            element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagementBulkAction.Deactivate_GridTitle");
				        }
				    }
				break;
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete:
				    if(key == "Title"){ 

				        value = new StringValueWrapper("Delete PublicityAmendments");
				        if(element != null)
				        {
				            element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagementBulkAction.Delete_Title");
				        }
				    }
				    else if(key == "GridTitle"){ 

				        value = new StringValueWrapper("PUBLICITYAMENDMENTS THAT CAN BE DELETED");
				        if(element != null)
				        {
				            element.SetSentenceCode("Community.Tendering.PublicityAmendmentManagementBulkAction.Delete_GridTitle");
				        }
				    }
				break;
			}

			return value;
		}

		/// <summary>
        /// Initializes the elements that have a perspective dependant help text value
        /// Which means elements which change their help text depending on the perspective.
        /// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// For the two known keys under the three handled perspectives this returns a wrapper
			// holding an empty string. Otherwise it returns null, so callers can tell a known
			// placeholder without help text from an unknown key.
			IValueWrapper<string> helpText = null;

			switch(this.Model.CurrentPerspective)
			{
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate:
				    if(key == "Title"){ 
				        
				        helpText = new StringValueWrapper("");
				    }
				    else if(key == "GridTitle"){ 
				        
				        helpText = new StringValueWrapper("");
				    }
				break;
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate:
				    if(key == "Title"){ 
				        
				        helpText = new StringValueWrapper("");
				    }
				    else if(key == "GridTitle"){ 
				        
				        helpText = new StringValueWrapper("");
				    }
				break;
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete:
				    if(key == "Title"){ 
				        
				        helpText = new StringValueWrapper("");
				    }
				    else if(key == "GridTitle"){ 
				        
				        helpText = new StringValueWrapper("");
				    }
				break;
			}

			return helpText;
		}

		/// <summary>
        /// Initializes the elements that have a perspective dependant tool tip value
        /// Which means elements which change their tool tip depending on the perspective.
        /// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// The tool tip lookup follows the same shape as the help text lookup: an empty-string
			// wrapper for "Title" or "GridTitle" under a handled perspective, and null for
			// anything else.
			IValueWrapper<string> toolTip = null;

			switch(this.Model.CurrentPerspective)
			{
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate:
				    if(key == "Title"){ 
				        
				        toolTip = new StringValueWrapper("");
				    }
				    else if(key == "GridTitle"){ 
				        
				        toolTip = new StringValueWrapper("");
				    }
				break;
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate:
				    if(key == "Title"){ 
				        
				        toolTip = new StringValueWrapper("");
				    }
				    else if(key == "GridTitle"){ 
				        
				        toolTip = new StringValueWrapper("");
				    }
				break;
				case Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete:
				    if(key == "Title"){ 
				        
				        toolTip = new StringValueWrapper("");
				    }
				    else if(key == "GridTitle"){ 
				        
				        toolTip = new StringValueWrapper("");
				    }
				break;
			}

			return toolTip;
		}

		/// <summary>
		/// Cleans the elements after they have been used
		/// </summary>
		protected virtual void CleanElements()
		{
			// Every cached element field is reset, including the back link, so the null-guarded
			// initializers such as InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement
			// rebuild their elements on the next pass instead of reusing ones built earlier.
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._lkpCompanyId = null;
			this._hdnCompanyIdHidden = null;
			this._txtCompanyIdText = null;
			this._btnCompanyIdButton = null;
			this.spnCompanyLookupSpanFriendlyId = null;
			this._dtmbActivationDate = null;
			this._dtmbExpirationDate = null;
			this._selState = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
		#endregion
		#region Model population

		/// <summary>
		/// Set the default values on the model properties
		/// </summary>
		protected override void SetModelDefaultValues()
		{


            // Set the default value of the CustomSearchMode property
            if(!this.Model.CustomSearchMode.HasValue)
            {
                // Each default is applied only when the property has no value, so values already
                // carried by the incoming model are kept and only missing ones are filled.
                this.Model.CustomSearchMode.Value = (bool?) false;
            }


            // Set the default value of the CurrentPagingStyle property
            if(!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = (int?) 0;
            }


            // Set the default value of the SearchExecuted property
            if(!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = (bool?) false;
            }


            // Set the default value of the DisplayAdvancedParams property
            if(!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = (bool?) false;
            }


            // Set the default value of the StartIndex property
            if(!this.Model.StartIndex.HasValue)
            {
                // Row indexes start at 1, while the PageNumber default set below starts at 0, so
                // the two counters use different bases.
                this.Model.StartIndex.Value = (int?) 1;
            }


            // Set the default value of the EndIndex property
            if(!this.Model.EndIndex.HasValue)
            {
                // The page size comes from the DefaultGridPageSize app setting. int.Parse throws
                // when the key is missing or not an integer. With a setting of "20", EndIndex
                // becomes 20, and together with StartIndex 1 the first page covers rows 1 to 20.
                this.Model.EndIndex.Value = (int?) int.Parse(System.Configuration.ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
            }


            // Set the default value of the PageNumber property
            if(!this.Model.PageNumber.HasValue)
            {
                // The page counter defaults to zero, the first page.
                this.Model.PageNumber.Value = (int?) 0;
            }


            // Set the default value of the SearchCriteria property
            if(!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order is written only when none is set. The check reaches
                // through SearchCriteria.Value, so that value must be non-null here, as
                // InitializeModelAttributes ensures.
                this.Model.SearchCriteria.Value.OrderParam.Value = (PublicityAmendmentSearchOrderParamDataContract?) 13;
            }
		}

		/// <summary>
		/// Initializes the model attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{			

            
            // A new search criteria model is assigned unconditionally, so any criteria already
            // held in the model are replaced each time this runs.
            this.Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Child nodes are initialized right after each node is assigned, so the query result
            // rows, the query columns and the selected list all have usable child collections
            // before anything adds to them.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            // The selected items are kept as 64-bit integer value nodes, one child node per
            // selected entry.
            this.Model.PublicityAmendmentsSelected.Value = new NodeBase<Int64ValueNode>();
            this.Model.PublicityAmendmentsSelected.Value.InitializeChildNodes();
		}
		#endregion
    }
}
