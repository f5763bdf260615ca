/*
 * Builds, on first use, the view elements of the boxes row of a management page: 2% and 32% table
 * cells, link-box widgets and the links inside them, each stored in a controller field and tied to
 * a parent element. Each element initializer creates its element only while its field is null, so
 * repeated calls reuse one instance. Cell initializers call the widget initializer and then add
 * the widget as a child, and widget initializers call the link initializer before adding the link.
 * Link initializers attach a click trigger, publish the link in ViewData and pass it with an
 * action key to GetServiceActionConfiguration. InitializeElements runs the page setup in a fixed
 * order, and the three placeholder methods map the current perspective and a key to text, or to
 * null when nothing matches.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;


/// <summary>
/// The view model generated controller class for Relative Evaluation Scale Management
/// </summary>
public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
{

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
	        // The null guard makes the method idempotent. ParentElement reads the options cell
	        // field when the widget is built, so that cell should already be initialized or the
	        // widget gets whatever the field holds at that moment.
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper serves as both HelpText and Title. Title is replaced further
				// down, while HelpText keeps this empty value.
				var sharedValue = new StringValueWrapper("");;
				
				// The constructor argument is the dotted, area-qualified form of the element path,
				// while Id carries only the short path.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = sharedValue,
					Title = sharedValue,
				};
				
				// Create the field lnkCreateBoxLink.
				InitializeCreateBoxLinkElement();

				
				// Assigning a new wrapper changes only Title. HelpText still points to the shared
				// empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				// The link field is filled by InitializeCreateBoxLinkElement just above. Moving
				// this Add before that call would add whatever the field held before, possibly
				// null.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
			}
        }

        /// <summary>
        /// Initializes the lnkCreateBoxLink link
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
	        if (_lnkCreateBoxLink == null)
            {
		        // The same "Create" wrapper is used for help text, title and link text, so all
		        // three show the same string.
		        var sharedValue = new StringValueWrapper("Create");
		        _lnkCreateBoxLink = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.lnkCreateBoxLink")
		        {
			        Controller = this,
			        Id = "lnkCreateBoxLink",
			        HelpText = sharedValue,
			        Title = sharedValue,		
			        Text = sharedValue,
			        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		        };
		        
		        // This only runs when the link text is a format wrapper. Each format value becomes
		        // an object with an empty name, and a value without HasValue becomes an empty
		        // string. For example, values "A" and one unset value give two entries with values
		        // "A" and "".
		        if (_lnkCreateBoxLink.Text is StringFormatValueWrapper) {
			        var sentenceValues = new List<object>();
					var currentText = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in currentText.Values) {
						sentenceValues.Add(new
						{
							name = string.Empty,
							value = value.HasValue ? value.Value : string.Empty,
						});
					}

					// The list is stored as JSON in the element's sentence-values HTML attribute.
					_lnkCreateBoxLink.Attributes[MVCViewElement.SentenceValuesAttributeName] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		        }
		
		        
		        #region onclick trigger
		        // A click redirects to the Create action of EvaluationScaleEdit in this area. The
		        // current URL and page name from the model go along as prevCtxUrl and prevCtxLbl.
		        _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "EvaluationScaleEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument
					{
						Name = "prevCtxUrl",
						Value = Model.CurrentUrl
					},
					new MVCViewArgument
					{
						Name = "prevCtxLbl",
						Value = Model.CurrentPageName
					})
				});
		        #endregion
		        
		        // The link is stored in ViewData under its own Id, so a view can fetch the same
		        // instance by that key.
		        ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
		        // The action key is the controller and action of the redirect target above, given
		        // together with the link.
		        GetServiceActionConfiguration(new List<string>() { "EvaluationScaleEdit.Create" }, _lnkCreateBoxLink);
            }
					        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {			
                // The separator cell has only a width and a parent, and no child elements are
                // attached.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
					Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,

                };
				
            }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {			
                // This cell and the tools cell are 32% wide, and the two separators are 2% each,
                // so the cells shown here take 68% of the row.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
					Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,

                };
				
                // A fresh collection is assigned before the box is added, so the cell has exactly
                // this one child after the first call.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Create the field boxBoxFolders.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // The box field is non-null here because the initializer on the previous line has
                // just run.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				var sharedValue = new StringValueWrapper("");;
				
				// TranslatedTextFunction ignores the folder name and wraps the label, so
				// ("LastModified", "Last Modified") yields "Last Modified".
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = sharedValue,
					Title = sharedValue,
					ReleaseName = "EvaluationManagement",
TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel)),
				};
				
				// Create the field lnkLastModifiedPerspectiveBoxLink.
				InitializeLastModifiedPerspectiveBoxLinkElement();

				
				// Title is replaced after the child link exists, and HelpText stays the shared
				// empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Evaluation Scales Folder List");
				// The last-modified link is the box's only field, and it must come after
				// InitializeLastModifiedPerspectiveBoxLinkElement above.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
			}
        }

        /// <summary>
        /// Initializes the lnkLastModifiedPerspectiveBoxLink link
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
	        if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
		        // As with the Create link, one wrapper supplies help text, title and text.
		        var sharedValue = new StringValueWrapper("Last Modified");
		        _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.lnkLastModifiedPerspectiveBoxLink")
		        {
			        Controller = this,
			        Id = "lnkLastModifiedPerspectiveBoxLink",
			        HelpText = sharedValue,
			        Title = sharedValue,		
			        Text = sharedValue,
			        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		        };
		        
		        // The sentence-values attribute is built only when the text is a format wrapper,
		        // with unset values turned into empty strings.
		        if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper) {
			        var sentenceValues = new List<object>();
					var currentText = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in currentText.Values) {
						sentenceValues.Add(new
						{
							name = string.Empty,
							value = value.HasValue ? value.Value : string.Empty,
						});
					}

					_lnkLastModifiedPerspectiveBoxLink.Attributes[MVCViewElement.SentenceValuesAttributeName] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		        }
		
		        
		        #region onclick trigger
		        
				// A click posts via Ajax to this controller's Folder action while blocking the
				// form. The perspective and init action are turned into strings now, when the
				// trigger is built, so later model changes do not alter the posted arguments. The
				// folder name is fixed as "LastModified".
				_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "RelativeEvaluationScaleManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument
					{
						Name = "perspective",
						Value = new StringValueWrapper(TypeHelper.ToString(Model.CurrentPerspective))
					},
					new MVCViewArgument
					{
						Name = "initAction",
						Value = new StringValueWrapper(TypeHelper.ToString(Model.InitAction))
					},new MVCViewArgument
					{
						Name = "folderName",
						Value = new StringValueWrapper("LastModified")
					})
				});

				#endregion


				// The link is published in ViewData under its Id, the same way as the Create link.
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// The key extends the controller and action with the folder name, matching the
				// folderName argument posted above.
				GetServiceActionConfiguration(new List<string>() {"RelativeEvaluationScaleManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2 element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {			
                // This is the second 2% separator, built the same way as the first one.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
					Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,

                };
				
            }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {			
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
					Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,

                };
				
                // The tools cell gets a new child collection holding only the tools box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Create the field boxBoxTools.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
	        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				var sharedValue = new StringValueWrapper("");;
				
				// Unlike the options and folders boxes, the tools box gets no link initializer
				// call and no fields here.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = sharedValue,
					Title = sharedValue,
				};
				

				
				// Only Title is set, while HelpText keeps the empty shared wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
        }

        /// <summary>
        /// Initializes the view's elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, and then the main form.
            base.InitializeElements();            
			
			//Post initializing main form
            InitializeMainFormElement();
			
            if (this.Model.DisplayAdvancedParams.Value != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			}
			// Grid state and extra folders are applied after the advanced-search flag, and
			// OnAfterInitializeElements runs last, once all elements exist.
			SetGridState();
			AddExtraFolders();
            OnAfterInitializeElements();
        }

		/// <summary>
        /// Handles the perspective value for the page's placeholders, according to the current perspective
        /// </summary>
		/// <param name="key">The placeholder's key</param>
		/// <param name="element">The element to set the name of the context the text is from. Can be null</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Result stays null unless the perspective is LastModified and the key is "GridTitle".
			// For example, key "GridTitle" under LastModified gives "LAST MODIFIED", and any other
			// key gives null.
			IValueWrapper<string> result = null;
			switch(this.Model.CurrentPerspective)
			{
				case RelativeEvaluationScaleManagementPerspectiveEnum.LastModified:
					switch(key)
					{
					
						case "GridTitle":
							result = new StringValueWrapper("LAST MODIFIED");
							// The element is optional. Only when one is passed does it receive the
							// perspective-specific sentence code for the grid title.
							if (element != null){
								element.SetSentenceCode("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.LastModified_GridTitle");
							}
							break;
					}
					break;
			}
			return result;
		}

		/// <summary>
        /// Handles the perspective help text for the page's placeholders, according to the current perspective
        /// </summary>
		/// <param name="key">The placeholder's key</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// For LastModified with "GridTitle" this returns an empty wrapper rather than null,
			// and every other combination returns null.
			IValueWrapper<string> result = null;
			switch(this.Model.CurrentPerspective)
			{
				case RelativeEvaluationScaleManagementPerspectiveEnum.LastModified:
					switch(key)
					{
					
						case "GridTitle":
							result = new StringValueWrapper("");
							break;
					}
					break;
			}
			return result;
		}

		/// <summary>
        /// Handles the perspective tool tip text for the page's placeholders, according to the current perspective
        /// </summary>
		/// <param name="key">The placeholder's key</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// The tool tip follows the same mapping as the help text: an empty wrapper for the
			// LastModified grid title, and null for everything else.
			IValueWrapper<string> result = null;
			switch(this.Model.CurrentPerspective)
			{
				case RelativeEvaluationScaleManagementPerspectiveEnum.LastModified:
					switch(key)
					{
					
						case "GridTitle":
							result = new StringValueWrapper("");
							break;
					}
					break;
			}
			return result;
		}
}
}
