/*
 * Builds part of an import/export page's view tree: a numeric box for the young-group age limit, a
 * validation cell, and a bottom table row whose single cell holds a toolbar with a Cancel link, a
 * Save button and a Close button. Each Initialize...Element method creates its element only when
 * the backing field is still null, so repeated calls reuse the existing element. Parents create
 * their child collection, call the child's initializer, then add the child's field. Children point
 * upward through ParentElement. Several values are lambdas whose evaluation is deferred until the
 * view invokes them. InitializeElements runs the whole build after the base class, and three
 * perspective hooks return null.
 */
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Directory.Controllers;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
  public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel>
  {
		/// <summary>
		/// ParentElement and AssociatedLabel read the cell and label fields at this moment, so
		/// their initializers must run before this one or null is stored in both.
		/// </summary>
		public virtual void InitializeYoungGroupAgeLimitElement()
		{
			if(_nbxYoungGroupAgeLimit == null)
			{
			 
			    // One wrapper instance is shared by HelpText and Title, so both properties refer
			    // to the same object.
			    StringValueWrapper commonPropertyHelpText = new StringValueWrapper(@"");
			    _nbxYoungGroupAgeLimit = new MvcViewNumericBox("Community.Directory.ImportExport.nbxYoungGroupAgeLimit")
				{  
				  Controller = this,  
				  Id = "nbxYoungGroupAgeLimit" , 
				  Name = "nbxYoungGroupAgeLimit" , 
				  ValueNode = (System.Func<INode>)(() => { return this.Model.YoungGroupAgeLimit; }) , 
				  ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2 , 
				  HelpText = commonPropertyHelpText , 
				  Title = commonPropertyHelpText 
				};
				
				
				_nbxYoungGroupAgeLimit.AssociatedLabel = _lblYoungGroupAgeLimitLabel;
				 
				_nbxYoungGroupAgeLimit.MaskType = NumberDataMask.Digits;  
				// The as cast yields null instead of throwing when the model property does not
				// implement INumericValueWrapper.
				_nbxYoungGroupAgeLimit.Value = Model.YoungGroupAgeLimit as INumericValueWrapper; 
				
				// The minimum is copied only when the model defines one; the && chain
				// short-circuits, so a null model property never has MinValue read.
				if(Model.YoungGroupAgeLimit != null && Model.YoungGroupAgeLimit.MinValue != null && Model.YoungGroupAgeLimit.MinValue.HasValue)
				{
				    _nbxYoungGroupAgeLimit.MinValue =  Model.YoungGroupAgeLimit.MinValue;
				}
				
				// Without a model maximum the box falls back to 32767, which is short.MaxValue,
				// the largest value a 16-bit signed short holds.
				if(Model.YoungGroupAgeLimit != null && Model.YoungGroupAgeLimit.MaxValue != null && Model.YoungGroupAgeLimit.MaxValue.HasValue)
				{
				    _nbxYoungGroupAgeLimit.MaxValue =  Model.YoungGroupAgeLimit.MaxValue;
				}
				else
				{
				    _nbxYoungGroupAgeLimit.MaxValue = new ShortValueWrapper((short)32767);
				}
				
				// With the Digits mask and negatives disallowed, a model that sets no bounds
				// yields a box limited to non-negative values up to 32767.
				_nbxYoungGroupAgeLimit.AllowNegativeValues = new BooleanValueWrapper(false);
				
				// A node identifier is attached only when the property exists and is enabled; a
				// disabled property keeps whatever NodeId it already had.
				if(!object.ReferenceEquals(Model.YoungGroupAgeLimit, null))
				{
				    if (Model.YoungGroupAgeLimit.IsEnabled)
				    {
				        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.YoungGroupAgeLimit);
				        nodeIdentifier.Name = "nbxYoungGroupAgeLimit";
				        nodeIdentifier.Label = new StringValueWrapper("Maximum age of a young group (in years)");
				    	// The sentence code repeats the key passed to the MvcViewNumericBox
				    	// constructor, tying the label to the same element.
				    	nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Directory.ImportExport.nbxYoungGroupAgeLimit");
				        Model.YoungGroupAgeLimit.NodeId = nodeIdentifier;
				    }
				}
		    }
		}
		
		/// <summary>
		/// Only creates and parents the validation cell; adding it to the row's Cells is left to
		/// the caller.
		/// </summary>
		public virtual void InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Cell3Element()
		{
			if(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell3 == null)
			{
			    _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell3 = new MVCViewTableCell(null) 
			    { 
			      Controller = this,  
			      Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsYoungGroupFieldSet_tblYoungGroupTable_trRow0_tdCell3" , 
			      CssClass = "Validation" , 
			      ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0 
			    };
			} 
		}
		
		/// <summary>
		/// The row field is assigned before the cell initializer runs, because that initializer
		/// reads it as the cell's ParentElement.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowBottomElement()
		{
			if(_frmMainFormTblMainTableTrRowBottom == null)
			{
			     _frmMainFormTblMainTableTrRowBottom = new MVCViewTableRow(null) 
			     { 
			        Controller = this,  
			        Id = "frmMainForm_tblMainTable_trRowBottom" , 
			        ParentElement = _frmMainFormTblMainTable 
			     };
			        
			     
			     // The collection must exist before the Add below, or the Add would hit a null
			     // Cells.
			     _frmMainFormTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();    
			     
			    InitializeMainFormMainTableRowBottomCell1Element();
			    _frmMainFormTblMainTableTrRowBottom.Cells.Add(_frmMainFormTblMainTableTrRowBottomTdCell1);
		    }
		}
		
		/// <summary>
		/// Same pattern one level down: the cell is assigned first so the toolbar can use it as
		/// parent, and ChildElements is created before the toolbar is added.
		/// </summary>
		public virtual void InitializeMainFormMainTableRowBottomCell1Element()
		{
			if(_frmMainFormTblMainTableTrRowBottomTdCell1 == null)
			{
			    _frmMainFormTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) 
			    { 
			      Controller = this,  
			      Id = "frmMainForm_tblMainTable_trRowBottom_tdCell1" , 
			      ParentElement = _frmMainFormTblMainTableTrRowBottom 
			    };
			     
			     _frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();   
			     
			    this.InitializeToolBarPlaceholderElement();
			    
			    _frmMainFormTblMainTableTrRowBottomTdCell1.ChildElements.Add(_tbToolBarPlaceholder);
			} 
		}
		
		/// <summary>
		/// DefaultSelected and Selected are read from _tbToolBar at creation, so _tbToolBar must
		/// already be set or the member access throws.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderElement()
		{
			if(_tbToolBarPlaceholder == null)
			{
			    _tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
			    {
			      Controller = this,  
			      Id = "tbToolBarPlaceholder" , 
			      CssClass = "ToolBarPlaceHolder" , 
			      ParentElement = _frmMainFormTblMainTableTrRowBottomTdCell1,
			      
			      DefaultSelected = _tbToolBar.DefaultSelected,
			      Selected = _tbToolBar.Selected  
			    };
			    
				_tbToolBarPlaceholder.ReleaseName = "Community";
				
				// The folder name is ignored; the label is returned unchanged as the displayed
				// text.
				_tbToolBarPlaceholder.TranslatedTextFunction = delegate(string folderName, string folderLabel)
				{  
				    return new StringValueWrapper(folderLabel);
				};

			       	// The left side holds only the back link; the right side receives Save then
			       	// Close, in that order.
			       	_tbToolBarPlaceholder.LeftElements = new MVCViewElementCollection(); 
			    
			    this.InitializeToolBarPlaceholderBackElement();
			    _tbToolBarPlaceholder.LeftElements.Add(_tbToolBarPlaceholderLnkBack);
			    
			       	_tbToolBarPlaceholder.RightElements = new MVCViewElementCollection(); 
			    
			    this.InitializeToolBarPlaceholderSaveElement();
			    _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSave);
			    
			    this.InitializeToolBarPlaceholderClosePopUpElement();
			    _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);
			    
				// The hook runs after all three elements are in place, so it sees the complete
				// toolbar.
				OnPageToolBarInitialize(_tbToolBarPlaceholder);
		   }
		}
		
		public virtual void InitializeToolBarPlaceholderSaveElement()
		{
			if(_tbToolBarPlaceholderBtnSave == null)
			{
			    StringValueWrapper commonPropertyHelpText = new StringValueWrapper(@"Save");
			    _tbToolBarPlaceholderBtnSave = new MVCViewButton("Community.Directory.ImportExport.btnSave")
			    {  
			      Controller = this,  
			      Id = "tbToolBarPlaceholder_btnSave" , 
			      CssClass = "btn btn-secondary btn-sm" , 
			      ParentElement = _tbToolBarPlaceholder , 
			      HelpText = commonPropertyHelpText , 
			      Text = commonPropertyHelpText 
			    };
			    
			    // For a format wrapper each value becomes a pair with an empty Key, and a missing
			    // value becomes an empty string; values "3" and none serialize as
			    // [{Key:"",Value:"3"},{Key:"",Value:""}] into data-sentencevalues.
			    if(_tbToolBarPlaceholderBtnSave.Text is StringFormatValueWrapper)
			    {
			        List<object> lstValues = new List<object>();
			        var formatValue = (_tbToolBarPlaceholderBtnSave.Text as StringFormatValueWrapper);
			         
			        foreach (var n in formatValue.Values)
			    	{
			    	    lstValues.Add(new { Key = string.Empty, Value = n.HasValue ? n.Value : string.Empty });
			    	}
			        
			        _tbToolBarPlaceholderBtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
			    }
			    
				// Clicking posts the form by Ajax to this controller's Save action in the current
				// area, with the form blocked while the request runs and not bypassed.
				_tbToolBarPlaceholderBtnSave.OnClick.Add(
				        new MVCViewElementPostBackTrigger()
				        {
				            AreaName = AreaName,
				            ControllerName = ControllerName,
				            BypassFormSubmit = false,
				            ActionName = "Save",
				            UseAjax = true,
				            BlockForm = true 
				        });
				        
				//Configuração das permissões dos botões de acordo com os centros de serviços
				GetServiceActionConfiguration( new string[]{"ImportExport.Save"},  _tbToolBarPlaceholderBtnSave );
			}
		}
		
		public virtual void InitializeToolBarPlaceholderClosePopUpElement()
		{
			if(_tbToolBarPlaceholderBtnClosePopUp == null)
			{
			    StringValueWrapper commonPropertyHelpText = new StringValueWrapper(@"Close");
			    // The lambda below captures this local and is evaluated whenever visibility is
			    // read, not once at build time.
			    ImportExportControllerGenerated currentController = this;
			    _tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Directory.ImportExport.tbToolBar_btnClosePopUp")
			    {  
			      Controller = this,  
			      Id = "tbToolBarPlaceholder_btnClosePopUp" , 
			      IsVisible = new DelegateValueWrapper<bool?>((System.Func<bool?>)(() => { return this.Model.DisplayViewAsPopup.Value.Value || currentController.IsSupportController; })) , 
			      ParentElement = _tbToolBarPlaceholder , HelpText = commonPropertyHelpText , 
			      Text = commonPropertyHelpText 
			    };
			    
			    
			    if(_tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
			    {
			        List<object> lstValues = new List<object>();
			        var formatValue = (_tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper);
			         
			        foreach (var n in formatValue.Values)
			    	{
			    	    lstValues.Add(new { Key = string.Empty, Value = n.HasValue ? n.Value : string.Empty });
			    	}
			        
			        _tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
			    }
			    
				// Closing happens client-side by calling the CloseModalSupportView JavaScript
				// function; no request is posted.
				_tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(
				        new MVCViewElementJavascriptMethodCallTrigger()
				        { 
				            MethodName = "CloseModalSupportView" 
				        }); 
		   }
		}
		
		/// <summary>
		/// OpenInNewWindow is a delegate that always returns false, so the link always opens in the
		/// same window.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderBackElement()
		{
			if(_tbToolBarPlaceholderLnkBack == null)
			{
			    _tbToolBarPlaceholderLnkBack = new MVCViewLink("Community.Directory.ImportExport.nullCancel")
			    { 
			      Controller = this,  
			      Id = "tbToolBarPlaceholder_lnkBack" , 
			      CssClass = "LinkBack" , 
			      ParentElement = _tbToolBarPlaceholder , 
			      Text = new StringValueWrapper(@"Cancel"),
			      OpenInNewWindow = new DelegateValueWrapper<bool>((System.Func<bool>)(() => { return false; }))
			    };
			    
			    
			    // Same serialization as the Save button; it applies only when Text is a format
			    // wrapper.
			    if(_tbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
			    {
			        List<object> lstValues = new List<object>();
			        var formatValue = (_tbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper);
			         
			        foreach (var n in formatValue.Values)
			    	{
			    	    lstValues.Add(new { Key = string.Empty, Value = n.HasValue ? n.Value : string.Empty });
			    	}
			        
			        _tbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstValues);
			    }
			    
				_tbToolBarPlaceholderLnkBack.OnClick.Add(
				        new MVCViewElementRedirectToRefererTrigger()
				        {
				            Controller = this,
				            Referer = delegate()
				            {  
				                // PreviousContextUrl is read when the trigger evaluates Referer,
				                // so changes made to the model after build time are picked up.
				                return this.Model.PreviousContextUrl;
				            }
				        });
		   }
		}
		
		/// <summary>
		/// Base elements are built first, then the main form, then the hook, so an
		/// OnAfterInitializeElements override can reach every element built here.
		/// </summary>
		public override void InitializeElements()
		{ 
		  base.InitializeElements();

		  InitializeMainFormElement();
		  
		  //Add custom code after initialize module
		  OnAfterInitializeElements();
		} 
		
		/// <summary>
		/// The switch has only a default branch, so the result is null for every perspective unless
		/// a subclass overrides this method.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
		    IValueWrapper<string> result = null;
		    switch (Model.CurrentPerspective)
		    {
		        default:
		            break;
		    }
		    return result;
		}
		/// <summary>
		/// Likewise returns null for every perspective unless overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
		    IValueWrapper<string> result = null;
		    switch (Model.CurrentPerspective)
		    {
		        default:
		            break;
		    }
		    return result;
		}
		
		/// <summary>
		/// Likewise returns null for every perspective unless overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
		    IValueWrapper<string> result = null;
		    switch (Model.CurrentPerspective)
		    {
		        default:
 		            break;
		    }
		    return result;
		}
	}
}
