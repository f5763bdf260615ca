/*
 * Builds, on demand, the view-element tree for part of a planned-acquisition search form: a yes/no
 * radio group bound to Model.SVType, the cells of form rows 4 and 5, a search button that posts
 * back over Ajax, a blank spacer row and a tip row whose visibility follows the model. Each
 * Initialize method creates its element only while its backing field is null. It sets Controller,
 * Id, CSS class and ParentElement, runs its children's initializers and adds them to its Cells or
 * ChildElements in order, then registers itself by name through AddViewElementInstance.
 * ParentElement reads the parent field when the child is constructed, so a parent must be assigned
 * before its children are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Serialization;

    using AlneDex.BLTemplate.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enumerators;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enumerators;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common.Enumerators;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.Common.Enumerators;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enumerators;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    #endregion
    
	/// <summary>
	/// Class to control the 'PartialViews/SearchPlannedAcquisitions' MVC View
	/// </summary>
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region View Element Initialization
		
		#region Type Skeleton
		public virtual void InitializeTypeElement()
		{   
			// The null guard makes repeated calls do nothing, so the radio group is built and
			// registered once per controller instance.
			if (_rdbgType == null)
			{
				//Static expression evaluation field declaration.
				var nullHelpTextStringValueWrapper = new StringValueWrapper("");
				
				
				// ValueNode is a lambda, so the bound node is read from Model each time it is
				// needed. The one empty wrapper is shared by HelpText and Title. The parent cell
				// _tblFormTableTrRow4TdCell2 is read at this point and must already be set to be
				// linked.
				_rdbgType = new MVCViewRadioButtonGroup("BusinessLine.Tendering.SearchPlannedAcquisitions.rdbgTypeFalseText") { Controller = this, Id = "rdbgType", Name = "rdbgType", ValueNode = () => Model.SVType, IsEnabled = Model.SVType.IsEnabled, ParentElement = _tblFormTableTrRow4TdCell2, HelpText = nullHelpTextStringValueWrapper, Title = nullHelpTextStringValueWrapper };
				// The two literal texts and the two resource keys are passed in the same order, so
				// the first text pairs with the key ending in TrueText and the second with the key
				// ending in FalseText.
				_rdbgType.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgType, Model.SVType, new StringValueWrapper("From Procedure."), new StringValueWrapper("All."), "BusinessLine.Tendering.SearchPlannedAcquisitions.rdbgTypeTrueText", "BusinessLine.Tendering.SearchPlannedAcquisitions.rdbgTypeFalseText");
				
				// The node identifier is attached only when the model node exists and is enabled;
				// otherwise Model.SVType.NodeId is left as it was.
				if(!ReferenceEquals(Model.SVType, null) && Model.SVType.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.SVType);
					identifier.Name = "rdbgType";
					Model.SVType.NodeId = identifier;
				}
				
				// The registration name is "Type", not the element Id "rdbgType", so lookups
				// through the registry must use "Type".
				AddViewElementInstance("Type", _rdbgType);
			}
		}
		
		#endregion
		#region FormTableRow4Cell3 Skeleton
		public virtual void InitializeFormTableRow4Cell3Element()
		{   
			if (_tblFormTableTrRow4TdCell3 == null)
			{
				
				
				
				// This Validation cell is built with no children, so it renders as an empty third
				// column of row 4.
				_tblFormTableTrRow4TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow4_tdCell3", CssClass = "Validation", ParentElement = _tblFormTableTrRow4 };
				
				AddViewElementInstance("FormTableRow4Cell3", _tblFormTableTrRow4TdCell3);
			}
		}
		
		#endregion
		#region FormTableRow5 Skeleton
		public virtual void InitializeFormTableRow5Element()
		{   
			if (_tblFormTableTrRow5 == null)
			{
				
				
				
				// The row is assigned before its cell initializers run, because each cell copies
				// _tblFormTableTrRow5 into its ParentElement when constructed.
				_tblFormTableTrRow5 = new MVCViewTableRow(null) { Controller = this, Id = "tblFormTable_trRow5", ParentElement = _tblFormTable };
				_tblFormTableTrRow5.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order 1, 2, 3, matching the Label, Field and Validation
				// columns. Each Add follows its initializer, so the field it reads is already set,
				// unless an override leaves it null.
				InitializeFormTableRow5Cell1Element();
				_tblFormTableTrRow5.Cells.Add(_tblFormTableTrRow5TdCell1);
				InitializeFormTableRow5Cell2Element();
				_tblFormTableTrRow5.Cells.Add(_tblFormTableTrRow5TdCell2);
				InitializeFormTableRow5Cell3Element();
				_tblFormTableTrRow5.Cells.Add(_tblFormTableTrRow5TdCell3);
				
				AddViewElementInstance("FormTableRow5", _tblFormTableTrRow5);
			}
		}
		#region FormTableRow5Cell1 Skeleton
		public virtual void InitializeFormTableRow5Cell1Element()
		{   
			if (_tblFormTableTrRow5TdCell1 == null)
			{
				
				
				
				_tblFormTableTrRow5TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow5_tdCell1", CssClass = "Label", ParentElement = _tblFormTableTrRow5 };
				
				AddViewElementInstance("FormTableRow5Cell1", _tblFormTableTrRow5TdCell1);
			}
		}
		
		#endregion
		#region FormTableRow5Cell2 Skeleton
		public virtual void InitializeFormTableRow5Cell2Element()
		{   
			if (_tblFormTableTrRow5TdCell2 == null)
			{
				
				
				
				_tblFormTableTrRow5TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow5_tdCell2", CssClass = "Field", ParentElement = _tblFormTableTrRow5 };
				
				AddViewElementInstance("FormTableRow5Cell2", _tblFormTableTrRow5TdCell2);
			}
		}
		
		#endregion
		#region FormTableRow5Cell3 Skeleton
		public virtual void InitializeFormTableRow5Cell3Element()
		{   
			if (_tblFormTableTrRow5TdCell3 == null)
			{
				
				
				
				_tblFormTableTrRow5TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trRow5_tdCell3", CssClass = "Validation", ParentElement = _tblFormTableTrRow5 };
				// The Validation column of row 5 holds the search button container rather than
				// validation output.
				_tblFormTableTrRow5TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchButtonsElement();
				_tblFormTableTrRow5TdCell3.ChildElements.Add(_divSearchButtons);
				
				AddViewElementInstance("FormTableRow5Cell3", _tblFormTableTrRow5TdCell3);
			}
		}
		#region SearchButtons Skeleton
		public virtual void InitializeSearchButtonsElement()
		{   
			if (_divSearchButtons == null)
			{
				
				
				
				// The div is assigned before its button is built, so the button's ParentElement
				// refers to this div.
				_divSearchButtons = new MVCViewDiv(null) { Controller = this, Id = "divSearchButtons", CssClass = "FenlalioButtonLine", ParentElement = _tblFormTableTrRow5TdCell3 };
				_divSearchButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchAcquisitionElement();
				_divSearchButtons.ChildElements.Add(_btnSearchAcquisition);
				
				AddViewElementInstance("SearchButtons", _divSearchButtons);
			}
		}
		#region SearchAcquisition Skeleton
		public virtual void InitializeSearchAcquisitionElement()
		{   
			if (_btnSearchAcquisition == null)
			{
				//Static expression evaluation field declaration.
				var tooltipStringValueWrapper = new StringValueWrapper("Search");
				
				_btnSearchAcquisition = new MVCViewButton("BusinessLine.Tendering.SearchPlannedAcquisitions.btnSearchAcquisition") { Controller = this, Id = "btnSearchAcquisition", CssClass = "ModalDialogBlueButton", ParentElement = _divSearchButtons, HelpText = tooltipStringValueWrapper, Title = tooltipStringValueWrapper, Text = tooltipStringValueWrapper };
				// The Text check below runs after this call, so it sees whatever Text holds once
				// the data store setup returns.
				InitializeDataStore_btnSearchAcquisition();
				// This branch runs only when Text is a StringFormatValueWrapper. Its format values
				// are then exposed to the client as JSON in the data-sentencevalues attribute.
				if (_btnSearchAcquisition.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>(); 
					StringFormatValueWrapper aux_btnSearchAcquisition = _btnSearchAcquisition.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> auxValue in aux_btnSearchAcquisition.Values)
					{
						// Each value becomes an object with an empty applicationGroup and its
						// value as key. A missing value gives an empty key: values "A" and an
						// unset wrapper yield
						// [{applicationGroup:"",key:"A"},{applicationGroup:"",key:""}].
						sentenceValues.Add(new {applicationGroup = string.Empty, key=  auxValue.HasValue ? auxValue.Value : string.Empty});
					}
					
					_btnSearchAcquisition.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}	
				
				// A click posts to the SearchAcquisition action of this controller's area and
				// controller over Ajax. The form is submitted with the request (BypassFormSubmit
				// is false) and blocked while it is pending.
				_btnSearchAcquisition.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SearchAcquisition", UseAjax = true, BlockForm = true });
				// Configuration for the "SearchPlannedAcquisitionsSupport.SearchAcquisition"
				// service action is applied to the button after its click trigger is in place,
				// just before registration.
				GetServiceActionConfiguration(new string[] { "SearchPlannedAcquisitionsSupport.SearchAcquisition" }, _btnSearchAcquisition);
				AddViewElementInstance("SearchAcquisition", _btnSearchAcquisition);
			}
		}
		
		#endregion
		
		#endregion
		
		#endregion
		
		#endregion
		#region FormTableBlankRow0 Skeleton
		public virtual void InitializeFormTableBlankRow0Element()
		{   
			if (_tblFormTableTrBlankRow0 == null)
			{
				
				
				
				// Like row 5, the spacer row is assigned before its single cell is built so that
				// the cell gets a non-null parent.
				_tblFormTableTrBlankRow0 = new MVCViewTableRow(null) { Controller = this, Id = "tblFormTable_trBlankRow0", ParentElement = _tblFormTable };
				_tblFormTableTrBlankRow0.Cells = new MVCViewTableCellCollection();
				InitializeFormTableBlankRow0BlankCell0Element();
				_tblFormTableTrBlankRow0.Cells.Add(_tblFormTableTrBlankRow0TdBlankCell0);
				
				AddViewElementInstance("FormTableBlankRow0", _tblFormTableTrBlankRow0);
			}
		}
		#region FormTableBlankRow0BlankCell0 Skeleton
		public virtual void InitializeFormTableBlankRow0BlankCell0Element()
		{   
			if (_tblFormTableTrBlankRow0TdBlankCell0 == null)
			{
				
				
				
				// A column span of 3 lets one cell cover the Label, Field and Validation columns
				// that rows such as row 5 fill separately.
				_tblFormTableTrBlankRow0TdBlankCell0 = new MVCViewTableCell(null) { Controller = this, Id = "tblFormTable_trBlankRow0_tdBlankCell0", ParentElement = _tblFormTableTrBlankRow0, ColumnSpan = new IntValueWrapper(3) };
				_tblFormTableTrBlankRow0TdBlankCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeFormTableBlankRow0BlankCell0BlankLabel0Element();
					
					_tblFormTableTrBlankRow0TdBlankCell0.ChildElements.Add(_tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0);
				// This sets the same span of 3 again after the label child is added, so the cell
				// ends with ColumnSpan 3 either way.
				_tblFormTableTrBlankRow0TdBlankCell0.ColumnSpan = new IntValueWrapper(3);
				
				
				AddViewElementInstance("FormTableBlankRow0BlankCell0", _tblFormTableTrBlankRow0TdBlankCell0);
			}
		}
		#region FormTableBlankRow0BlankCell0BlankLabel0 Skeleton
		public virtual void InitializeFormTableBlankRow0BlankCell0BlankLabel0Element()
		{   
			if (_tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0 == null)
			{
				
				
				
				_tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0 = new MVCViewSpan(null) { Controller = this, Id = "tblFormTable_trBlankRow0_tdBlankCell0_spnBlankLabel0", ParentElement = _tblFormTableTrBlankRow0TdBlankCell0 };
				// The empty text makes the span render with no content, so the row acts only as
				// vertical spacing.
				_tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0.Text = new StringValueWrapper("");
				// With the plain StringValueWrapper assigned just above, this check depends only
				// on that wrapper's type. When it is a StringFormatValueWrapper, the values are
				// serialized as for the search button.
				if (_tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>(); 
					StringFormatValueWrapper aux__tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0 = _tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> auxValue in aux__tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0.Values)
					{
						sentenceValues.Add(new {applicationGroup = string.Empty, key=  auxValue.HasValue ? auxValue.Value : string.Empty});
					}
					
					_tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}	
				
				
				AddViewElementInstance("FormTableBlankRow0BlankCell0BlankLabel0", _tblFormTableTrBlankRow0TdBlankCell0SpnBlankLabel0);
			}
		}
		
		#endregion
		
		#endregion
		
		#endregion
		#region FormTableRow7 Skeleton
		public virtual void InitializeFormTableRow7Element()
		{   
			if (_tblFormTableTrRow7 == null)
			{
				
				
				
				// IsVisible is a delegate, so visibility is worked out from the model whenever it
				// is read rather than fixed at construction. The row shows only when the tip
				// flag's inner value is true and the tip text node is visible. The && skips the
				// IsVisible read when the flag is false.
				_tblFormTableTrRow7 = new MVCViewTableRow(null) { Controller = this, Id = "tblFormTable_trRow7", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SVShowTipMessage.Value.Value && Model.SVTipPlannedAcquisitionsText.IsVisible), ParentElement = _tblFormTable };
				_tblFormTableTrRow7.Cells = new MVCViewTableCellCollection();
				// Row 7 has a single cell, Cell0. Unlike the spacer row, no column span is set
				// here.
				InitializeFormTableRow7Cell0Element();
				_tblFormTableTrRow7.Cells.Add(_tblFormTableTrRow7TdCell0);
				
				AddViewElementInstance("FormTableRow7", _tblFormTableTrRow7);
			}
		}
		
		#endregion
		#endregion
		
	}
}
