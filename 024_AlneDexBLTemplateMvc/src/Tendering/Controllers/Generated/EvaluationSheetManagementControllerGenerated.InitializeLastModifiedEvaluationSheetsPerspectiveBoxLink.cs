/*
 * Builds the evaluation sheet management screen's two perspective-box links, two bottom-row table
 * cells and the tools link box, and supplies per-perspective placeholder text for the grid title.
 * Each Initialize...Element method builds its element only while the backing field is null, so
 * repeated calls reuse one instance until CleanElements nulls the fields and the next calls build
 * fresh elements from the current Model. Each perspective link gets a click trigger that posts by
 * Ajax to the Folder action with the perspective, init action, document identifier and a fixed
 * folder name, and is then published in ViewData under its id. InitializeElements runs base
 * initialization and the main form first, then applies the advanced-search flag, grid state and
 * extra folders, and calls OnAfterInitializeElements last. The three placeholder methods switch on
 * Model.CurrentPerspective and return a value only for the "GridTitle" key, otherwise null.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public  abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
    {		  
        /// <summary>
        /// Initializes the LastModifiedEvaluationSheets PerspectiveBox link element instance
        /// </summary>
        public virtual void InitializeLastModifiedEvaluationSheetsPerspectiveBoxLinkElement()
        {
		    // The null check keeps the link to a single build, which also keeps the click trigger
		    // from being added to OnClick twice. The Model values captured below are fixed from
		    // then on, until CleanElements clears the field.
		    if (_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink == null)
		    {
		        // One wrapper instance serves as HelpText, Title and Text, so all three show the
		        // same string.
		        var direct_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper =  new StringValueWrapper("Last Modified Evaluation");
		        // The delegate is evaluated when the value is read and always yields false, so the
		        // link opens in the current window.
		        var direct_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink_OpenInNewWindow_ValueWrapper =  new DelegateValueWrapper<bool>(() => false);
		        // Controller ties the element to this controller, and Id is the same string used
		        // as the ViewData key when the link is published.
		        _lnkLastModifiedEvaluationSheetsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.lnkLastModifiedEvaluationSheetsPerspectiveBoxLink")
		        {
		            Controller = this,
		            Id = @"lnkLastModifiedEvaluationSheetsPerspectiveBoxLink",
		            HelpText = direct_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper,
		            Title = direct_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper,
					Text = direct_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper,
					OpenInNewWindow = direct_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink_OpenInNewWindow_ValueWrapper,
		        };
				
				// Applies only when Text holds a StringFormatValueWrapper. Each of its format
				// values becomes one entry in a list that is serialized into the link's
				// data-sentencevalues HTML attribute.
				if(_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormatValues = (_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (var item in stringFormatValues.Values)
                    {
						// varName is always empty. A value with no HasValue becomes an empty
						// string, so the list keeps one entry per format value in the same order.
						// For example, values A, (none), C give varValue entries "A", "" and "C".
						sentenceValues.Add(new  { varName = string.Empty, varValue = item.HasValue ? item.Value : string.Empty});
                    }
                    
                    _lnkLastModifiedEvaluationSheetsPerspectiveBoxLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
		
				// On click the link posts by Ajax to the Folder action of the
				// EvaluationSheetManagement controller in this area, with BlockForm set, and sends
				// the four arguments below.
				var direct_LastModifiedEvaluationSheetsPerspective_Action_OnClick =new MVCViewElementCallActionTrigger()
		        {
		            AreaName = AREA_NAME,
		            ControllerName = @"EvaluationSheetManagement" ,
                    ActionName = @"Folder" ,
		            UseAjax = true,
		            BlockForm = true ,
		            Method = HttpVerbs.Post ,
		            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument()
						{
						    // perspective and initAction are turned into strings now, when the
						    // link is built, so a later change to the Model is not sent.
						    // docUniqueIdentifier passes the Model's own object instead of a
						    // string made here. folderName is the literal that also appears in the
						    // enum member and the service action key below.
						    Name          = "perspective" ,
						    Value         = new StringValueWrapper(Model.CurrentPerspective.ToString())
						} ,
						new MVCViewArgument()
						{
						    Name          = "initAction" ,
						    Value         = new StringValueWrapper(Model.InitAction.ToString())
						} ,
						new MVCViewArgument()
						{
						    Name          = "docUniqueIdentifier" ,
						    Value         = Model.DocUniqueIdentifier
						} ,
						new MVCViewArgument()
						{
						    Name          = "folderName" ,
						    Value         = new StringValueWrapper("LastModifiedEvaluationSheets")
						}
		            })
		        };
				
                // The trigger is appended to the link's OnClick collection. Because this runs only
                // inside the null check, each build adds exactly one trigger.
                _lnkLastModifiedEvaluationSheetsPerspectiveBoxLink.OnClick.Add(direct_LastModifiedEvaluationSheetsPerspective_Action_OnClick);
                
                // The link is stored in ViewData under its element id so the view can fetch it by
                // that key.
                this.ViewData["lnkLastModifiedEvaluationSheetsPerspectiveBoxLink"] = _lnkLastModifiedEvaluationSheetsPerspectiveBoxLink;
		
				// Called last, once the link has its text, attributes and click trigger, with the
				// single key for this folder.
				GetServiceActionConfiguration(new string[]{"EvaluationSheetManagement.Folder.LastModifiedEvaluationSheets"},_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink);
		    }
        }
        
        /// <summary>
        /// Initializes the AllEvaluationSheets PerspectiveBox link element instance
        /// </summary>
        public virtual void InitializeAllEvaluationSheetsPerspectiveBoxLinkElement()
        {
		    // Built the same way as the last-modified link. Only the text, id, folder name and
		    // service key differ, so a change to one link usually has to be made to the other as
		    // well.
		    if (_lnkAllEvaluationSheetsPerspectiveBoxLink == null)
		    {
		        var direct_lnkAllEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper =  new StringValueWrapper("All Evaluation");
		        var direct_lnkAllEvaluationSheetsPerspectiveBoxLink_OpenInNewWindow_ValueWrapper =  new DelegateValueWrapper<bool>(() => false);
		        _lnkAllEvaluationSheetsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.lnkAllEvaluationSheetsPerspectiveBoxLink")
		        {
		            Controller = this,
		            Id = @"lnkAllEvaluationSheetsPerspectiveBoxLink",
		            HelpText = direct_lnkAllEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper,
		            Title = direct_lnkAllEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper,
					Text = direct_lnkAllEvaluationSheetsPerspectiveBoxLink_Text_ValueWrapper,
					OpenInNewWindow = direct_lnkAllEvaluationSheetsPerspectiveBoxLink_OpenInNewWindow_ValueWrapper,
		        };
				
				if(_lnkAllEvaluationSheetsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormatValues = (_lnkAllEvaluationSheetsPerspectiveBoxLink.Text as StringFormatValueWrapper);
                    foreach (var item in stringFormatValues.Values)
                    {
						sentenceValues.Add(new  { varName = string.Empty, varValue = item.HasValue ? item.Value : string.Empty});
                    }
                    
                    _lnkAllEvaluationSheetsPerspectiveBoxLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
		
				var direct_AllEvaluationSheetsPerspective_Action_OnClick =new MVCViewElementCallActionTrigger()
		        {
		            AreaName = AREA_NAME,
		            ControllerName = @"EvaluationSheetManagement" ,
                    ActionName = @"Folder" ,
		            UseAjax = true,
		            BlockForm = true ,
		            Method = HttpVerbs.Post ,
		            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument()
						{
						    // As in the other link, perspective and initAction are captured as
						    // strings when the link is built.
						    Name          = "perspective" ,
						    Value         = new StringValueWrapper(Model.CurrentPerspective.ToString())
						} ,
						new MVCViewArgument()
						{
						    Name          = "initAction" ,
						    Value         = new StringValueWrapper(Model.InitAction.ToString())
						} ,
						new MVCViewArgument()
						{
						    Name          = "docUniqueIdentifier" ,
						    Value         = Model.DocUniqueIdentifier
						} ,
						new MVCViewArgument()
						{
						    Name          = "folderName" ,
						    Value         = new StringValueWrapper("AllEvaluationSheets")
						}
		            })
		        };
				
                // Adds one trigger per build, for the same reason as in the other link.
                _lnkAllEvaluationSheetsPerspectiveBoxLink.OnClick.Add(direct_AllEvaluationSheetsPerspective_Action_OnClick);
                
                // Published under the link's id, in the same way as the other link.
                this.ViewData["lnkAllEvaluationSheetsPerspectiveBoxLink"] = _lnkAllEvaluationSheetsPerspectiveBoxLink;
		
				// The key differs from the other link only in its last segment, the folder name.
				GetServiceActionConfiguration(new string[]{"EvaluationSheetManagement.Folder.AllEvaluationSheets"},_lnkAllEvaluationSheetsPerspectiveBoxLink);
		    }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2 element instance
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
		    // The (System.String)null cast selects the string overload of the cell constructor.
		    // ParentElement reads the boxes-row field as it stands now, so that row has to be
		    // built before this method runs, or the cell's parent is null.
		    if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
		    {
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new  MVCViewTableCell((System.String )null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
		            
		            Width = new System.Web.UI.WebControls.Unit("2%"),
		            
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
		    }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell element instance
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
		    // Builds a 32% wide cell that holds the tools link box. The cell field must be
		    // assigned before the box is initialized, because the box reads that field as its
		    // ParentElement.
		    if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
		    {
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new  MVCViewTableCell((System.String )null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
		            
		            Width = new System.Web.UI.WebControls.Unit("32%"),
		            
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
		        // Each build of the cell starts a new, empty child collection, so children from an
		        // earlier build do not carry over.
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
		        // If the box field is already non-null, this call builds nothing and the existing
		        // box is added below. It is added once per cell build.
		        InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();            
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
		    }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element instance
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
		    if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
		    {
		        // The empty wrapper is shared by HelpText and Title while the box is constructed.
		        var TitleValueWrapper = new StringValueWrapper("");
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new  MVCViewLinkBoxWidget("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = TitleValueWrapper,
					Title = TitleValueWrapper
				};
				// Only Title is replaced with "Tools", so HelpText keeps the shared empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
		    }
        }

	    /// <summary>
	    /// Initializes the UI elements
	    /// </summary>
	    public override void InitializeElements()
	    {
	        // Base initialization runs first, before this screen builds its own elements on top of
	        // it.
	        base.InitializeElements();
	        
	        this.InitializeMainFormElement();
	
            // The null check uses Model.DisplayAdvancedParams.Value. When it is null,
            // ShowAdvancedSearch keeps whatever value the widget already had.
            var displayAdvancedParams = Model.DisplayAdvancedParams.Value;
            if ( displayAdvancedParams != null )
            {
			    // The search widget field must already be set at this point, so this line depends
			    // on InitializeMainFormElement having run just before.
			    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            
            // The grid state and extra folders are applied after the form and the search flag are
            // set.
            this.SetGridState();
            this.AddExtraFolders();
            
            // Called last, so it runs once all the steps above have finished.
            this.OnAfterInitializeElements();
	    }

        /// <summary>
        /// Initializes the perspectives for each element
        /// </summary>
        /// <param name="key">The element key</param>
        /// <param name="element">The element</param>
        /// <returns>The localized value</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeHolderValue = null;

            // Only the two listed perspectives produce a value. Any other perspective reaches
            // default and returns null.
            switch (this.Model.CurrentPerspective)
            {
                case EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets:				
					// For example, with perspective LastModifiedEvaluationSheets and key
					// "GridTitle", the method returns "LAST MODIFIED Evaluation". Any other key
					// returns null with no side effect.
					if (key == "GridTitle")
                    {                        
                        placeHolderValue = new StringValueWrapper("LAST MODIFIED Evaluation");
                        // element may be null. The value is still returned, but no sentence code
                        // is set on any element.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.EvaluationSheetManagement.LastModifiedEvaluationSheets_GridTitle");
                        }
                    }

                    break;
                case EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets:				
					if (key == "GridTitle")
                    {                        
                        placeHolderValue = new StringValueWrapper("ALL Evaluation");
                        if (element != null)
                        {
                            // Each perspective sets its own sentence code, ending in the
                            // perspective name and _GridTitle.
                            element.SetSentenceCode("BusinessLine.Tendering.EvaluationSheetManagement.AllEvaluationSheets_GridTitle");
                        }
                    }

                    break;
                default:
                    break;
           }
           return placeHolderValue;
        }

        /// <summary>
        /// Initializes the perspectives for each element
        /// </summary>
        /// <param name="key">The element key</param>
        /// <returns>The help text localized value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For "GridTitle" in either listed perspective, the method returns a non-null wrapper
            // holding an empty string. It returns null for any other key or perspective.
            IValueWrapper<string> placeHolderValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets:
                    if (key == "GridTitle")
                    {                        
                        placeHolderValue = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets:
                    if (key == "GridTitle")
                    {                        
                        placeHolderValue = new StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }
            return placeHolderValue;
        }
        
        /// <summary>
        /// Initializes the perspectives for each element
        /// </summary>
        /// <param name="key">The element key</param>
        /// <returns>The localized value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Follows the same rule as the help text: an empty-string wrapper for "GridTitle" in
            // the two perspectives, otherwise null.
            IValueWrapper<string> placeHolderValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case EvaluationSheetManagementPerspectiveEnum.LastModifiedEvaluationSheets:
                    if (key == "GridTitle")
                    {                        
                        placeHolderValue = new StringValueWrapper("");
                    }

                    break;
                case EvaluationSheetManagementPerspectiveEnum.AllEvaluationSheets:
                    if (key == "GridTitle")
                    {                        
                        placeHolderValue = new StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }
            return placeHolderValue;
        }

 		 /// <summary>
        /// Cleans all UI elements
        /// </summary>
        protected virtual void CleanElements()
		{
            // Every element field is set to null, so the next Initialize...Element calls build new
            // instances from the current Model. Only the fields are cleared; the links already
            // stored in ViewData stay there.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtUniqueIdentifier = null;
            _txtName = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // Clearing the two link fields lets their next build capture fresh Model values and
            // add new click triggers.
            _lnkLastModifiedEvaluationSheetsPerspectiveBoxLink = null;
            _lnkAllEvaluationSheetsPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            // The tools box is cleared together with its cell, so the next cell build creates a
            // new box instead of re-adding the old one.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
    }
}
