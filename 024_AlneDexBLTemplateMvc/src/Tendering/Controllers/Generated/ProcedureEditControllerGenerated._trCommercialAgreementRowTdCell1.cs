/*
 * Builds, on first use, the view elements of the commercial agreement section of the procedure
 * edit page, and caches each one in a field. One row holds a label cell, a Yes/No radio group
 * bound to the current dossier's CommercialAgreement node, and an empty validation cell. A second
 * row holds a grid and a button area, and is visible only when that node's value is true. Each
 * Initialize method returns at once if its field is already set. Otherwise it creates the element
 * and stores it before calling the initializers of its children, so each child's ParentElement
 * points to a built parent. It then adds each child in display order and registers the element
 * with AddViewElementInstance under a short key.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for Procurement Procedure Edit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'trCommercialAgreementRow_tdCell1'.
        /// </summary>
        protected MVCViewTableCell _trCommercialAgreementRowTdCell1;
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'lblCommercialAgreementLabel'.
        /// </summary>
        protected MVCViewLabel _lblCommercialAgreementLabel;
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'trCommercialAgreementRow_tdCell2'.
        /// </summary>
        protected MVCViewTableCell _trCommercialAgreementRowTdCell2;
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'rdbgCommercialAgreementRadio'.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgCommercialAgreementRadio;
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'trCommercialAgreementRow_tdCell3'.
        /// </summary>
        protected MVCViewTableCell _trCommercialAgreementRowTdCell3;
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'trCommercialAgreementGridRow_tdCell1'.
        /// </summary>
        protected MVCViewTableCell _trCommercialAgreementGridRowTdCell1;
        
        /// <summary>
        /// INTERNAL ONLY: Element cache for element: 'trCommercialAgreementGridRow_tdCell3'.
        /// </summary>
        protected MVCViewTableCell _trCommercialAgreementGridRowTdCell3;

        /// <summary>
        /// The row is stored in its field before the three cell initializers run, because each cell
        /// reads this field as its ParentElement. The cells are added in order label, field,
        /// validation, which sets their column order. Calling a cell initializer on its own
        /// beforehand would leave that cell with a null parent.
        /// </summary>
        public virtual void InitializeCommercialAgreementRowElement()
		{
			if((object)  this._trCommercialAgreementRow == null)
			{
				this._trCommercialAgreementRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementRow", 
					ParentElement = this._fdsCommercialAgreementAreaTblObjectCommercialAgreementTable
				};
				_trCommercialAgreementRow.Cells = new MVCViewTableCellCollection();
				InitializeCommercialAgreementRowCell1Element();
				 _trCommercialAgreementRow.Cells.Add(_trCommercialAgreementRowTdCell1);
				InitializeCommercialAgreementRowCell2Element();
				 _trCommercialAgreementRow.Cells.Add(_trCommercialAgreementRowTdCell2);
				InitializeCommercialAgreementRowCell3Element();
				 _trCommercialAgreementRow.Cells.Add(_trCommercialAgreementRowTdCell3);
				AddViewElementInstance("CommercialAgreementRow", _trCommercialAgreementRow);
			}
		}
		
        /// <summary>
        /// Creates the cell with the "Label" CSS class and fills it with the section label. If the
        /// label already exists, it is reused rather than recreated.
        /// </summary>
        public virtual void InitializeCommercialAgreementRowCell1Element()
		{
			if((object) this._trCommercialAgreementRowTdCell1 == null)
			{
				this._trCommercialAgreementRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._trCommercialAgreementRow
				};
				_trCommercialAgreementRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommercialAgreementLabelElement();
				 _trCommercialAgreementRowTdCell1.ChildElements.Add(_lblCommercialAgreementLabel);
				AddViewElementInstance("CommercialAgreementRowCell1", _trCommercialAgreementRowTdCell1);
			}
		}
		
        /// <summary>
        /// The same wrapper instance supplies the help text, the title and the visible text. A
        /// change to one of them therefore appears in all three.
        /// </summary>
        public virtual void InitializeCommercialAgreementLabelElement()
		{
			if((object) this._lblCommercialAgreementLabel == null)
			{
				var varEntWrapper_1800479928 = new StringValueWrapper("Commercial Agreements");
				this._lblCommercialAgreementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCommercialAgreementLabel")
				{
					Controller = this,
					Id = "lblCommercialAgreementLabel",
					ParentElement = this._trCommercialAgreementRowTdCell1,
					HelpText = varEntWrapper_1800479928,
					Title = varEntWrapper_1800479928,
					Text = varEntWrapper_1800479928
				};
				// This runs only when the label text is a format wrapper. It turns each format
				// value into an object with an empty Key and the value, or an empty string when
				// the value has none. The list is serialized into the data-sentencevalues
				// attribute. For example, two values "A" and an absent one give two entries: "A"
				// and "".
				if(_lblCommercialAgreementLabel.Text is StringFormatValueWrapper)
				{
					var varDecorationArguments = new List<object>();
					var varFormatValueWrapper = _lblCommercialAgreementLabel.Text as StringFormatValueWrapper;
					foreach (var varFormatValue in varFormatValueWrapper.Values)
					{
						varDecorationArguments.Add(new
						{
							Key = string.Empty,
							Value = varFormatValue.HasValue ? varFormatValue.Value : string.Empty
						});
					}
					_lblCommercialAgreementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varDecorationArguments);
				}
				AddViewElementInstance("CommercialAgreementLabel", _lblCommercialAgreementLabel);
			}
		}
		
        /// <summary>
        /// Creates the cell with the "Field" CSS class and places the radio group inside it as its
        /// only child.
        /// </summary>
        public virtual void InitializeCommercialAgreementRowCell2Element()
		{
			if((object) this._trCommercialAgreementRowTdCell2 == null)
			{
				this._trCommercialAgreementRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._trCommercialAgreementRow
				};
				_trCommercialAgreementRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommercialAgreementRadioElement();
				 _trCommercialAgreementRowTdCell2.ChildElements.Add(_rdbgCommercialAgreementRadio);
				AddViewElementInstance("CommercialAgreementRowCell2", _trCommercialAgreementRowTdCell2);
			}
		}
		
        /// <summary>
        /// The constructor argument and the item creator pass resource keys that are separate from
        /// the literal fallback texts. Help text and title share one empty wrapper.
        /// </summary>
        public virtual void InitializeCommercialAgreementRadioElement()
		{
			if((object) this._rdbgCommercialAgreementRadio == null)
			{
				var varEntWrapper_1800479928 = new StringValueWrapper("");
				this._rdbgCommercialAgreementRadio = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgCommercialAgreementRadioFalseText")
				{
					Controller = this,
					Id = "rdbgCommercialAgreementRadio",
					Name = "rdbgCommercialAgreementRadio",
					ValueNode = () => Model.CurrentDossier.Value.CommercialAgreement,
					ParentElement = this._trCommercialAgreementRowTdCell2,
					HelpText = varEntWrapper_1800479928,
					Title = varEntWrapper_1800479928
				};
				// Clicking an option posts the form by Ajax to the CommercialAgreementChanged
				// action. Because BypassFormSubmit is false, the form is submitted, and BlockForm
				// blocks the form during the request.
				_rdbgCommercialAgreementRadio.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "CommercialAgreementChanged",
					UseAjax = true,
					BlockForm = true
				});
				// Generates the two options of a boolean choice from the current node. Each option
				// gets its literal text ("Yes" or "No") and its resource key, given in that same
				// true-then-false order.
				_rdbgCommercialAgreementRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCommercialAgreementRadio, Model.CurrentDossier.Value.CommercialAgreement, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgCommercialAgreementRadioTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgCommercialAgreementRadioFalseText");
				// A NodeId is attached only when a dossier is present, its CommercialAgreement
				// node is not null, and that node is enabled. The identifier carries the radio
				// group's name, which ties the model node to this element.
				if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.CommercialAgreement != null && Model.CurrentDossier.Value.CommercialAgreement.IsEnabled)
				{
					var varInterfaceNodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.CommercialAgreement);
					varInterfaceNodeId.Name = "rdbgCommercialAgreementRadio";
					Model.CurrentDossier.Value.CommercialAgreement.NodeId = varInterfaceNodeId;
				}
				// Passes the same action key that the click trigger posts to, together with the
				// radio group that the configuration applies to.
				base.GetServiceActionConfiguration(new string[]{"ProcedureEdit.CommercialAgreementChanged"}, _rdbgCommercialAgreementRadio);
				AddViewElementInstance("CommercialAgreementRadio", _rdbgCommercialAgreementRadio);
			}
		}
		
        /// <summary>
        /// Creates the validation column cell with the "Validation" CSS class. It has no children
        /// and receives no child collection.
        /// </summary>
        public virtual void InitializeCommercialAgreementRowCell3Element()
		{
			if((object) this._trCommercialAgreementRowTdCell3 == null)
			{
				this._trCommercialAgreementRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._trCommercialAgreementRow
				};
				AddViewElementInstance("CommercialAgreementRowCell3", _trCommercialAgreementRowTdCell3);
			}
		}
		
        /// <summary>
        /// Same build order as the first row: the row is stored before its cells so they can take
        /// it as their parent. The row is placed in the same table as the first row.
        /// </summary>
        public virtual void InitializeCommercialAgreementGridRowElement()
		{
			if((object) this._trCommercialAgreementGridRow == null)
			{
				this._trCommercialAgreementGridRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementGridRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.CommercialAgreement.Value), 
					ParentElement = this._fdsCommercialAgreementAreaTblObjectCommercialAgreementTable
				};
				_trCommercialAgreementGridRow.Cells = new MVCViewTableCellCollection();
				InitializeCommercialAgreementGridRowCell1Element();
				 _trCommercialAgreementGridRow.Cells.Add(_trCommercialAgreementGridRowTdCell1);
				InitializeCommercialAgreementGridRowCell2Element();
				 _trCommercialAgreementGridRow.Cells.Add(_trCommercialAgreementGridRowTdCell2);
				InitializeCommercialAgreementGridRowCell3Element();
				 _trCommercialAgreementGridRow.Cells.Add(_trCommercialAgreementGridRowTdCell3);
				AddViewElementInstance("CommercialAgreementGridRow", _trCommercialAgreementGridRow);
			}
		}
		
        /// <summary>
        /// Creates the label column cell of the grid row with the "Label" CSS class. It registers
        /// the cell with no content.
        /// </summary>
        public virtual void InitializeCommercialAgreementGridRowCell1Element()
		{
			if((object) this._trCommercialAgreementGridRowTdCell1 == null)
			{
				this._trCommercialAgreementGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementGridRow_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._trCommercialAgreementGridRow
				};
				AddViewElementInstance("CommercialAgreementGridRowCell1", _trCommercialAgreementGridRowTdCell1);
			}
		}
		
        /// <summary>
        /// The grid is added before the button area, so the buttons follow the grid inside this
        /// field cell. Each child's initializer runs immediately before it is added.
        /// </summary>
        public virtual void InitializeCommercialAgreementGridRowCell2Element()
		{
			if((object) this._trCommercialAgreementGridRowTdCell2 == null)
			{
				this._trCommercialAgreementGridRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trCommercialAgreementGridRow_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._trCommercialAgreementGridRow
				};
				_trCommercialAgreementGridRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCommercialAgreementGridElement();
				 _trCommercialAgreementGridRowTdCell2.ChildElements.Add(_grdCommercialAgreementGrid);
				InitializeCommercialAgreementButtonsElement();
				 _trCommercialAgreementGridRowTdCell2.ChildElements.Add(_divCommercialAgreementButtons);
				AddViewElementInstance("CommercialAgreementGridRowCell2", _trCommercialAgreementGridRowTdCell2);
			}
		}
    }
}
