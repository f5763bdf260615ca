/*
 * Builds, on demand, the financial settings table row that carries the compliance investment
 * checkbox and its caption. The row initializer creates the row and then calls the cell
 * initializers, which in turn create the checkbox and the caption label. Because each child is
 * built only after its parent field is set, it can point back to that parent. Each initializer
 * does nothing if its field is already set, and otherwise registers its new element under a key
 * with AddViewElementInstance. Row visibility and the checkbox value are read from the model
 * through delegates when evaluated, while the checkbox's enabled state is fixed when it is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    #region Additional using declarations
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using ControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using ModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
    using BaseElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.ExceptionService;
    using Fenlalio.CommonLibrary.Services.Clients;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.DataSheetManager;
    #endregion
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
    	#region Declaration of view elements
    	/// <summary>
    	/// Hides the inherited member of the same name; here it is only read, as the parent of the
    	/// compliance investment row.
    	/// </summary>
    	protected new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblFinancialSettingsTable;
    	
    	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceInvestmentRow;
    	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestmentLabelCell;
    	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceInvestmentCB;
    	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestmentFieldCell;
    	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceInvestmentLabel;
    	/// <summary>
    	/// Third cell of the row, added after the checkbox cell and the caption cell.
    	/// </summary>
    	protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestmentRowTdCell3;
    	#endregion
    	
    	#region Methods for instantiating view elements
    	/// <summary>
    	/// Creates the row once; later calls leave the existing row and its children untouched.
    	/// </summary>
    	public virtual void InitializeComplianceInvestmentRowElement()
    	{
    		if(_trComplianceInvestmentRow == null)
    		{
    			// ParentElement takes the value the table field holds at this moment, so it refers
    			// to the table only if the table was created before this call. The IsVisible
    			// delegate is evaluated each time it is read. The row shows only when Warranties
    			// and Compliance both hold true, and either the perspective is UpdateProcedure or
    			// ComplianceInvestment already holds true. For example, with both flags true in
    			// any other perspective, an unset or false ComplianceInvestment hides the row.
    			_trComplianceInvestmentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
    			{
    				Controller = this,
    				Id = "trComplianceInvestmentRow",
    				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{return ((base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value)) && ((base.Model.CurrentPerspective == (AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure)) || ((base.Model.CurrentPerspective != (AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure)) && ((base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment != null) ? base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value : false)));}),
    				ParentElement = _tblFinancialSettingsTable
    			};
    			// The collection must exist before cells are added; they go in display order:
    			// checkbox cell, caption cell, third cell.
    			_trComplianceInvestmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
    			// Runs after the row field is assigned, so the new cell's ParentElement is this
    			// row.
    			InitializeComplianceInvestmentLabelCellElement();
    			_trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentLabelCell);
    			InitializeComplianceInvestmentFieldCellElement();
    			_trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentFieldCell);
    			InitializeComplianceInvestmentRowCell3Element();
    			_trComplianceInvestmentRow.Cells.Add(_trComplianceInvestmentRowTdCell3);
    			this.AddViewElementInstance("ComplianceInvestmentRow", _trComplianceInvestmentRow);
    		}
    	}
    	
    	/// <summary>
    	/// Creates the cell styled Label once; despite the style, it holds the checkbox rather than
    	/// the caption text.
    	/// </summary>
    	public virtual void InitializeComplianceInvestmentLabelCellElement()
    	{
    		if(_tdComplianceInvestmentLabelCell == null)
    		{
    			_tdComplianceInvestmentLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
    			{
    				Controller = this,
    				Id = "tdComplianceInvestmentLabelCell",
    				CssClass = "Label",
    				ParentElement = _trComplianceInvestmentRow
    			};
    			// The child collection is created before the checkbox initializer runs so the
    			// checkbox can be added right after.
    			_tdComplianceInvestmentLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
    			InitializeComplianceInvestmentCBElement();
    			_tdComplianceInvestmentLabelCell.ChildElements.Add(_chkComplianceInvestmentCB);
    			this.AddViewElementInstance("ComplianceInvestmentLabelCell", _tdComplianceInvestmentLabelCell);
    		}
    	}
    	
    	public virtual void InitializeComplianceInvestmentCBElement()
    	{
    		if(_chkComplianceInvestmentCB == null)
    		{
    			// One empty wrapper serves as both help text and title.
    			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __commonTextValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
    			// ValueNode is a delegate, so the bound node is looked up whenever it is read.
    			// IsEnabled, by contrast, is computed once here: the node must be enabled and
    			// AdvancedContractManagementExpired must hold false. An unset expiry flag disables
    			// the checkbox just as true does.
    			_chkComplianceInvestmentCB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceInvestmentCB")
    			{
    				Controller = this,
    				Id = "chkComplianceInvestmentCB",
    				Name = "chkComplianceInvestmentCB",
    				ValueNode = ()=>{return base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment;},
    				IsEnabled = (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.IsEnabled && (base.Model.AdvancedContractManagementExpired.Value.HasValue ? !(base.Model.AdvancedContractManagementExpired.Value.Value) : false)),
    				ParentElement = _tdComplianceInvestmentLabelCell,
    				HelpText = __commonTextValue1,
    				Title = __commonTextValue1
    			};
    			// Each click posts the form by Ajax to the ComplianceInvestmentChanged action,
    			// blocking the form while the request runs. BypassFormSubmit is false, so the
    			// current form values travel with the request.
    			_chkComplianceInvestmentCB.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
    			{
    				AreaName = AreaName,
    				ControllerName = ControllerName,
    				BypassFormSubmit = false,
    				ActionName = "ComplianceInvestmentChanged",
    				UseAjax = true,
    				BlockForm = true
    			});
    			// Only when the request, its financial settings and an enabled node all exist does
    			// the node get an identifier named after this checkbox, tying the model node to
    			// the element.
    			if ((base.Model.CurrentRequest.HasValue) && (base.Model.CurrentRequest.Value.FinancialSettings.HasValue) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment != null) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment.IsEnabled))
    			{
    				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __chkComplianceInvestmentCBCheckBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment);
    				__chkComplianceInvestmentCBCheckBoxNodeId.Name = "chkComplianceInvestmentCB";
    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<INode>)base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceInvestment).NodeId = __chkComplianceInvestmentCBCheckBoxNodeId;
    			}
    			// Hands the service action key of the change handler, together with the checkbox,
    			// to the base class.
    			base.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.ComplianceInvestmentChanged" }, _chkComplianceInvestmentCB);
    			this.AddViewElementInstance("ComplianceInvestmentCB", _chkComplianceInvestmentCB);
    		}
    	}
    	
    	/// <summary>
    	/// Creates the cell styled Field once; it spans four columns and holds the caption label.
    	/// </summary>
    	public virtual void InitializeComplianceInvestmentFieldCellElement()
    	{
    		if(_tdComplianceInvestmentFieldCell == null)
    		{
    			_tdComplianceInvestmentFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
    			{
    				Controller = this,
    				Id = "tdComplianceInvestmentFieldCell",
    				CssClass = "Field",
    				ParentElement = _trComplianceInvestmentRow,
    				ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4)
    			};
    			// The child collection is created before the label initializer runs, so the label
    			// can be added right after.
    			_tdComplianceInvestmentFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
    			InitializeComplianceInvestmentLabelElement();
    			_tdComplianceInvestmentFieldCell.ChildElements.Add(_lblComplianceInvestmentLabel);
    _tdComplianceInvestmentFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
    			this.AddViewElementInstance("ComplianceInvestmentFieldCell", _tdComplianceInvestmentFieldCell);
    		}
    	}
    	
    	public virtual void InitializeComplianceInvestmentLabelElement()
    	{
    		if(_lblComplianceInvestmentLabel == null)
    		{
    			// The caption text serves as text, title and help text alike.
    			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __commonTextValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Good use and right investment of the advance payment");
    			_lblComplianceInvestmentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceInvestmentLabel")
    			{
    				Controller = this,
    				Id = "lblComplianceInvestmentLabel",
    				ParentElement = _tdComplianceInvestmentFieldCell,
    				HelpText = __commonTextValue1,
    				Title = __commonTextValue1,
    				Text = __commonTextValue1
    			};
    			// Sentence values are attached only when the text is a format wrapper; any other
    			// wrapper leaves the label without the attribute.
    			if(_lblComplianceInvestmentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    			{
    				var _sentenceValues = new List<object>();
    				var _objectFormat = _lblComplianceInvestmentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
    				// Each format value becomes an entry with an empty value and its substitution,
    				// or an empty string when the wrapper has no value. For example, values "A"
    				// and an unset one give substitutions "A" and "".
    				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> _stringFormatValue in _objectFormat.Values)
    				{
    					_sentenceValues.Add(new 
    					{
    		  				value = string.Empty,
    		  				substitution = _stringFormatValue.HasValue ? _stringFormatValue.Value : string.Empty
    					});
    				}
    				// The entry list is serialized as JSON into the data-sentencevalues attribute
    				// for use in the rendered page.
    				_lblComplianceInvestmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
    			}
    			// Registered last, after its text and attributes are complete.
    			this.AddViewElementInstance("ComplianceInvestmentLabel", _lblComplianceInvestmentLabel);
    		}
    	}
    	#endregion
    }
}
