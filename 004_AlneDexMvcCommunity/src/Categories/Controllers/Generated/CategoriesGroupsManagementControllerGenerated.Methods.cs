/*
 * Builds part of the view element tree for a page that manages category groups, creating each
 * element only on first request. The parts are a paging-style link on the query result grid, a
 * separator row in the middle form, and the bottom row that holds a table of link boxes. Each
 * initializer tests its backing field for null, creates the element with Controller set to this
 * and a ParentElement taken from another field, then calls its children's initializers and adds
 * the fields they fill to its own Cells or ChildElements. The fields are the state these methods
 * share, and the null guard makes a second call on the same controller do nothing. Links get click
 * triggers that either post an Ajax call back to this controller or redirect to another
 * controller's action, and then register the matching action key through
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Categories;
using AlneDex.Mvc.Community.Categories.Controllers;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Session;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Translation;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using XmlRendering = Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering.Xml;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
	{							
		#region Methods


		#region InitializeCustomQueryResultGridLinkChangePagingStyleElement

		/// <summary>
		/// Creates the grid's "Change paging style" link and its Ajax trigger. Model must be
		/// populated before this runs, because several argument values are read from Model here,
		/// including Model.SearchCriteria.Value.OrderParam, which throws if SearchCriteria.Value is
		/// null. Those values are captured once as strings, so a later change to Model does not
		/// reach the link.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
		    // Because of this guard, only the first call builds the link, and the trigger keeps
		    // the Model values read during that call.
		    if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
		    {
		    	var staticCustomQueryResultGridLnkLinkChangePagingStyleHelpTextWrapper = new StringValueWrapper("Change paging style");
		    	// Title, Text and HelpText all read "Change paging style", and Title and Text
		    	// share the same wrapper object, so changing one wrapper's value changes both.
		    	var staticCustomQueryResultGridLnkLinkChangePagingStyleTitleWrapper = new StringValueWrapper("Change paging style");

		        _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
		        {									
		            Controller = this,
		        			
		            Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
		        			
		            IsVisible = new DelegateValueWrapper<bool?>(() => true),
		        			
		            ParentElement = _grdCustomQueryResultGrid,
		        			
		            HelpText = staticCustomQueryResultGridLnkLinkChangePagingStyleHelpTextWrapper,
		        			
		            Title = staticCustomQueryResultGridLnkLinkChangePagingStyleTitleWrapper,
		        			
		            Text = staticCustomQueryResultGridLnkLinkChangePagingStyleTitleWrapper,
		        			
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		        };
								
				// Only a format wrapper carries separate values, so only that kind of text gets
				// the data-sentencevalues attribute; with the plain string wrapper assigned above,
				// the attribute is skipped.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
                        					
					var textStringFormatValueWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					
					// Each format value becomes an object with an empty key, and an unset value
					// becomes an empty string; for example, values "3" and unset give
					// [{key:"",value:"3"},{key:"",value:""}] before serialization.
					foreach (IValueWrapper<string> value in textStringFormatValueWrapper.Values)
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });					
						
					// Uses the attribute-specific serializer so the JSON can sit inside an HTML
					// attribute value.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
		    	//Triggers
		    		
		    	var trigger7 = new MVCViewElementCallActionTrigger
		    	{
		    		AreaName = AREA_NAME,
		    		ControllerName = "CategoriesGroupsManagement",
		    		ActionName = "ChangePagingStyle",
		    		UseAjax = true,
		    		BlockForm = true,
		    		Method = HttpVerbs.Post,
		    		Arguments = new MVCViewArgumentCollection(
		                   
		                    new MVCViewArgument
		                   {
		                       Name = "perspective",
		                       Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "initAction",
		                       Value = new StringValueWrapper(Model.InitAction.ToString())
		                   },		                   
		                   new MVCViewArgument
		                   {
		                       Name = "allWords2Search",
		                       Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced }
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "pageNumber",
		                       Value = new StringValueWrapper(Model.PageNumber.ToString())
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "startIndex",
		                       Value = new StringValueWrapper(Model.StartIndex.ToString())
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "endIndex",
		                       Value = new StringValueWrapper(Model.EndIndex.ToString())
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "currentPagingStyle",
		                       Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "displayAdvancedParams",
		                       Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
		                       AvoidEncode = true
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "orderParam",
		                       Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
		                   },		                   
		                    new MVCViewArgument
		                   {
		                       Name = "searchExecuted",
		                       Value = new StringValueWrapper(Model.SearchExecuted.ToString())
		                   },		                   
		                   new MVCViewArgument
		                   {
		                       Name = "name",
		                       Value = new MVCViewFormElementArgumentValue{ Element = () => _txtName }
		                   }	                    
		            )
		    	};
		    	// The trigger posts by Ajax to ChangePagingStyle with BlockForm on. Most arguments
		    	// are string snapshots of Model. The two text boxes are given as lambdas, so
		    	// _txtAllWords2SearchAdvanced and _txtName are looked up only when the argument is
		    	// resolved, and they may be created after this method. displayAdvancedParams is a
		    	// jQuery expression sent as a literal with encoding and commas suppressed, so its
		    	// value depends on whether the advanced-parameters row is visible in the page.
		    	_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(trigger7);
		    				
				// The key names the same controller and action that the trigger calls, so renaming
				// the action means updating both.
				GetServiceActionConfiguration(new[] { "CategoriesGroupsManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);		
		   	}			
		}

		#endregion
				

		#region InitializeMainTableRowMiddleCell1FormFormSeparator2Element

        /// <summary>
        /// Adds the second separator row to the middle form table. Its parent is read from
        /// _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so if that table is built later,
        /// ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
		        			
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
		        };
					
				// The Cells collection has to exist before anything is added. The child cell's
				// initializer runs after this row's field is set, so the cell's ParentElement
				// points at this row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element

        /// <summary>
        /// A leaf cell with no child elements; it only carries the FormSeparator CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
		    if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
		    {
		        _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
		        			
		            CssClass = "FormSeparator",
		        			
		            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
		         };
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowBottomElement

        /// <summary>
        /// Starts the bottom section, a chain of row, cell, links table and boxes row, ending in
        /// the cells that hold the link boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
		{
		    if (_tblMainTableTrRowBottom == null)
		    {
		        _tblMainTableTrRowBottom = new MVCViewTableRow
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowBottom",
		        			
		            ParentElement = _tblMainTable
		        };
					
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				
				// The child is built and then added, and adding before building would put a null
				// into Cells. The same build-then-add pattern runs through the rest of this chain.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowBottomCell1Element

        public virtual void InitializeMainTableRowBottomCell1Element()
		{
		    if (_tblMainTableTrRowBottomTdCell1 == null)
		    {
		        _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowBottom_tdCell1",
		        			
		            ParentElement = _tblMainTableTrRowBottom
		        };
					
				// A cell holds general elements, so it uses ChildElements rather than Cells.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowBottomCell1FormElement

        /// <summary>
        /// A nested table with the LinksContainer class. Its boxes row goes into ChildElements, not
        /// into a row-specific collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
		    if (_tblMainTableTrRowBottomTdCell1TblForm == null)
		    {
		        _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
		        			
		            CssClass = "LinksContainer",
		        			
		            ParentElement = _tblMainTableTrRowBottomTdCell1
		        };
					
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowBottomCell1FormBoxesElement

        /// <summary>
        /// Builds the row of boxes. The order of the Add calls sets the column order: options box,
        /// separator, folders box, separator, tools box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
		    if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
		    {
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
		        			
		            ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
		        };
					
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				
				// Each initializer runs just before its field is added, so no null reaches Cells.
				// Swapping two pairs swaps those columns on the page.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement

        /// <summary>
        /// Cell for the options box, with its width fixed at 32% of the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
		    if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
		    {
		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
		        {
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
		        			
		            Width = new Unit("32%"),
		        			
		            ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		        };
					
				// The box widget goes into ChildElements only after its own initializer has filled
				// the field.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement

        /// <summary>
        /// Builds the "Options" link box and fills it with the Create, Activate, Deactivate and
        /// Delete links, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
		    if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
		    {
		    	var staticDynamicResult2HelpTextWrapper = new StringValueWrapper("");
		    	// The widget starts with an empty title and help text. The title is replaced below
		    	// once the links exist, while the help text stays empty.
		    	var staticDynamicResult2TitleWrapper = new StringValueWrapper("");

		        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
		        {									
		            Controller = this,
		        			
		            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
		        			
		            ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
		        			
		            HelpText = staticDynamicResult2HelpTextWrapper,
		        			
		            Title = staticDynamicResult2TitleWrapper
		        };
				
				
				// Each link initializer is null-guarded, so if a link was already built by another
				// call, that same instance is the one added to Fields.
				InitializeCreateBoxLinkElement();
				InitializeActivateBoxLinkElement();
				InitializeDeactivateBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				// This replaces the empty title wrapper set in the initializer with a new
				// "Options" wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
				// The order of the Fields.Add calls is the order of the links in the box.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);		        	
		   	}
		}

		#endregion
		
		
		#region InitializeCreateBoxLinkElement

        /// <summary>
        /// Creates the Create link. Unlike the grid link, it gets no ParentElement; it is placed by
        /// being added to the options box's Fields.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
		{
		    if (_lnkCreateBoxLink == null)
		    {
		    	var staticCreateBoxLinkHelpTextWrapper = new StringValueWrapper("Create");
		    	// As with the grid link, one wrapper serves as both Title and Text, and a separate
		    	// wrapper holds the same words for HelpText.
		    	var staticCreateBoxLinkTitleWrapper = new StringValueWrapper("Create");

		        _lnkCreateBoxLink = new MVCViewLink("Community.Categories.CategoriesGroupsManagement.lnkCreateBoxLink")
		        {									
		            Controller = this,
		        			
		            Id = "lnkCreateBoxLink",
		        			
		            HelpText = staticCreateBoxLinkHelpTextWrapper,
		        			
		            Title = staticCreateBoxLinkTitleWrapper,
		        			
		            Text = staticCreateBoxLinkTitleWrapper,
		        			
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
		        };
								
				// With the plain string wrapper assigned above, this branch is skipped and no
				// data-sentencevalues attribute is written.
				if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
                        					
					var textStringFormatValueWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> value in textStringFormatValueWrapper.Values)
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });					
						
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
		    	//Triggers
		    		
		    	var trigger18 = 
		    		new MVCViewElementRedirectToActionTrigger
		    		{
		    			Controller = this,		    			 
		    			AreaName = AREA_NAME,
		    			ControllerName = "CategoriesGroupEdit",
		    			ActionName = "Create",
		    			Arguments = new MVCViewArgumentCollection(		    			
		                    new MVCViewArgument
		                    {		                       
								Name = "prevCtxUrl",
		                       	Value = Model.CurrentUrl
		                    },		                    
		                    new MVCViewArgument
		                    {		                       
								Name = "prevCtxLbl",
		                       	Value = Model.CurrentPageName
		                    } 		    				 
		    			)
		    		};
		    	// The redirect trigger sends the user to CategoriesGroupEdit.Create with
		    	// prevCtxUrl and prevCtxLbl, taken from Model.CurrentUrl and Model.CurrentPageName
		    	// when this method runs.
		    	_lnkCreateBoxLink.OnClick.Add(trigger18);
				// Also stored in ViewData under the link's Id, so views can reach it by that key
				// as well as through the box.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
				
				// The key matches the redirect target, CategoriesGroupEdit.Create, not an action
				// on this controller.
				GetServiceActionConfiguration(new[] { "CategoriesGroupEdit.Create" }, _lnkCreateBoxLink);		
		   	}			
		}

		#endregion
				
		#endregion
	}
}
