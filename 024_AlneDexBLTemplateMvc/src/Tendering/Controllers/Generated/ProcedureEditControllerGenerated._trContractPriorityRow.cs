/*
 * Builds, on first request, the view elements for the contract scope select, the contract scope
 * third cell and the contract priority table row with its label and field cells. Each Initialize
 * method does nothing if its field is already set; otherwise it constructs the element, stores it
 * in the field and registers it under a key with AddViewElementInstance. The row method sets its
 * field before calling the cell methods, and each cell sets its own field before building its
 * child, because children take their ParentElement from those fields. Calling a child method
 * before its parent means it reads a parent field that may still be null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::AlneDex.ProcurementProcedureDocuments.MetaModel;
using global::AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using global::AlneDex.BusinessItemLibrary.MVC;
using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Row for contract priority; its three cells are added in the order of the cell fields
		/// below.
		/// </summary>
		protected MVCViewTableRow _trContractPriorityRow;
		protected MVCViewTableCell _trContractPriorityRowTdCell1;
		protected MVCViewLabel _lblContractPriorityGen;
		protected MVCViewTableCell _trContractPriorityRowTdCell2;
		protected MVCViewSelect _selContractPriorityP2Gen;
		protected MVCViewTableCell _trContractPriorityRowTdCell3;
		public virtual void InitializeContractScopeP2GenElement()
		{
			if(_selContractScopeP2Gen == null)
			{
				// One empty wrapper serves as both the help text and the title of the select.
				StringValueWrapper _tooltipText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				var _tooltipTitle = _tooltipText;
				// This local shadows the field of the same name, so the field is assigned through
				// this once construction is done. Options come from Model.ContractScopes. Each
				// option's value is the scope's integer code and its text is the scope's string
				// form. An option is selected only when the dossier has a scope equal to it, so
				// with no scope set none is selected. Every item must hold a scope, since its
				// inner Value is read without a check.
				var _selContractScopeP2Gen = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selContractScopeP2Gen")
{ 
			    Controller = this, 
			    Id = "selContractScopeP2Gen", 
			    Name = "selContractScopeP2Gen", 
			    ValueNode = () => this.Model.CurrentDossier.Value.ContractScope,
			    
			    
			    ParentElement = _trContractScopeRowTdCell2, 
			    HelpText = _tooltipText, 
			    Title = _tooltipTitle,
			    LoadMSDropdownScript = false, 
				DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, 
			    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ContractScopeValueNode, global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractScopeDataContract?>(this.Model.ContractScopes
            , itemContractScope => new MVCViewOption("Marketplace.Tendering.ContractScope." +itemContractScope.Value.ToString()) { Text = new StringValueWrapper(itemContractScope.Value.ToString()), Value = new StringValueWrapper(((int)itemContractScope.Value.Value).ToString()), Selected = this.Model.CurrentDossier.Value.ContractScope.HasValue? this.Model.CurrentDossier.Value.ContractScope.Value.Equals(itemContractScope.Value) : false
                 }
            )
 };
				this._selContractScopeP2Gen = _selContractScopeP2Gen;
				
	// Registers the screen code that prefixes each option key; AddIfNew keeps it from being listed
	// twice.
	IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ContractScope");
	// The node gets an identifier named after the select only when the dossier exists and the node
	// is present and enabled; otherwise its NodeId is left as it was.
	if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ContractScope != null && Model.CurrentDossier.Value.ContractScope.IsEnabled){
	    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ContractScope);
		nodeId.Name = "selContractScopeP2Gen";
		Model.CurrentDossier.Value.ContractScope.NodeId = nodeId;
	}
				
AddViewElementInstance("ContractScopeP2Gen", _selContractScopeP2Gen);
			}
		}




		public virtual void InitializeContractScopeRowCell3Element()
		{
			if(_trContractScopeRowTdCell3 == null)
			{
				// Third cell of the contract scope row, with the Validation CSS class. Its parent
				// is read from the row field, so the row must be initialized first.
				var _trContractScopeRowTdCell3 = new MVCViewTableCell()
{ 
			    Controller = this, 
			    Id = "trContractScopeRow_tdCell3", 
			    CssClass = "Validation", 
			    ParentElement = _trContractScopeRow
 };
				this._trContractScopeRowTdCell3 = _trContractScopeRowTdCell3;
AddViewElementInstance("ContractScopeRowCell3", _trContractScopeRowTdCell3);
			}
		}




		public virtual void InitializeContractPriorityRowElement()
		{
			if(_trContractPriorityRow == null)
			{
				// Visibility is wrapped in a delegate, so it follows ContractPriority.IsVisible
				// each time it is read instead of being fixed at construction.
				var _trContractPriorityRow = new MVCViewTableRow()
{ 
			    Controller = this, 
			    Id = "trContractPriorityRow", 
			    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.ContractPriority.IsVisible), 
			    ParentElement = _tblIdentificationTable
 };
				// Stored before the cells are built, because each cell takes this field as its
				// ParentElement.
				this._trContractPriorityRow = _trContractPriorityRow;
				// Each cell method is called just before its cell is added, so the collection
				// holds cell 1, cell 2 and cell 3 in that order.
				_trContractPriorityRow.Cells = new MVCViewTableCellCollection();
		InitializeContractPriorityRowCell1Element();
            _trContractPriorityRow.Cells.Add(_trContractPriorityRowTdCell1);
		InitializeContractPriorityRowCell2Element();
            _trContractPriorityRow.Cells.Add(_trContractPriorityRowTdCell2);
		InitializeContractPriorityRowCell3Element();
            _trContractPriorityRow.Cells.Add(_trContractPriorityRowTdCell3);
AddViewElementInstance("ContractPriorityRow", _trContractPriorityRow);
			}
		}
		public virtual void InitializeContractPriorityRowCell1Element()
		{
			if(_trContractPriorityRowTdCell1 == null)
			{
				var _trContractPriorityRowTdCell1 = new MVCViewTableCell()
{ 
			    Controller = this, 
			    Id = "trContractPriorityRow_tdCell1", 
			    CssClass = "Label", 
			    ParentElement = _trContractPriorityRow
 };
				this._trContractPriorityRowTdCell1 = _trContractPriorityRowTdCell1;
				_trContractPriorityRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeContractPriorityGenElement();
            _trContractPriorityRowTdCell1.ChildElements.Add(_lblContractPriorityGen);
AddViewElementInstance("ContractPriorityRowCell1", _trContractPriorityRowTdCell1);
			}
		}
		public virtual void InitializeContractPriorityGenElement()
		{
			if(_lblContractPriorityGen == null)
			{
				// The same wrapper serves as the tooltip, the title and the label text.
				StringValueWrapper _tooltipText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Priority");
				var _tooltipTitle = _tooltipText;
				var _lblContractPriorityGenText = _tooltipText;
				var _lblContractPriorityGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblContractPriorityGen")
{ 
			    Controller = this, 
			    Id = "lblContractPriorityGen", 
			    
			    
			    ParentElement = _trContractPriorityRowTdCell1, 
			    HelpText = _tooltipText, 
			    Title = _tooltipTitle,
			    Text = _lblContractPriorityGenText
 };
				//Sentence args
				if (_lblContractPriorityGen.Text is StringFormatValueWrapper)
				{
					// For a formatted label, each format value becomes an entry with an empty
					// SFAttr, and a missing value becomes an empty string. For example, values "A"
					// and a missing one give [{SFAttr:"",SFVal:"A"},{SFAttr:"",SFVal:""}], which
					// is serialized into the data-sentencevalues attribute.
					var sentenceValues = new List<object>();
					var format = _lblContractPriorityGen.Text as StringFormatValueWrapper;
					foreach(var value in format.Values)
						sentenceValues.Add(new { SFAttr = "", SFVal = value.HasValue ? value.Value : "" });
					_lblContractPriorityGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// The field receives the label only after its sentence attribute has been set.
				this._lblContractPriorityGen = _lblContractPriorityGen;
AddViewElementInstance("ContractPriorityGen", _lblContractPriorityGen);
			}
		}





		public virtual void InitializeContractPriorityRowCell2Element()
		{
			if(_trContractPriorityRowTdCell2 == null)
			{
				var _trContractPriorityRowTdCell2 = new MVCViewTableCell()
{ 
			    Controller = this, 
			    Id = "trContractPriorityRow_tdCell2", 
			    CssClass = "Field", 
			    ParentElement = _trContractPriorityRow
 };
				// Stored before the select is built so that the select can take this cell as its
				// parent.
				this._trContractPriorityRowTdCell2 = _trContractPriorityRowTdCell2;
				_trContractPriorityRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeContractPriorityP2GenElement();
            _trContractPriorityRowTdCell2.ChildElements.Add(_selContractPriorityP2Gen);
AddViewElementInstance("ContractPriorityRowCell2", _trContractPriorityRowTdCell2);
			}
		}
	}
}
