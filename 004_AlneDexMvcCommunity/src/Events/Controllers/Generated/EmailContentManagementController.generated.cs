/*
 * Builds, resets and serves the view elements and model of an email content management screen.
 * Each Initialize...Element method builds its element once into a cached field, links it to a
 * parent through fields set earlier, and nests child initializers so children exist before they
 * are added. InitializeElements runs the base setup and the main form, copies the advanced-search
 * flag onto the search widget, then restores grid state, adds folders and calls a post-init hook.
 * CleanElements nulls the cached fields so the next pass rebuilds them. Model defaults fill only
 * unset values, and PrintPDF runs its work only after credit and before-action checks pass.
 */
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Common.DataContract;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.DataContracts;

using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
    {




        #region InitializeLastCreatedPerspectiveBoxLinkElement
        /// <summary>
        /// Builds the "Last Created" folder link only while its field is null, so a second call
        /// does nothing until CleanElements clears the field.
        /// </summary>
        public virtual void InitializeLastCreatedPerspectiveBoxLinkElement()
        {

			if (_lnkLastCreatedPerspectiveBoxLink == null)
			{
				// One wrapper instance serves as help text, title and link text, so all three show
				// the same "Last Created" value.
				var title = new StringValueWrapper("Last Created");
                _lnkLastCreatedPerspectiveBoxLink = new MVCViewLink("Community.Events.EmailContentManagement.lnkLastCreatedPerspectiveBoxLink")
				{
                    Controller = this, 
					Id = "lnkLastCreatedPerspectiveBoxLink",
					HelpText = title,
					Title = title,
					Text = title,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				
				// Runs only when the link text is a format wrapper. Each format value becomes an
				// entry with an empty Code, and a value without HasValue is sent as an empty
				// string. The list is then serialized into the data-sentencevalues attribute.
				if(_lnkLastCreatedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = (_lnkLastCreatedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var v in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { Code = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
					}
					_lnkLastCreatedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
                // A click sends an AJAX GET to the Folder action of EmailContentManagement in this
                // area and blocks the form while it runs. Perspective and init action are turned
                // into strings here, at build time, so later model changes reach the link only
                // after it is rebuilt.
                _lnkLastCreatedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
	                ControllerName = "EmailContentManagement", 
                    ActionName = "Folder", 
                    UseAjax = true,
	                BlockForm = true,
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}, 						
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						}, 						
						new MVCViewArgument()
						{
							Name = "folderName",
							Value = new StringValueWrapper("LastCreated")
						} 
                    )
                });
				
					
				// Stored in ViewData under its own Id so the view can find it. The service action
				// configuration keyed "EmailContentManagement.Folder.LastCreated" is then applied
				// to the link.
				ViewData["lnkLastCreatedPerspectiveBoxLink"] = _lnkLastCreatedPerspectiveBoxLink;
				GetServiceActionConfiguration(new [] {"EmailContentManagement.Folder.LastCreated"}, _lnkLastCreatedPerspectiveBoxLink);
			}
        }
        #endregion

        #region InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {

			// The parent is read from the boxes row field at creation time. If that row has not
			// been built yet, this cell gets a null parent.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
				{
                    Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new System.Web.UI.WebControls.Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
        }
        #endregion

        #region InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {

			// Builds the tools cell at 32% width, then its child widget. The cell must exist
			// before the widget initializer runs, because the widget takes this field as its
			// parent.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
				{
                    Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new System.Web.UI.WebControls.Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};

                // A new collection is assigned on each build, so the cell starts with no children
                // before the widget is added.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Must come before the Add below. Add reads the widget field, which stays null
                // until this initializer sets it.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);

			}
        }
        #endregion

        #region InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement
        /// <summary>
        /// Builds the tools box widget only while its field is null. It is created with empty help
        /// text and title, and the title is then replaced with "Tools", while the help text stays
        /// empty.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {

			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				var helpText = new StringValueWrapper("");
				var title = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Events.EmailContentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
                    Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = helpText,
					Title = title,
				};
				
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
        }
        #endregion


        #region InitializeElements

        /// <summary>
        /// Order matters: the search widget field is read only after InitializeMainFormElement, so
        /// that call must leave it built or the assignment below dereferences null.
        /// </summary>
        public override void InitializeElements()
        {
			base.InitializeElements();



            InitializeMainFormElement();

			// Copies the flag only when the model holds a value. SetModelDefaultValues sets it to
			// false when it is unset, so after defaults run this normally applies.
			if(Model.DisplayAdvancedParams.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			
			// Grid state and extra folders are set before OnAfterInitializeElements, so overrides
			// of that hook see the finished element tree.
			SetGridState();
			
			AddExtraFolders();
			
			OnAfterInitializeElements();
		}




		#endregion

		#region InitializePerspectivePlaceholderValue

        /// <summary>
        /// Returns a title wrapper only for the key "GridTitle" under the LastModified or
        /// LastCreated perspective, and null in every other case. Example: perspective LastCreated
        /// with key "GridTitle" yields "LAST CREATED" and tags a non-null element with its sentence
        /// code, while key "Other" returns null and leaves the element alone.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<String> value = null;
			switch (Model.CurrentPerspective)
			{
				case EmailContentManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle") 
					{
						value = new StringValueWrapper("LAST MODIFIED CONTENT"); 
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentManagement.LastModified_GridTitle");
						}
					}break;
				case EmailContentManagementPerspectiveEnum.LastCreated:
					if (key == "GridTitle") 
					{
						value = new StringValueWrapper("LAST CREATED"); 
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentManagement.LastCreated_GridTitle");
						}
					}break;
				default:															
					break;

			}
			return value;
		}
		#endregion
		
		#region InitializePerspectivePlaceholderHelpText

        /// <summary>
        /// For "GridTitle" under either handled perspective this returns an empty wrapper, not
        /// null. Any other key or perspective returns null, so callers can tell a handled key with
        /// no text from an unhandled one.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<String> value = null;
			switch (Model.CurrentPerspective)
			{
				case EmailContentManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle") { value = new StringValueWrapper(""); }break;
				case EmailContentManagementPerspectiveEnum.LastCreated:
					if (key == "GridTitle") { value = new StringValueWrapper(""); }break;
				default:															
					break;

			}
			return value;
		}
		#endregion
		
		#region InitializePerspectivePlaceholderToolTip

        /// <summary>
        /// Follows the same rule as the help-text method: an empty wrapper for "GridTitle" in the
        /// two handled perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<String> value = null;
			switch (Model.CurrentPerspective)
			{
				case EmailContentManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle") { value = new StringValueWrapper(""); }break;
				case EmailContentManagementPerspectiveEnum.LastCreated:
					if (key == "GridTitle") { value = new StringValueWrapper(""); }break;
				default:															
					break;

			}
			return value;
		}
		#endregion

		#region CleanElements




        #region main form

        /// <summary>
        /// Each lazy initializer builds only when its field is null, so clearing these fields makes
        /// the next InitializeElements create fresh elements rather than reuse stale ones.
        /// </summary>
        protected virtual void CleanElements()
        {

			_frmMainForm = null;

		    #region MainFormTable

			_tblMainTable = null;
			
		    #region TopRow

			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			
		    #region TopRowPerspectiveFolders
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
		    #endregion
		    #endregion

		    #region MiddleRow

			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			
		    #region MainFormWidgetSrchCriteria elements

			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtDescription = null;
			_txtBodyHTMLCode = null;
			_txtTemplateName = null;
			_txtLanguage = null;
			_txtTitleHTMLCode = null;
			_dtmbCreateDate = null;
			_dtmbVersionDate = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;

            #endregion
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;

		    #region MainFormSearchFriendlyText

			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
		    #endregion
		    
			#region MainFormSearchGridElements
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
	        #endregion
	        
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
	        #endregion

		    #region BottomRow

			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblForm = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			_lnkCreateBoxLink = null;
			_lnkDeleteBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_lnkLastCreatedPerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		    #endregion
		    #endregion
		}

	    #endregion
		#endregion
		#region Standard action methods

	    #region SetModelDefaultValues

        /// <summary>
        /// Assigns defaults only to values that are still unset, so posted or stored values
        /// survive.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			
			if(!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			
			if(!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			
			if(!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			
			if(!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			
			if(!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			
			if(!Model.EndIndex.HasValue)
			{
				// int.Parse throws if the DefaultGridPageSize setting is missing or not an
				// integer. With "20", the first load shows rows 1 through 20, and PageNumber
				// starts at 0.
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			if(!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
				
            // Needs SearchCriteria.Value to exist already, which InitializeModelAttributes
            // provides. The default order is looked up by the perspective name, for example
            // "LastCreated".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        #endregion

        #region InitializeModelAttributes
        
        #region model variables

        /// <summary>
        /// Replaces the search criteria with a new indexed-search parameters model. It also creates
        /// empty root nodes for the custom query results and columns, and calls
        /// InitializeChildNodes on each root right after creating it.
        /// </summary>
        protected override void InitializeModelAttributes()
        {			
            
            Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryParametersModel();
            
            #region Query results
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();			
			Model.CustomQueryResult.Value.InitializeChildNodes();
            #endregion
            
            #region Query columns
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
            #endregion
		}
        
        #endregion
		#endregion
        #endregion
        #region Custom extra methods

        #endregion
        #region Your events methods

        /// <summary>
        /// Flow: build a model if storage is off and none exists, then apply the posted form
        /// values. Next it checks credits and the before-action meta action, runs the internal
        /// action and the after-action, and charges credits only if the action succeeded. If either
        /// check fails, a message is added. A non-AJAX request re-renders the view, while an AJAX
        /// request gets an EmptyResult.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Form values are applied before the credit check, so the model reflects the posted
			// data even when the action is refused.
			UpdateValueNodes(frmData);					
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();			
			if(HasCreditsToPerformAction("EmailContentManagement.PrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if(IsActionSuccesful() ) 
					{
						// The credit code is ScreenCode joined to
						// ".EmailContentManagement.PrintPDF". For example, a ScreenCode of "S1"
						// gives "S1.EmailContentManagement.PrintPDF".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".EmailContentManagement.PrintPDF", "EmailContentManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if(!Request.IsAjaxRequest())
					{
						// Elements are rebuilt here because the view is rendered with them. The
						// refusal message added above is part of what the re-rendered page shows.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}	
			
			return result;
		}
		
		/// <summary>
		/// Overridable. The default builds the elements and renders the same view with the current
		/// model.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		#endregion
        #region Form methods

		
	    #region FillModelWithMainFormFormData

		/// <summary>
		/// An empty virtual hook. Derived classes can override it to copy form data into the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		#endregion		

        #region MainFormUpdateReferenceDataVersionNorm

		/// <summary>
		/// An empty private step that PrintPDF calls right after updating the value nodes, so it
		/// has no effect on the flow.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{          	                     	
		}

        #endregion
        
	    #region MainFormExtensibleAttributesUpdate

		private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion

		#endregion
    }
}
