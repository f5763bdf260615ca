/*
 * Builds the view elements of the sales contract integration screen: two folder links ("Last
 * Modified" and "All Contracts") that call the Folder action over AJAX, two cells in the bottom
 * boxes row, and a "Tools" link box. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse one instance until CleanElements nulls every
 * field. InitializeElements runs base setup, then the main form, then applies the advanced-search
 * flag, grid state, extra folders and the after-initialize hook, in that order. The placeholder
 * methods pick the grid title, help text and tooltip for the current perspective.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.AlriTo.Mvc.Financial.Models;
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
    {
		#region initialize.LastModified.perspective

		/// <summary>
		/// Creates, configures and publishes the "Last Modified" folder link; all of this happens
		/// inside the null guard, so later calls leave the existing link untouched.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement(){
				
		// Because the trigger, ViewData entry and service configuration are inside this guard,
		// repeated calls never stack a second OnClick trigger on the same link.
		if(this._lnkLastModifiedPerspectiveBoxLink == null){
									
			// The constructor argument is the same code that appears in the sample sentence block
			// below, and it is distinct from the short Id used for the element.
			this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("AlriTo.Financial.SalesContractIntegration.lnkLastModifiedPerspectiveBoxLink") {
				Controller = this,
				Id = "lnkLastModifiedPerspectiveBoxLink",
				HelpText = new StringValueWrapper("Last Modified"),
				Title = new StringValueWrapper("Last Modified"),
				Text = new StringValueWrapper("Last Modified"),
				OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>{
	// The delegate is evaluated whenever the property is read, but here it always yields false, so
	// the link opens in the current window.
	return false;
})
				
			};
			
				/*
				Sample Sentence
				Style: Formal
				Code: AlriTo.Financial.SalesContractIntegration.lnkLastModifiedPerspectiveBoxLink	
				English UK
				$title
				&
				Help text
				Last Modified
				&
				text
				Last Modified
				*/

			if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper){
				// Runs only when Text is a StringFormatValueWrapper; it builds one entry with an
				// empty Key per format value, in the order of Values.
				List<Object> sentenceValuesLnkLastModifiedPerspectiveBoxLink = new List<Object>();
				StringFormatValueWrapper stringFormatValueWrapperReferencesLnkLastModifiedPerspectiveBoxLink = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> itemStringFormatValueWrapper in stringFormatValueWrapperReferencesLnkLastModifiedPerspectiveBoxLink.Values){
						// An unset value still adds an entry with empty Text rather than being
						// skipped, so positions stay aligned; values "A" and unset give
						// [{Key:"",Text:"A"},{Key:"",Text:""}].
						sentenceValuesLnkLastModifiedPerspectiveBoxLink.Add(new { Key = String.Empty, Text = itemStringFormatValueWrapper.HasValue? itemStringFormatValueWrapper.Value : string.Empty });
					}
					// The entries are serialized to JSON for an HTML attribute, so the rendered
					// link carries its sentence values alongside its text.
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesLnkLastModifiedPerspectiveBoxLink);
			}
			
			//Elements events invocations are added here Example: lblLabelControl.OnClick.SetHandler(CustomHandlerHere);
			this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME,
				ControllerName = "SalesContractIntegration",
				ActionName = "Folder",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){ Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString() )},
						new MVCViewArgument(){ Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString() )},
						new MVCViewArgument(){ Name = "folderName",
							Value = new StringValueWrapper("LastModified" )})});
				
			// The click trigger above is a blocking AJAX GET to SalesContractIntegration/Folder
			// with perspective, initAction and folderName "LastModified". The first two are
			// converted to strings now, so the link keeps the model values from this moment even
			// if the model changes later.
			ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
			// The key follows the Controller.Action.Folder pattern used for the trigger above, and
			// the link itself is passed in as the element to configure.
			GetServiceActionConfiguration(new string[] {"SalesContractIntegration.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);						

			
			}

		}
		#endregion
		#region initialize.All.perspective
		/// <summary>
		/// Same construction as the Last Modified link, but with "All Contracts" texts and
		/// folderName "All".
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement(){
				
		// On a second call nothing is rebuilt, re-triggered or re-published.
		if(this._lnkAllPerspectiveBoxLink == null){
									
			// The code string matches the one in the sample sentence block below.
			this._lnkAllPerspectiveBoxLink = new MVCViewLink("AlriTo.Financial.SalesContractIntegration.lnkAllPerspectiveBoxLink") {
				Controller = this,
				Id = "lnkAllPerspectiveBoxLink",
				HelpText = new StringValueWrapper("All Contracts"),
				Title = new StringValueWrapper("All Contracts"),
				Text = new StringValueWrapper("All Contracts"),
				OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>{
	// Evaluated on each read, but always false.
	return false;
})
				
			};
			
				/*
				Sample Sentence
				Style: Formal
				Code: AlriTo.Financial.SalesContractIntegration.lnkAllPerspectiveBoxLink	
				English UK
				$title
				&
				Help text
				All Contracts
				&
				text
				All Contracts
				*/

			if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper){
				// Entered only when Text is a StringFormatValueWrapper; one entry is added per
				// format value.
				List<Object> sentenceValuesLnkAllPerspectiveBoxLink = new List<Object>();
				StringFormatValueWrapper stringFormatValueWrapperReferencesLnkAllPerspectiveBoxLink = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> itemStringFormatValueWrapper in stringFormatValueWrapperReferencesLnkAllPerspectiveBoxLink.Values){
						// A missing value becomes empty Text, so the entry count always equals the
						// number of Values.
						sentenceValuesLnkAllPerspectiveBoxLink.Add(new { Key = String.Empty, Text = itemStringFormatValueWrapper.HasValue? itemStringFormatValueWrapper.Value : string.Empty });
					}
					// Stores the entries as JSON in the link's data-sentencevalues attribute.
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesLnkAllPerspectiveBoxLink);
			}
			
			//Elements events invocations are added here Example: lblLabelControl.OnClick.SetHandler(CustomHandlerHere);
			this._lnkAllPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME,
				ControllerName = "SalesContractIntegration",
				ActionName = "Folder",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){ Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString() )},
						new MVCViewArgument(){ Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString() )},
						new MVCViewArgument(){ Name = "folderName",
							Value = new StringValueWrapper("All" )})});
				
			// The link is published under its Id after its trigger is attached; perspective and
			// initAction were captured as strings at that moment, and folderName is fixed to
			// "All".
			ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
			// The configuration key ends in the folder name, matching the folderName argument of
			// the trigger.
			GetServiceActionConfiguration(new string[] {"SalesContractIntegration.Folder.All"}, _lnkAllPerspectiveBoxLink);						

			
			}

		}
		#endregion
		#region initialize.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2
		/// <summary>
		/// Creates the 2% separator cell of the boxes row. ParentElement is read from the row field
		/// at creation time, so the row should be initialized first or the cell keeps a null
		/// parent.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element(){
								
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null){								
				// Only the back-reference to the row is set here; nothing is added to the row's
				// own child list.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};								
			}			
						
		}
		#endregion
		#region initialize.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell
		/// <summary>
		/// Builds the 32% tools cell and its single child; the child is created and attached only
		/// on the first call.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement(){
						
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null){
								
				// The cell field is assigned before its child is initialized, so the link box
				// picks up this cell as its ParentElement.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The collection is created only inside the null guard, so the tools box is added
				// exactly once per built cell.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();//Needed to initialize child collection
				
				/*Initialize children*/
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				// If the tools box field was already set, the call just before this line did
				// nothing and the existing instance is attached here.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}			
						
		}
		#endregion
		#region initialize.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools
		/// <summary>
		/// Creates the tools link box widget with an empty help text; its parent is whatever the
		/// tools cell field holds at that moment.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement(){				
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null){
								
				// The constructor code and the Id follow the element's full table path within the
				// layout.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"){
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
				HelpText = new StringValueWrapper(""),
				
			Title = new StringValueWrapper("")				
				};
					// Overwrites the empty Title from the initializer, so the final title is
					// "Tools" while HelpText stays empty.
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}			
						
		}
		#endregion

		#region Elements Initialization
				
		/// <summary>
		/// Sets up the whole element tree; the order matters because later steps read fields that
		/// earlier steps fill.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		public override void InitializeElements(){
			// Base initialization runs before any of this controller's elements are built.
			base.InitializeElements();
			
			// Must run before the advanced-search step, which dereferences the search widget field
			// directly.
			InitializeMainFormElement();
			//Additional initializations
									
		if(Model.DisplayAdvancedParams.Value != null){                      
           // The widget flag is overwritten only when the model holds a value; a null value leaves
           // the widget's own default. Value.Value unwraps the stored value into the bool the
           // widget expects.
           _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value; 
        }

			// Grid state and extra folders are applied after the form exists, and the
			// after-initialize hook runs last so overrides see every element built.
			SetGridState();
			AddExtraFolders();
			OnAfterInitializeElements();
		}
		#endregion
		#region placeholderForLocalizedValues
		
		/// <summary>
		/// Returns the grid title for the current perspective and tags the element with the
		/// matching sentence code. Example: LastModified with key "GridTitle" gives "LAST MODIFIED"
		/// and code "...LastModified_GridTitle"; any other key returns null and leaves the element
		/// unchanged.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
			IValueWrapper<string> perspectivePlaceholderValue = null;
			
			// There is no default case, so a perspective other than these two also yields null.
			switch(this.Model.CurrentPerspective){
				case SalesContractIntegrationPerspectiveEnum.LastModified : 
															if(key == "GridTitle"){
					perspectivePlaceholderValue = new StringValueWrapper("LAST MODIFIED");
					// With a null element only the text is returned and no sentence code is set.
					if(element != null){						
						element.SetSentenceCode("AlriTo.Financial.SalesContractIntegration.LastModified_GridTitle");
						}
				}	
								break;
								
				case SalesContractIntegrationPerspectiveEnum.All : 
															if(key == "GridTitle"){
					perspectivePlaceholderValue = new StringValueWrapper("ALL CONTRACTS");
					if(element != null){						
						element.SetSentenceCode("AlriTo.Financial.SalesContractIntegration.All_GridTitle");
						}
				}	
								break;
								
			}	
			return perspectivePlaceholderValue;		
		}
		
		#endregion	
		#region placeholderForHelpText
		
		/// <summary>
		/// For key "GridTitle" in either listed perspective it returns a wrapper holding an empty
		/// string; every other key or perspective returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
			IValueWrapper<string> placeholderHelpTextValue = null;
			
			switch(this.Model.CurrentPerspective){
				case SalesContractIntegrationPerspectiveEnum.LastModified : 
					if(key == "GridTitle"){
						placeholderHelpTextValue = new StringValueWrapper("");
					}
					break;
								
				case SalesContractIntegrationPerspectiveEnum.All : 
					if(key == "GridTitle"){
						placeholderHelpTextValue = new StringValueWrapper("");
					}
					break;
								
			}	
			return placeholderHelpTextValue;		
		}
		
		#endregion	
		#region placeholderForToolTip
		
		/// <summary>
		/// Same selection as the help text: a wrapper holding an empty string for "GridTitle" in
		/// either perspective, null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			IValueWrapper<string> placeholderToolTipValue = null;
			
			switch(this.Model.CurrentPerspective){
				case SalesContractIntegrationPerspectiveEnum.LastModified : 
					if(key == "GridTitle"){
						placeholderToolTipValue = new StringValueWrapper("");
					}
					break;
								
				case SalesContractIntegrationPerspectiveEnum.All : 
					if(key == "GridTitle"){
						placeholderToolTipValue = new StringValueWrapper("");
					}
					break;
								
			}	
			return placeholderToolTipValue;		
		}
		
		#endregion	
		
		#region MVC Methods
		/// <summary>
		/// CleanElements
		/// This method is used to clean the elements saved in memory
		/// </summary>
		
		protected virtual void CleanElements(){
			// Nulling every cached element makes each Initialize method's guard build a fresh
			// instance on its next call, with new triggers and new ViewData entries; the order of
			// these assignments does not matter.
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtReference = null;
			this._txtState = null;
			this._dtmbCreatedFrom = null;
			this._dtmbCreatedTo = null;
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
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblForm = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			this._lnkIntegrateBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			// After these two links are cleared, re-initializing them captures the model's current
			// perspective and initAction again.
			this._lnkLastModifiedPerspectiveBoxLink = null;
			this._lnkAllPerspectiveBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			// This is the last field of the boxes row; every element built earlier in the code is
			// among the fields cleared here.
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

		}
		
		#endregion
    }
}
