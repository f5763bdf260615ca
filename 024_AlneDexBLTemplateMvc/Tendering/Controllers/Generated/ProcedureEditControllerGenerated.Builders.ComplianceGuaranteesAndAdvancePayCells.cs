// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Unit = System.Web.UI.WebControls.Unit;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
    using Fenlalio.CommonLibrary.Collections;

        public abstract partial class ProcedureEditControllerGenerated
    {
        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesRowCell3Element()
                {
                    // The null check makes this builder idempotent. Only the first call creates
                    // the validation cell; later calls find `_trWarrantiesRowTdCell3` already set
                    // and return without touching it, so a row builder can call it again without
                    // getting a second cell.
                    if ((this._trWarrantiesRowTdCell3 == null))
                    {
                        // The cell is built with a null constructor argument and then configured
                        // one property at a time. It never gets a child collection, so it stays an
                        // empty placeholder carrying only the Validation class.
                        MVCViewTableCell cell = new MVCViewTableCell(null);
                        cell.Controller = this;
                        cell.Id = "trWarrantiesRow_tdCell3";
                        cell.CssClass = "Validation";
                        // ParentElement copies whatever `_trWarrantiesRow` holds at this moment.
                        // The row's field must therefore be assigned before this builder runs; if
                        // it is still null, the cell keeps a null parent, and nothing in this
                        // method links it again later.
                        cell.ParentElement = _trWarrantiesRow;
                        // The field is assigned only after every property is set, so a reader of
                        // `_trWarrantiesRowTdCell3` never sees a half-configured cell.
                        this._trWarrantiesRowTdCell3 = cell;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesLabelCellElement()
        		{
        			// While `_tdWarrantiesLabelCell` is non-null, the whole block is skipped,
        			// including the child add below. A repeated call therefore cannot append the
        			// label a second time.
        			if(_tdWarrantiesLabelCell == null)
        			{
        				// `thisController` is only another reference to this object; writing
        				// through it sets the same field as writing through this.
        				ProcedureEditControllerGenerated thisController = this;
        				MVCViewTableCell tdWarrantiesLabelCellElement = new MVCViewTableCell();
        				tdWarrantiesLabelCellElement.Controller = this;
        				tdWarrantiesLabelCellElement.Id = "tdWarrantiesLabelCell";
        				tdWarrantiesLabelCellElement.CssClass = "Label";
        				tdWarrantiesLabelCellElement.ParentElement = _trWarrantiesRow;
        				// The field is set before the label child is built. Any builder called
        				// below that reads `_tdWarrantiesLabelCell` finds this new cell rather
        				// than null.
        				thisController._tdWarrantiesLabelCell = tdWarrantiesLabelCellElement;
        				// The collection must exist before anything is added to it, which is why
        				// the order here is: create the collection, build the child, add the
        				// child.
        				_tdWarrantiesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// The label builder reports its result through `_lblWarrantiesLabel`, not
        				// through a return value. The next line reads that field, so the builder
        				// must have assigned it by then.
        				InitializeWarrantiesLabelElement();
        				_tdWarrantiesLabelCell.ChildElements.Add(_lblWarrantiesLabel);
        			}
        			
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesFieldCellElement()
        		{
        			// Same lazy pattern as the label cell: once `_tdWarrantiesFieldCell` exists,
        			// the two spans are not built or added again.
        			if(_tdWarrantiesFieldCell == null)
        			{
        				ProcedureEditControllerGenerated thisController = this;
        				MVCViewTableCell tdWarrantiesFieldCellElement = new MVCViewTableCell();
        				tdWarrantiesFieldCellElement.Controller = this;
        				tdWarrantiesFieldCellElement.Id = "tdWarrantiesFieldCell";
        				tdWarrantiesFieldCellElement.CssClass = "Field";
        				tdWarrantiesFieldCellElement.ParentElement = _trWarrantiesRow;
        				// The field cell spans four columns of the warranties row, while the label
        				// cell beside it spans one.
        				tdWarrantiesFieldCellElement.ColumnSpan = new IntValueWrapper(4);
        				// The field is published before the two span builders run, so either of
        				// them can read this cell if it needs its parent.
        				thisController._tdWarrantiesFieldCell = tdWarrantiesFieldCellElement;
        				_tdWarrantiesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// The True span is added first and the False span second; the child
        				// collection keeps that order.
        				InitializeWarrantiesFieldTrueElement();
        				_tdWarrantiesFieldCell.ChildElements.Add(_spnWarrantiesFieldTrue);
        				InitializeWarrantiesFieldFalseElement();
        				_tdWarrantiesFieldCell.ChildElements.Add(_spnWarrantiesFieldFalse);
        				// The span is set to 4 a second time, after the children are in place. The
        				// value matches the initializer, so the cell ends up spanning four columns
        				// either way.
        				_tdWarrantiesFieldCell.ColumnSpan = new IntValueWrapper(4);
        			}
        			
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeVisitsVisitsTableElement()
        {
        	// Only the first call builds the visits table and its three rows. A later call returns
        	// with the table, its rows and its registration unchanged.
        	if(_fdsVisitsTblVisitsTable == null)
        	{
        		
        
        
        		
        		
        		
            	// The table is parented to `_fdsVisits` as that field stands right now, so the
            	// visits fieldset must already be assigned when this runs.
            	_fdsVisitsTblVisitsTable = new MVCViewTable(null)
        		{
        			Controller = this,
        			Id = "fdsVisits_tblVisitsTable",
        			CssClass = "Form",
        			ParentElement = _fdsVisits,
        			
        		};
        		
        		// The rows are added in a fixed order: the allow-visits row, then the due-date
        		// row, then the additional-information row. That is the order they are stored in
        		// under the table.
        		_fdsVisitsTblVisitsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        		// Each row builder fills its own field, and the line after it adds that field.
        		// Building a row and adding it must stay paired in this order, or a null or stale
        		// row would be added.
        		InitializeAllowVisitsToThePlaceOfWorkRowElement();
        		_fdsVisitsTblVisitsTable.ChildElements.Add(_trAllowVisitsToThePlaceOfWorkRow);
        		InitializeDueDateForVisitsRowElement();
        		_fdsVisitsTblVisitsTable.ChildElements.Add(_trDueDateForVisitsRow);
        		InitializeAdditionalInformationRowElement();
        		_fdsVisitsTblVisitsTable.ChildElements.Add(_trAdditionalInformationRow);
        		
        		
        	    // The table is passed to AddViewElementInstance only after all three rows are
        	    // attached, so the instance handed over under the key "VisitsVisitsTable" already
        	    // holds its children.
        	    AddViewElementInstance("VisitsVisitsTable", _fdsVisitsTblVisitsTable);
        	}
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeValuesChangeLimitsMaxLabelCellElement()
                {
                    
                    
                    // Guarded like the other cells: the label child is created and attached on the
                    // first call only.
                    if (_tdValuesChangeLimitsMaxLabelCell == null)
                    {
                        var controllerLocal = this;
                        // This cell sets no CssClass, only the controller, id and parent row
                        // `_trValuesChangeLimitsMaxRow`, which must already be assigned.
                        var element = 
                                                new MVCViewTableCell(){
                                                    Controller = this,
                                                    Id = @"tdValuesChangeLimitsMaxLabelCell",
                                                    ParentElement = _trValuesChangeLimitsMaxRow
                                                };
        
                        // `controllerLocal` refers to this same object, so this sets
                        // `_tdValuesChangeLimitsMaxLabelCell` itself before the child is built.
                        controllerLocal._tdValuesChangeLimitsMaxLabelCell = element;
        
                        _tdValuesChangeLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // Fills `_lblMaximumDifferencesForEachSubmiGen`, which the next line reads
                        // back from its field and adds as the cell's only child.
                        InitializeMaximumDifferencesForEachSubmiGenElement();
                        
                        _tdValuesChangeLimitsMaxLabelCell.ChildElements.Add(_lblMaximumDifferencesForEachSubmiGen);
                        
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessValueCurrencyP3GenElement()
                {
                    // Once the read-only currency text box exists, the whole block, including the
                    // node-id step, is skipped on later calls.
                    if (_txtSeriousnessValueCurrencyP3Gen == null)
                    {
                        // A single empty wrapper instance is shared by HelpText and Title, so both
                        // start out as the same empty text.
                        StringValueWrapper emptyString = new StringValueWrapper("");
                        // ValueNode is a lambda, so ProcedureCurrencyCode is read each time it is
                        // invoked. Value is computed once, here: the cached currency's Description
                        // when the code node has a value, otherwise an empty string. Both read
                        // `CurrentRequest.Value` without the HasValue test used below, so the
                        // request must be loaded before this builder runs. The box is disabled,
                        // and MaxLength is 100.
                        _txtSeriousnessValueCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtSeriousnessValueCurrencyP3Gen")
                        {
                            Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                            Id = "txtSeriousnessValueCurrencyP3Gen",
                            Name = "txtSeriousnessValueCurrencyP3Gen",
                            ValueNode = () => Model.CurrentRequest.Value.ProcedureCurrencyCode,
                            IsEnabled = false,
                            ParentElement = _tdSeriousnessValueFieldCellTblSeriousnessValueTableTrRow1TdCell2,
                            HelpText = emptyString,
                            Title = emptyString,
                            Value = new StringValueWrapper(Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue
                            ? CurrencyRefDataCache.Instance.Get(Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value
                            : String.Empty),
                            MaxLength = 100
                        };
        
                        // The node is linked to this element only when the request exists, the
                        // currency-code node is not null and that node is enabled. A disabled node
                        // keeps whatever NodeId it already had.
                        if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProcedureCurrencyCode != null
                                                         && Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)
                        {
                            // The identifier wraps the currency-code node and is named after this
                            // text box, so that node can be traced back to
                            // `txtSeriousnessValueCurrencyP3Gen`.
                            MVCViewElementNodeIdentifier nodeIdentifier =
                                new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.ProcedureCurrencyCode);
        
                            nodeIdentifier.Name = "txtSeriousnessValueCurrencyP3Gen";
        
                            // Several builders in this class assign `ProcedureCurrencyCode.NodeId`
                            // to their own text box. Each assignment replaces the previous one, so
                            // the builder that runs last decides which element name the node
                            // carries.
                            Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = nodeIdentifier;
                        }
        
                    }
        
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessRowCell3Element() {
        			// Guarded creation: the validation cell of the seriousness row is made once
        			// and then left as it is.
        			if (this._trSeriousnessRowTdCell3 == null) {
        				// The whole cell is configured in one object initializer with no children.
        				// Its parent is `_trSeriousnessRow` as it stands at this call.
        				this._trSeriousnessRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trSeriousnessRow_tdCell3", CssClass = "Validation", ParentElement = _trSeriousnessRow };
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessMinWagesRowEmptyCell1Element()
        		{
        			// The empty first cell of the minimum-wages row is created only while its
        			// field is null.
        			if (this._trSeriousnessMinWagesRowTdEmptyCell1 == null)
        			{
        				// It is built with the parameterless constructor and given no child
        				// collection, so it renders only as an empty Label-class cell.
        				this._trSeriousnessMinWagesRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				this._trSeriousnessMinWagesRowTdEmptyCell1.Controller = this;
        				this._trSeriousnessMinWagesRowTdEmptyCell1.Id = "trSeriousnessMinWagesRow_tdEmptyCell1";
        				this._trSeriousnessMinWagesRowTdEmptyCell1.CssClass = "Label";
        				// The parent is read from `_trSeriousnessMinWagesRow` now, so that row
        				// must be assigned before this call.
        				this._trSeriousnessMinWagesRowTdEmptyCell1.ParentElement = _trSeriousnessMinWagesRow;
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessMinWagesRowCell3Element()
        		{
        			// Guarded creation of the minimum-wages row's validation cell; a repeated call
        			// does nothing.
        			if (this._trSeriousnessMinWagesRowTdCell3 == null)
        			{
        				this._trSeriousnessMinWagesRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				this._trSeriousnessMinWagesRowTdCell3.Controller = this;
        				this._trSeriousnessMinWagesRowTdCell3.Id = "trSeriousnessMinWagesRow_tdCell3";
        				this._trSeriousnessMinWagesRowTdCell3.CssClass = "Validation";
        				// Same parent row as the empty cell above, so both cells point at one
        				// `_trSeriousnessMinWagesRow` instance.
        				this._trSeriousnessMinWagesRowTdCell3.ParentElement = _trSeriousnessMinWagesRow;
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessMinWagesLabelCellElement()
        		{
        			// Only the first call builds the cell and attaches its label; the guard keeps
        			// later calls from adding the label twice.
        			if (this._tdSeriousnessMinWagesLabelCell == null)
        			{
        				this._tdSeriousnessMinWagesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
        				this._tdSeriousnessMinWagesLabelCell.Controller = this;
        				this._tdSeriousnessMinWagesLabelCell.Id = "tdSeriousnessMinWagesLabelCell";
        				this._tdSeriousnessMinWagesLabelCell.ParentElement = _trSeriousnessMinWagesRow;
        				// The label cell spans three columns, so it takes the place of several
        				// ordinary cells in the minimum-wages row.
        				this._tdSeriousnessMinWagesLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
        				this._tdSeriousnessMinWagesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills `_lblSeriousnessMinWagesLabel`, which is read back from its field
        				// on the next line.
        				InitializeSeriousnessMinWagesLabelElement();
        				_tdSeriousnessMinWagesLabelCell.ChildElements.Add(this._lblSeriousnessMinWagesLabel);
        				// The span is assigned again after the child is added, with the same value
        				// 3, so the final span is 3.
        				this._tdSeriousnessMinWagesLabelCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessLabelCellElement()
                {
                    // The seriousness label cell and its label are created together on the first
                    // call only.
                    if (_tdSeriousnessLabelCell == null)
                    {
                        // The new cell is configured on a local variable and stored in
                        // `_tdSeriousnessLabelCell` only after its id, class and parent are set.
                        MVCViewTableCell newTdSeriousnessLabelCell = new MVCViewTableCell(null);
                        newTdSeriousnessLabelCell.Controller = this;
                        newTdSeriousnessLabelCell.Id = @"tdSeriousnessLabelCell";
                        newTdSeriousnessLabelCell.CssClass = @"Label";
                        newTdSeriousnessLabelCell.ParentElement = _trSeriousnessRow;
                        _tdSeriousnessLabelCell = newTdSeriousnessLabelCell;
                        // The child collection is created on the field, which now holds the same
                        // instance as the local variable.
                        _tdSeriousnessLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills `_lblSeriousnessLabel`; the label is then added as the cell's
                        // single child.
                        InitializeSeriousnessLabelElement();
                        _tdSeriousnessLabelCell.ChildElements.Add(_lblSeriousnessLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessFieldCellElement()
                {
                    // The seriousness field cell and its two spans are built only while
                    // `_tdSeriousnessFieldCell` is null.
                    if (_tdSeriousnessFieldCell == null)
                    {
                        MVCViewTableCell newTdSeriousnessFieldCell = new MVCViewTableCell(null);
                        newTdSeriousnessFieldCell.Controller = this;
                        newTdSeriousnessFieldCell.Id = @"tdSeriousnessFieldCell";
                        newTdSeriousnessFieldCell.CssClass = @"Field";
                        newTdSeriousnessFieldCell.ParentElement = _trSeriousnessRow;
                        // The cell spans four columns, the same width as the warranties field
                        // cell.
                        newTdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
                        _tdSeriousnessFieldCell = newTdSeriousnessFieldCell;
                        _tdSeriousnessFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The True span is built and added before the False span, so the
                        // collection holds them in that order.
                        InitializeSeriousnessFieldTrueElement();
                        _tdSeriousnessFieldCell.ChildElements.Add(_spnSeriousnessFieldTrue);
                        InitializeSeriousnessFieldFalseElement();
                        _tdSeriousnessFieldCell.ChildElements.Add(_spnSeriousnessFieldFalse);
                        _tdSeriousnessFieldCell.ColumnSpan = new IntValueWrapper(4);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeRowAddFromBuyerCatalogCell1Element()
        		{
        			// This builder uses an early return instead of wrapping its body: an existing
        			// cell ends the call, so registration below happens once at most.
        			if(_trRowAddFromBuyerCatalogTdCell1 != null)
        			{
        				return;
        			}
        
        			// The cell has no CssClass and is parented to `_trRowAddFromBuyerCatalog`,
        			// which must already be assigned.
        			_trRowAddFromBuyerCatalogTdCell1 = new MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "trRowAddFromBuyerCatalog_tdCell1",
        					ParentElement = _trRowAddFromBuyerCatalog
        				};
        
        			_trRowAddFromBuyerCatalogTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        			// Fills `_lnkAddLotFromBuyerCatalogGen`; that link becomes this cell's only
        			// child.
        			InitializeAddLotFromBuyerCatalogGenElement();
        
        			_trRowAddFromBuyerCatalogTdCell1.ChildElements.Add(_lnkAddLotFromBuyerCatalogGen);
        
        			// The cell is passed to AddViewElementInstance under
        			// "RowAddFromBuyerCatalogCell1" only after its link is attached.
        			AddViewElementInstance("RowAddFromBuyerCatalogCell1", _trRowAddFromBuyerCatalogTdCell1);
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeRowAddFromBuyerCatalogCell0Element()
        		{
        			// Early return when the label-side cell of the buyer-catalog row already
        			// exists, so its child and registration are not repeated.
        			if(_trRowAddFromBuyerCatalogTdCell0 != null)
        			{
        				return;
        			}
        
        			// This cell carries the Label class and shares the parent row with Cell1
        			// above.
        			_trRowAddFromBuyerCatalogTdCell0 = new MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "trRowAddFromBuyerCatalog_tdCell0",
        					CssClass = "Label",
        					ParentElement = _trRowAddFromBuyerCatalog
        				};
        
        			_trRowAddFromBuyerCatalogTdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        			// Fills `_spnEmptySpan3`, an empty span that becomes the cell's only child.
        			InitializeEmptySpan3Element();
        
        			_trRowAddFromBuyerCatalogTdCell0.ChildElements.Add(_spnEmptySpan3);
        
        			// Passed to AddViewElementInstance under "RowAddFromBuyerCatalogCell0" once
        			// the span is attached.
        			AddViewElementInstance("RowAddFromBuyerCatalogCell0", _trRowAddFromBuyerCatalogTdCell0);
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeRepaymentPlanRowCell3Element()
                {
                    // Guarded creation of the repayment-plan row's validation cell.
                    if(_trRepaymentPlanRowTdCell3 == null)
                    {
                        // `default(string)` passes null as the constructor argument, the same as
                        // the null used by other cells in this class.
                        _trRepaymentPlanRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
                _trRepaymentPlanRowTdCell3.Controller = this;
                _trRepaymentPlanRowTdCell3.Id = "trRepaymentPlanRow_tdCell3";
                _trRepaymentPlanRowTdCell3.CssClass = "Validation";
                // The parent row `_trRepaymentPlanRow` is read now and must already be assigned.
                _trRepaymentPlanRowTdCell3.ParentElement = _trRepaymentPlanRow;
            }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeRepaymentPlanLabelCellElement()
                {
                    // The repayment-plan label cell and its label are created once.
                    if (_tdRepaymentPlanLabelCell == null)
                    {
                        this._tdRepaymentPlanLabelCell = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tdRepaymentPlanLabelCell",
                            CssClass = "Label",
                            ParentElement = _trRepaymentPlanRow
                        };
                        // The collection is created on the field right after the initializer, and
                        // the label is then added to it.
                        _tdRepaymentPlanLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills `_lblRepaymentPlanLabel`, which the next line reads from its
                        // field.
                        InitializeRepaymentPlanLabelElement();
                        _tdRepaymentPlanLabelCell.ChildElements.Add(_lblRepaymentPlanLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeRepaymentPlanFieldCellElement()
                {
                    // The field cell and its document link are built only on the first call.
                    if(_tdRepaymentPlanFieldCell == null)
                    {
                        // It is created with a null argument and no CssClass, unlike the
                        // Field-class cells of the other rows.
                        _tdRepaymentPlanFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
                _tdRepaymentPlanFieldCell.Controller = this;
                _tdRepaymentPlanFieldCell.Id = "tdRepaymentPlanFieldCell";
                _tdRepaymentPlanFieldCell.ParentElement = _trRepaymentPlanRow;
                _tdRepaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
                _tdRepaymentPlanFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Fills `_lnkRepaymentPlanDocName`; that link is the cell's single child.
                InitializeRepaymentPlanDocNameElement();
                _tdRepaymentPlanFieldCell.ChildElements.Add(_lnkRepaymentPlanDocName);
                // The span is set to 4 again after the link is added, the same value as before.
                _tdRepaymentPlanFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
            }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeRemoveButtonElement() {
                  // The remove button is built, wired and registered only on the first call; a
                  // later call does nothing.
                  if (_btnRemoveButton == null)
                  {
                  // One wrapper holding "Remove" is shared as HelpText, Title and Text, so all
                  // three show the same word.
                  var __TooltipValueWrapper = new StringValueWrapper("Remove");
                  // IsEnabled is computed once, here. It takes the value of BudgetSettingsEditable
                  // when that node is not null and its Value has a value; otherwise it is false.
                  // For example, a node holding true gives an enabled button, while a missing node
                  // or an empty value gives a disabled one.
                  _btnRemoveButton = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveButton"){ Controller = this, Id = "btnRemoveButton", CssClass = "pull-right btn btn-secondary btn-sm", IsEnabled =  (Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? Model.BudgetSettingsEditable.Value.Value  : false , ParentElement = _divActionsDiv, HelpText =  __TooltipValueWrapper , Title =  __TooltipValueWrapper , Text =  __TooltipValueWrapper };
                // This branch runs only when the button text is a format wrapper. It then records
                // each format argument in a data-sentencevalues attribute; plain text skips it.
                if (_btnRemoveButton.Text is StringFormatValueWrapper) {
        	        List<object> AttributeValues = new List<object>();
        	        
        	        StringFormatValueWrapper sentence = _btnRemoveButton.Text as StringFormatValueWrapper;
        	        // Each argument becomes an object with an empty name and its value. An
        	        // argument that has no value is stored as an empty string, so the list keeps
        	        // one entry per argument.
        	        foreach(var item2 in sentence.Values) {
        		        AttributeValues.Add(new {name = string.Empty, value = item2.HasValue ? item2.Value : string.Empty});
        	        }
        	        
            	    // The list is serialized by JsonHelper into a string that can be used as an
            	    // HTML attribute value.
            	    _btnRemoveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(AttributeValues);
                }
                	        
                
                
                {
        	        // The click trigger calls the RemoveCodes action of this controller's area and
        	        // controller through Ajax, using HTTP GET, with BlockForm set to true.
        	        var __ocBtnRemoveButtonOnClick = new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName =  CONTROLLER_NAME, ActionName = "RemoveCodes", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get}; 
                	        
        	        // The trigger is appended to the button's existing OnClick collection rather
        	        // than replacing it.
        	        _btnRemoveButton.OnClick.Add(__ocBtnRemoveButtonOnClick);
                }
        	        
        	      // The service action "ProcedureEdit.RemoveCodes" is passed together with the
        	      // button to GetServiceActionConfiguration.
        	      GetServiceActionConfiguration(new string[] {"ProcedureEdit.RemoveCodes"},_btnRemoveButton);
        	      
        	        // The finished button is passed to AddViewElementInstance under the key
        	        // "RemoveButton".
        	        AddViewElementInstance("RemoveButton", _btnRemoveButton);
                  }//end if
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberRowCell2Element()
        		{
        			// The field cell of the national notice-number row is built only while its
        			// field is null.
        			if (_trNationalOfficialNoticeNumberRowTdCell2 == null)
        			{
        				// The `global::` prefix only anchors the type lookup at the root
        				// namespace; this is the same MVCViewTableCell type used elsewhere.
        				_trNationalOfficialNoticeNumberRowTdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "trNationalOfficialNoticeNumberRow_tdCell2",
        					CssClass = "Field",
        					ParentElement = _trNationalOfficialNoticeNumberRow,
        				};
        				
        				_trNationalOfficialNoticeNumberRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Builds the nested table
        				// `_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable`;
        				// the cell holds that table as its only child.
        				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableElement();
        				_trNationalOfficialNoticeNumberRowTdCell2.ChildElements.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberRowCell1Element()
        		{
        			// The label cell of the same row is built once.
        			if (_trNationalOfficialNoticeNumberRowTdCell1 == null)
        			{
        				_trNationalOfficialNoticeNumberRowTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "trNationalOfficialNoticeNumberRow_tdCell1",
        					CssClass = "Label",
        					ParentElement = _trNationalOfficialNoticeNumberRow,
        				};
        				
        				_trNationalOfficialNoticeNumberRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills `_lblNationalOfficialNoticeNumber`, which is then attached as the
        				// cell's child.
        				InitializeNationalOfficialNoticeNumberElement();
        				_trNationalOfficialNoticeNumberRowTdCell1.ChildElements.Add(_lblNationalOfficialNoticeNumber);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeInfoHelpTextSpanElement()
        		{
                    // The help-text span is created and registered only on the first call.
                    if (this._spnInfoHelpTextSpan == null)
        			{
                        // A fixed English sentence serves as help text, title and visible text
                        // alike.
                        var labelText = new StringValueWrapper(@"Post-conflict expense, like the one related with the Implementation Framework Agreement (CONPES 3932) generated by the interventions regarding the agreement execution.");
        				
        				// The span takes 70% of the width of `_trFrameworkAgreementRowTdCell2`.
        				// The radio-button div built below sits in the same cell at 30%, so the
        				// two inline blocks add up to the full 100%.
        				this._spnInfoHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnInfoHelpTextSpan")
        				{
        					Controller = this,
        					Id = "spnInfoHelpTextSpan",
        					CssClass = "DisplayInlineBlock",
        					Width = new Unit("70%"),
        					ParentElement = _trFrameworkAgreementRowTdCell2,
        					HelpText = labelText,
        					Title = labelText,
        					Text = labelText
        				};
                        
                        // Only a format-wrapper text gets the data-sentencevalues attribute; a
                        // plain string, like the literal above, leaves the span without it.
                        if(this._spnInfoHelpTextSpan.Text is StringFormatValueWrapper)
                        {
                            var sentnceValues = new List<object>();
                            var stringFormat = this._spnInfoHelpTextSpan.Text as StringFormatValueWrapper;
                            foreach(var item in (stringFormat.Values))
                            {
                                // Entries are KeyValuePair objects with an empty key, and a
                                // missing argument value becomes an empty string.
                                sentnceValues.Add(new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                            }
                            this._spnInfoHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentnceValues);
                        }
                        
                        // Registration under "InfoHelpTextSpan" follows any attribute change, so
                        // the registered span is already complete.
                        this.AddViewElementInstance("InfoHelpTextSpan", this._spnInfoHelpTextSpan);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeFrameworkAgreementRBDivElement()
        		{
                    // The framework-agreement div and its radio group are built only while the div
                    // field is null.
                    if (this._divFrameworkAgreementRBDiv == null)
        			{
        				// DisplayInlineBlock at 30% width lets this div share its parent cell with
        				// the 70% help-text span.
        				this._divFrameworkAgreementRBDiv = new MVCViewDiv(null)
        				{
        					Controller = this,
        					Id = "divFrameworkAgreementRBDiv",
        					CssClass = "DisplayInlineBlock",
        					Width = new Unit("30%"),
        					ParentElement = _trFrameworkAgreementRowTdCell2
        				};
        				
        				this._divFrameworkAgreementRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // Fills `_rdbgFrameworkAgreementValue`, which is added as the div's only
                        // child.
                        InitializeFrameworkAgreementValueElement();
        				
        				this._divFrameworkAgreementRBDiv.ChildElements.Add(this._rdbgFrameworkAgreementValue);
        				
        				// The div is passed to AddViewElementInstance under
        				// "FrameworkAgreementRBDiv" once its child is attached.
        				this.AddViewElementInstance("FrameworkAgreementRBDiv", this._divFrameworkAgreementRBDiv);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeFrameworkAgreementLabelElement()
        		{
                    // The framework-agreement label is created on the first call only.
                    if (this._lblFrameworkAgreementLabel == null)
        			{
                        var labelText = new StringValueWrapper("Framework Agreement projected related to the Peace Treaty implementation");
        
                        // AssociatedElementId ties the label to the element id
                        // "rdbgFrameworkAgreementValue". The label sits in
                        // `_trFrameworkAgreementRowTdCell1`, the cell beside the radio-group cell.
                        this._lblFrameworkAgreementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblFrameworkAgreementLabel")
                        {
                            Controller = this,
                            Id = "lblFrameworkAgreementLabel",
                            ParentElement = _trFrameworkAgreementRowTdCell1,
                            HelpText = labelText,
                            Title = labelText,
                            Text = labelText,
                            AssociatedElementId = "rdbgFrameworkAgreementValue"
                        };
                        
                        // Same format-argument handling as the help-text span: the attribute is
                        // written only when Text is a format wrapper.
                        if(this._lblFrameworkAgreementLabel.Text is StringFormatValueWrapper)
                        {
                            var sentnceValues = new List<object>();
                            var stringFormat = this._lblFrameworkAgreementLabel.Text as StringFormatValueWrapper;
                            foreach(var item in (stringFormat.Values))
                            {
                                sentnceValues.Add(new KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                            }
                            this._lblFrameworkAgreementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentnceValues);
                        }
                        
                        // Registered under "FrameworkAgreementLabel" after the attribute step.
                        this.AddViewElementInstance("FrameworkAgreementLabel", this._lblFrameworkAgreementLabel);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDueDateForVisitsRowCell3Element()
                {
                    // Early return keeps this method from creating or registering a second
                    // validation cell for the due-date row.
                    if (_trDueDateForVisitsRowTdCell3 != null)
                        return;
                    // The cell gets no children; it carries only the Validation class and its
                    // parent row `_trDueDateForVisitsRow`.
                    _trDueDateForVisitsRowTdCell3 = new MVCViewTableCell(null);
                    _trDueDateForVisitsRowTdCell3.Controller = this;
                    _trDueDateForVisitsRowTdCell3.Id = "trDueDateForVisitsRow_tdCell3";
                    _trDueDateForVisitsRowTdCell3.CssClass = "Validation";
                    _trDueDateForVisitsRowTdCell3.ParentElement = _trDueDateForVisitsRow;
                    // Even though it is empty, this cell is passed to AddViewElementInstance under
                    // "DueDateForVisitsRowCell3".
                    AddViewElementInstance("DueDateForVisitsRowCell3", _trDueDateForVisitsRowTdCell3);
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDueDateForVisitsLabelCellElement()
                {
                    // Early return when the due-date label cell already exists.
                    if (_tdDueDateForVisitsLabelCell != null)
                        return;
                    _tdDueDateForVisitsLabelCell = new MVCViewTableCell(null);
                    _tdDueDateForVisitsLabelCell.Controller = this;
                    _tdDueDateForVisitsLabelCell.Id = "tdDueDateForVisitsLabelCell";
                    _tdDueDateForVisitsLabelCell.CssClass = "Label";
                    _tdDueDateForVisitsLabelCell.ParentElement = _trDueDateForVisitsRow;
                    _tdDueDateForVisitsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Fills `_lblDueDateForVisitsLabel`, the cell's single child.
                    InitializeDueDateForVisitsLabelElement();
                    _tdDueDateForVisitsLabelCell.ChildElements.Add(_lblDueDateForVisitsLabel);
                    // Registration comes after the child is added.
                    AddViewElementInstance("DueDateForVisitsLabelCell", _tdDueDateForVisitsLabelCell);
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeDueDateForVisitsFieldCellElement()
                {
                    // Early return when the due-date field cell already exists, so the date box is
                    // added only once.
                    if (_tdDueDateForVisitsFieldCell != null)
                        return;
                    _tdDueDateForVisitsFieldCell = new MVCViewTableCell(null);
                    _tdDueDateForVisitsFieldCell.Controller = this;
                    _tdDueDateForVisitsFieldCell.Id = "tdDueDateForVisitsFieldCell";
                    _tdDueDateForVisitsFieldCell.CssClass = "Field";
                    _tdDueDateForVisitsFieldCell.ParentElement = _trDueDateForVisitsRow;
                    _tdDueDateForVisitsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Fills `_dtmbDueDateForVisitsField`, the date box that becomes this cell's
                    // child.
                    InitializeDueDateForVisitsFieldElement();
                    _tdDueDateForVisitsFieldCell.ChildElements.Add(_dtmbDueDateForVisitsField);
                    // Passed to AddViewElementInstance under "DueDateForVisitsFieldCell".
                    AddViewElementInstance("DueDateForVisitsFieldCell", _tdDueDateForVisitsFieldCell);
                }

        // As BuyerCatalogEdit builds it (the request's contract documents include this screen holds, on its model and model creator).
        public virtual void InitializeContractDocumentsElement()
                {
                    // The include of the contract-documents screen and its model creator are set
                    // up once; later calls keep both.
                    if(_incContractDocuments == null)
                    {
                		// The include is typed by the documents controller, the documents model
                		// and this screen's ProcedureEditModel. It is constructed with an empty
                		// string, parented to `_stpContractDocumentsStep`, and given the render id
                		// "ContractDocumentsContractDocumentsField".
                		this._incContractDocuments  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<RequestContractDocumentsController, RequestContractDocumentsModel, ProcedureEditModel>(""){
        				Controller = this,
        					Id = "incContractDocuments",
        					Name = "incContractDocuments",
        					ParentElement = _stpContractDocumentsStep,
        					RenderElementId = "ContractDocumentsContractDocumentsField",
        				    };            	
        					            	// The model creator receives base.Model as it stands
        					            	// at this first call. Because this line is inside the
        					            	// guard, the creator is not rebuilt when the model
        					            	// changes later.
        					            	_incContractDocuments.ModelCreator = new ProcedureEditContractDocumentsModelCreator(base.Model);
        					            }
                }

        // As AnnualPurchasingPlanEdit builds it.
        public virtual void InitializeConfirmDialogmodalContentTableElement()
            {
              // The confirm dialog's content table is built and registered only on the first call.
              if(_mdboxConfirmDialogTblmodalContentTable == null)
               {
                // Its width is 100% of the dialog `_mdboxConfirmDialog`, which must be assigned
                // before this runs.
                _mdboxConfirmDialogTblmodalContentTable = new MVCViewTable() { Controller = this, Id = "mdboxConfirmDialog_tblmodalContentTable", ParentElement = _mdboxConfirmDialog, Width = new System.Web.UI.WebControls.Unit("100%") };
                 _mdboxConfirmDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // Fills `_mdboxConfirmDialogTblmodalContentTableTrrow1`, which becomes the
                 // table's only row.
                 InitializeConfirmDialogmodalContentTablerow1Element();
                 _mdboxConfirmDialogTblmodalContentTable.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1);
                 // Registered under "ConfirmDialogmodalContentTable" after the row is attached.
                 AddViewElementInstance("ConfirmDialogmodalContentTable", _mdboxConfirmDialogTblmodalContentTable);
               }
            }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWorksStartDateBoxElement()
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                // The read-only works-start date box is built once; the label link, working-hours
                // flag and node id are all set inside this block.
                if (_dtmbComplianceWorksStartDateBox == null)
                {
                    // ValueNode re-reads ComplianceWorksStartDate each time it is invoked, while
                    // Value takes the node once, here. Both go through `CurrentRequest.Value` and
                    // `FinancialSettings.Value` without the HasValue checks used further down, so
                    // both must be present before this builder runs.
                    _dtmbComplianceWorksStartDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceWorksStartDateBox")
                    {
                        Controller = this,
                        Id = @"dtmbComplianceWorksStartDateBox",
                        Name = "dtmbComplianceWorksStartDateBox",
                        ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksStartDate,
                        IsEnabled = false,
                        ParentElement = _tdComplianceWorksStartDateFieldCell,
                        HelpText = emptyValueWrapper,
                        Title = emptyValueWrapper,
                        Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksStartDate
                    };
                    // AssociatedLabel copies `_lblComplianceWorksStartDateLabel` as it is now. If
                    // the label has not been built yet, the box keeps a null label.
                    this._dtmbComplianceWorksStartDateBox.AssociatedLabel = _lblComplianceWorksStartDateLabel;
                    // ValidateWorkingHours is given the box and the model path key
                    // "Model_CurrentRequest_FinancialSettings_ComplianceWorksStartDate". Its
                    // result is stored as a BooleanValueWrapper.
                    _dtmbComplianceWorksStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceWorksStartDateBox, @"Model_CurrentRequest_FinancialSettings_ComplianceWorksStartDate"));
                    // The node id is attached only when the request and its financial settings
                    // both have values, and the date node exists and is enabled.
                    if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksStartDate != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsEnabled)
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier ComplianceWorksStartDateBoxNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksStartDate);
                        // The identifier name adds "_txt" to the box id, unlike the currency text
                        // boxes, which use their id unchanged.
                        ComplianceWorksStartDateBoxNode.Name = "dtmbComplianceWorksStartDateBox_txt";
                        // The identifier carries the text "Warranty Start Date" and the sentence
                        // code of the matching label, not of the box.
                        ComplianceWorksStartDateBoxNode.Label = new StringValueWrapper("Warranty Start Date");
                        ComplianceWorksStartDateBoxNode.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblComplianceWorksStartDateLabel");
                        this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksStartDate.NodeId = ComplianceWorksStartDateBoxNode;
                    }
                }
            }

        // As AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesValueCurrencyP3GenElement()
           		{
           			// The contract-wages currency box follows the same once-only pattern as the
           			// other currency boxes.
           			if (this._txtComplianceWagesValueCurrencyP3Gen == null)
           			{
           				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
           				// The fully qualified names refer to the same types used elsewhere:
           				// MVCViewTextBox, StringValueWrapper and CurrencyRefDataCache.
           				this._txtComplianceWagesValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceWagesValueCurrencyP3Gen")
           				{
           					Controller = this,
           					Id = "txtComplianceWagesValueCurrencyP3Gen",
           					Name = "txtComplianceWagesValueCurrencyP3Gen",
           					ValueNode = () => Model.CurrentRequest.Value.ProcedureCurrencyCode,
           					IsEnabled = false,
           					ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2,
           					HelpText = __emptyString, 
           					Title = __emptyString, 
           					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty),
           					MaxLength = 100
           				};
           				// `object.ReferenceEquals` with null tests the node reference directly;
           				// the guard is otherwise the same as in the other currency builders.
           				if (Model.CurrentRequest.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.ProcedureCurrencyCode, null) && Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)
           				{
           					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.ProcedureCurrencyCode);
           					__identifier.Name = "txtComplianceWagesValueCurrencyP3Gen";
           					// This assignment replaces whatever NodeId an earlier currency builder
           					// set on the shared ProcedureCurrencyCode node.
           					Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = __identifier;
           				}
           			}
           		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceWagesStartDateBoxElement() {
        			// The wages-start date box is built only while its field is null.
        			if (_dtmbComplianceWagesStartDateBox == null) {
        				StringValueWrapper sentence_txt = new StringValueWrapper("");
        				// The casts name the request as ProcedureRequestModel and the settings as
        				// FinancialSettingsModel. Those casts must succeed at run time, or
        				// building the box throws.
        				MVCViewDateTimeBox dtmbelement = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceWagesStartDateBox") {
        					Controller = this,
        					Id = "dtmbComplianceWagesStartDateBox",
        					Name = "dtmbComplianceWagesStartDateBox",
        					ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceWagesStartDate,
        					IsEnabled = false,
        					ParentElement = _tdComplianceWagesStartDateFieldCell,
        					HelpText = sentence_txt,
        					Title = sentence_txt,
        					Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel)((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceWagesStartDate
        				};
        				// The box is configured on a local variable and stored only once its
        				// initializer has completed.
        				_dtmbComplianceWagesStartDateBox = dtmbelement;
        				// The label must already be built; otherwise AssociatedLabel stays null.
        				_dtmbComplianceWagesStartDateBox.AssociatedLabel = _lblComplianceWagesStartDateLabel;
        				_dtmbComplianceWagesStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours( _dtmbComplianceWagesStartDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceWagesStartDate"));
        				// The node is linked only when the request and its settings have values
        				// and the date node exists with IsEnabled true.
        				if (Model.CurrentRequest.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.Value.ComplianceWagesStartDate != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.Value.ComplianceWagesStartDate.IsEnabled == true) {
        					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.Value.ComplianceWagesStartDate);
        					// The "_txt" suffix is appended to the box id, as in the other date
        					// boxes.
        					nodeId.Name = "dtmbComplianceWagesStartDateBox_txt";
        					nodeId.Label = new StringValueWrapper("Warranty Start Date");
        					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceWagesStartDateLabel");
        					((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)Model.CurrentRequest.Value).FinancialSettings.Value.ComplianceWagesStartDate.NodeId = nodeId;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceServiceStartDateLabelElement()
                {
        
                    // The service-start label is built only on the first call.
                    if (_lblComplianceServiceStartDateLabel == null)
                    {
                        // "Warranty Start Date" is shared by help text, title and visible text.
                        StringValueWrapper stringValue = new StringValueWrapper("Warranty Start Date");
                        ProcedureEditControllerGenerated controller = this;
        
                        MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceServiceStartDateLabel");
                        element.Controller = this;
                        element.Id = "lblComplianceServiceStartDateLabel";
                        element.ParentElement = _tdComplianceServiceStartDateLabelCell;
                        element.HelpText = stringValue;
                        element.Title = stringValue;
                        element.Text = stringValue;
                        // The label is tied to the element id "dtmbComplianceServiceStartDateBox".
                        element.AssociatedElementId= "dtmbComplianceServiceStartDateBox";
                        // The field is assigned before the format check on the next line, because
                        // that check reads the text through `_lblComplianceServiceStartDateLabel`.
                        controller._lblComplianceServiceStartDateLabel = element;
                        if (_lblComplianceServiceStartDateLabel.Text is StringFormatValueWrapper)
                        {
                            List<object> items = new List<object>();
                            StringFormatValueWrapper formatWrapper = _lblComplianceServiceStartDateLabel.Text as StringFormatValueWrapper;
                            // Without braces, only the Add call is inside the loop. Each argument
                            // gives one entry whose format member is empty and whose value is
                            // empty when the argument has none.
                            foreach (IValueWrapper<string> format in formatWrapper.Values)
                            items.Add(new { format = "", value = format.HasValue ? format.Value : string.Empty});
                            _lblComplianceServiceStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherValueCurrencyP3GenElement()
        		{
        			// The other-value currency box is built once, with its properties set one at a
        			// time.
        			if(this._txtComplianceOtherValueCurrencyP3Gen == null)
        			{
        			StringValueWrapper otherElementStringValueWrapperInstance = new StringValueWrapper("");
        			ProcedureEditControllerGenerated controllerInstance = this;
        			MVCViewTextBox createdElement = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceOtherValueCurrencyP3Gen");
        			createdElement.Controller = this;
        			createdElement.Id = "txtComplianceOtherValueCurrencyP3Gen";
        			createdElement.Name = "txtComplianceOtherValueCurrencyP3Gen";
        			createdElement.ValueNode = () => Model.CurrentRequest.Value.ProcedureCurrencyCode;
        			createdElement.IsEnabled = false;
        			createdElement.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2;
        			createdElement.HelpText = otherElementStringValueWrapperInstance;
        			createdElement.Title = otherElementStringValueWrapperInstance;
        			// The field is published before Value and MaxLength are set, so for a moment
        			// it holds a box that has no Value yet.
        			controllerInstance._txtComplianceOtherValueCurrencyP3Gen = createdElement;
        				// As in the other currency boxes, the display value is the cached currency
        				// Description when a code is set, otherwise an empty string.
        				this._txtComplianceOtherValueCurrencyP3Gen.Value = new StringValueWrapper(this.Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get((this.Model.CurrentRequest.Value.ProcedureCurrencyCode.Value)).Description.Value : string.Empty);
        				this._txtComplianceOtherValueCurrencyP3Gen.MaxLength = 100;
        				// The node id is set only for a present request with an enabled
        				// currency-code node, and it replaces any earlier NodeId on that node.
        				if(this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.ProcedureCurrencyCode != null && this.Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)
        				{
        				MVCViewElementNodeIdentifier createdNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.ProcedureCurrencyCode);
        				createdNodeIdentifier.Name = "txtComplianceOtherValueCurrencyP3Gen";
        				this.Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = createdNodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueRowEmptyCell1Element()
        		{
        			// The empty label-style first cell of the investment-value row is built once
        			// and has no children.
        			if(_trComplianceInvestValueRowTdEmptyCell1 == null)
        			{
        				_trComplianceInvestValueRowTdEmptyCell1 =new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "trComplianceInvestValueRow_tdEmptyCell1",
        					CssClass = "Label",
        					ParentElement = _trComplianceInvestValueRow
        				};
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueRowCell3Element()
                {
                    // The validation cell of the investment-value row is created only while its
                    // field is null.
                    if ((this._trComplianceInvestValueRowTdCell3 == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        viewElement.Controller = this;
                        viewElement.Id = "trComplianceInvestValueRow_tdCell3";
                        viewElement.CssClass = "Validation";
                        viewElement.ParentElement = _trComplianceInvestValueRow;
                        // Stored after its class and parent are set.
                        this._trComplianceInvestValueRowTdCell3 = viewElement;
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueRBCellElement()
                {
        			// The radio-button cell and its div child are built on the first call only.
        			if(_tdComplianceInvestValueRBCell == null)
        			{
        				_tdComplianceInvestValueRBCell =new MVCViewTableCell(null)
        				{
        					Controller = this,
        					Id = "tdComplianceInvestValueRBCell",
        					ParentElement = _trComplianceInvestValueRow
        				};
        
        				_tdComplianceInvestValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills `_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv`, the
        				// cell's single child.
        				InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement();
        				_tdComplianceInvestValueRBCell.ChildElements.Add(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv);
        			}
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestValueCurrencyP3GenElement()
        		{
        			// The investment-value currency box follows the same once-only pattern.
        			if(_txtComplianceInvestValueCurrencyP3Gen == null)
        			{
        				StringValueWrapper stringValueWrapper = new StringValueWrapper("");
        				ProcedureEditControllerGenerated controller = this;
        				MVCViewTextBox tmpElement = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceInvestValueCurrencyP3Gen");
        				tmpElement.Controller = this;
        				tmpElement.Id = "txtComplianceInvestValueCurrencyP3Gen";
        				tmpElement.Name = "txtComplianceInvestValueCurrencyP3Gen";
        				// An anonymous delegate is used here in place of a lambda; it likewise
        				// reads ProcedureCurrencyCode each time it is invoked. The `@` before
        				// Model does not change the name.
        				tmpElement.ValueNode = delegate() { return @Model.CurrentRequest.Value.ProcedureCurrencyCode; };
        				tmpElement.IsEnabled = false;
        				tmpElement.ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
        				tmpElement.HelpText = stringValueWrapper;
        				tmpElement.Title = stringValueWrapper;
        				// The Description is looked up only when the code node has a value;
        				// otherwise the box shows an empty string.
        				tmpElement.Value = new StringValueWrapper(@Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue? CurrencyRefDataCache.Instance.Get(@Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);
        				tmpElement.MaxLength = 100;
        				// The box is stored after every property, including MaxLength, has been
        				// set.
        				controller._txtComplianceInvestValueCurrencyP3Gen = tmpElement;
        				// The shared currency-code node gets this box's identifier only when it
        				// exists and is enabled.
        				if(@Model.CurrentRequest.HasValue && !object.ReferenceEquals(@Model.CurrentRequest.Value.ProcedureCurrencyCode, null) && @Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)
        				{
        					var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(@Model.CurrentRequest.Value.ProcedureCurrencyCode);
        					mvcViewElementNodeIdentifier.Name = "txtComplianceInvestValueCurrencyP3Gen";
        					@Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = mvcViewElementNodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestEndDateLabelCellElement()
        		{
        			// The end-date label cell of the investment row is built once.
        			if(_tdComplianceInvestEndDateLabelCell == null)
        			{
        				ProcedureEditControllerGenerated controller = this;
        				_tdComplianceInvestEndDateLabelCell = new MVCViewTableCell();
        				_tdComplianceInvestEndDateLabelCell.Controller = this;
        				_tdComplianceInvestEndDateLabelCell.Id = "tdComplianceInvestEndDateLabelCell";
        				// NoWrapText replaces the Label class used by most label cells here.
        				_tdComplianceInvestEndDateLabelCell.CssClass = "NoWrapText";
        				_tdComplianceInvestEndDateLabelCell.ParentElement = _trComplianceInvestValueRow;
        				// This writes the same instance back into the field through the alias, so
        				// the field is unchanged.
        				controller._tdComplianceInvestEndDateLabelCell = _tdComplianceInvestEndDateLabelCell;
        				_tdComplianceInvestEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills `_lblComplianceInvestEndDateLabel`, the cell's child.
        				InitializeComplianceInvestEndDateLabelElement();
        				_tdComplianceInvestEndDateLabelCell.ChildElements.Add(_lblComplianceInvestEndDateLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestEndDateFieldCellElement()
                {
                    // The end-date field cell and its date box are created only on the first call.
                    if ((this._tdComplianceInvestEndDateFieldCell == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        tmpFieldCell.Controller = this;
                        tmpFieldCell.Id = "tdComplianceInvestEndDateFieldCell";
                        tmpFieldCell.CssClass = "NoWrapText";
                        tmpFieldCell.ParentElement = _trComplianceInvestValueRow;
                        // The field is assigned before the child collection is filled. The
                        // collection is set on `tmpFieldCell`, which is the same object as the
                        // field.
                        this._tdComplianceInvestEndDateFieldCell = tmpFieldCell;
                        tmpFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills `_dtmbComplianceInvestEndDateBox`, which is added on the next
                        // line.
                        this.InitializeComplianceInvestEndDateBoxElement();
                        tmpFieldCell.ChildElements.Add(this._dtmbComplianceInvestEndDateBox);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsValueCurrencyP3GenElement()
                {
                    // `l_helpText` is assigned only inside the guard, the only place it is used.
                    StringValueWrapper l_helpText;
                    // The goods-value currency box is built once.
                    if (_txtComplianceGoodsValueCurrencyP3Gen == null)
                    {
                        l_helpText = new StringValueWrapper("");
        
                        // ValueNode is read when invoked; Value is computed now from the currency
                        // cache, or is empty when no code is set.
                        _txtComplianceGoodsValueCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceGoodsValueCurrencyP3Gen")
                        { Controller = this
                        , Id = "txtComplianceGoodsValueCurrencyP3Gen"
                        , Name = @"txtComplianceGoodsValueCurrencyP3Gen"
        	            , ValueNode = () => Model.CurrentRequest.Value.ProcedureCurrencyCode
        
                        , IsEnabled = false
        			    , ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2
        			    , HelpText = l_helpText
        			    , Title = l_helpText
                        , Value = new StringValueWrapper(Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty)   , MaxLength = 100
                        };
        
            			// This box's identifier replaces any NodeId already on
            			// ProcedureCurrencyCode, but only while that node exists and is enabled.
            			if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProcedureCurrencyCode != null && Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled)
                        {
                            var l_nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.ProcedureCurrencyCode);
        					l_nodeIdentifier.Name = "txtComplianceGoodsValueCurrencyP3Gen";
        					
                            Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = l_nodeIdentifier;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsEndDateLabelElement()
                {
                    // The goods end-date label is built only while its field is null.
                    if (_lblComplianceGoodsEndDateLabel == null)
                    {
                        var complianceGoodsEndDateLabelValue = new StringValueWrapper(@"Warranty End Date");
                        _lblComplianceGoodsEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceGoodsEndDateLabel")
                        {
                            Controller = this,
                            Id = "lblComplianceGoodsEndDateLabel",
                            ParentElement = _tdComplianceGoodsEndDateLabelCell,
                            HelpText = complianceGoodsEndDateLabelValue,
                            Title = complianceGoodsEndDateLabelValue,
                            Text = complianceGoodsEndDateLabelValue
                        };
                        // Set after the initializer, this ties the label to the element id
                        // "dtmbComplianceGoodsEndDateBox".
                        _lblComplianceGoodsEndDateLabel.AssociatedElementId = @"dtmbComplianceGoodsEndDateBox";
                        if (_lblComplianceGoodsEndDateLabel.Text is StringFormatValueWrapper)
                        {
                            var complianceGoodsEndDateLabelSearchlabelhelptextdata = new List<object>();
                            var complianceGoodsEndDateLabelSearchlabelhelptext = _lblComplianceGoodsEndDateLabel.Text as StringFormatValueWrapper;
                            // One entry per format argument, each with an empty first member and
                            // the argument's value, or an empty string when it has none.
                            foreach(var item in complianceGoodsEndDateLabelSearchlabelhelptext.Values)
                                complianceGoodsEndDateLabelSearchlabelhelptextdata.Add(new { perameter = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                            // This builder calls the extension-method form of
                            // SerializeToHtmlAttribute on the list itself.
                            _lblComplianceGoodsEndDateLabel.Attributes["data-sentencevalues"] = complianceGoodsEndDateLabelSearchlabelhelptextdata.SerializeToHtmlAttribute<List<object>>();
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceGoodsEndDateBoxElement()
                {
                    // The goods end-date box is built once.
                    if (_dtmbComplianceGoodsEndDateBox == null)
                    {
                        var complianceGoodsEndDateBoxValidationHelptextValue = new StringValueWrapper(@"");
                        // Both ValueNode and Value go through base.Model, which is the same Model
                        // used by the other builders. FinancialSettings.Value is read here before
                        // any HasValue check.
                        _dtmbComplianceGoodsEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceGoodsEndDateBox")
                        {
                            Controller = this,
                            Id = "dtmbComplianceGoodsEndDateBox",
                            Name = "dtmbComplianceGoodsEndDateBox",
                            ValueNode = () => base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsEndDate,
                            IsEnabled = false,
                            ParentElement = _tdComplianceGoodsEndDateFieldCell,
                            HelpText = complianceGoodsEndDateBoxValidationHelptextValue,
                            Title = complianceGoodsEndDateBoxValidationHelptextValue,
                            Value = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsEndDate
                        };
                        // This assumes `_lblComplianceGoodsEndDateLabel` is already built;
                        // otherwise the box is linked to a null label.
                        _dtmbComplianceGoodsEndDateBox.AssociatedLabel = _lblComplianceGoodsEndDateLabel;
                        // The working-hours flag is taken from ValidateWorkingHours for this box
                        // and its model path key.
                        _dtmbComplianceGoodsEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceGoodsEndDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceGoodsEndDate"));
                        // The node id is set only when the request, the settings and an enabled
                        // end-date node are all present.
                        if ((base.Model.CurrentRequest.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.HasValue) && ((base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsEndDate != null) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsEndDate).IsEnabled))
                        {
                            var complianceGoodsEndDateBoxValidationNodeid = new MVCViewElementNodeIdentifier((base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsEndDate));
                            // The name is the box id plus "_txt", with text "Warranty End Date"
                            // and the label's sentence code.
                            complianceGoodsEndDateBoxValidationNodeid.Name = "dtmbComplianceGoodsEndDateBox_txt";
                            complianceGoodsEndDateBoxValidationNodeid.Label = new StringValueWrapper("Warranty End Date");
                            complianceGoodsEndDateBoxValidationNodeid.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceGoodsEndDateLabel");
                            (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceGoodsEndDate).NodeId = complianceGoodsEndDateBoxValidationNodeid;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractValueCurrencyP3GenElement()
        		{
        			// The contract-value currency box is built only while its field is null.
        			if (this._txtComplianceContractValueCurrencyP3Gen == null )
        			{
        				StringValueWrapper emptyStringHelpTextAndTooltip = new StringValueWrapper("");
        				ProcedureEditControllerGenerated controller = this;
        				// Controller is set through an explicit cast to MVCControllerBase; Value
        				// and MaxLength are assigned after the initializer.
        				this._txtComplianceContractValueCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtComplianceContractValueCurrencyP3Gen")
        				{
        					Controller = (MVCControllerBase) this,
        					Id = "txtComplianceContractValueCurrencyP3Gen",
        					Name = "txtComplianceContractValueCurrencyP3Gen",
         					ValueNode = () => base.Model.CurrentRequest.Value.ProcedureCurrencyCode,
        					IsEnabled = false,
        					ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2,
        																					HelpText = emptyStringHelpTextAndTooltip,
        					Title = emptyStringHelpTextAndTooltip,
        				};
        				// The same rule as the other currency boxes: the cached Description when a
        				// code is set, an empty string when not.
        				this._txtComplianceContractValueCurrencyP3Gen.Value = new StringValueWrapper(base.Model.CurrentRequest.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(base.Model.CurrentRequest.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);
        
            			this._txtComplianceContractValueCurrencyP3Gen.MaxLength = 100;
        
        				// This is one more writer of ProcedureCurrencyCode.NodeId; whichever
        				// currency builder runs last leaves its name on the node.
        				if ( base.Model.CurrentRequest.HasValue && base.Model.CurrentRequest.Value.ProcedureCurrencyCode != null && base.Model.CurrentRequest.Value.ProcedureCurrencyCode.IsEnabled )
        				{
        					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.ProcedureCurrencyCode);
        					nodeIdentifier.Name = "txtComplianceContractValueCurrencyP3Gen";
        					base.Model.CurrentRequest.Value.ProcedureCurrencyCode.NodeId = nodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractStartDateLabelElement()
        		{
        			// The contract start-date label is created once.
        			if (_lblComplianceContractStartDateLabel == null)
        			{
        				StringValueWrapper text_ = new StringValueWrapper("Warranty Start Date");
        				ProcedureEditControllerGenerated me_ = this;
        				
        				var _lblComplianceContractStartDateLabel_ = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceContractStartDateLabel")
        				{
        					Controller = this,
        					Id = "lblComplianceContractStartDateLabel",
        					ParentElement = _tdComplianceContractStartDateLabelCell,
        					HelpText = text_,
        					Title = text_,
        					Text = text_,
        					AssociatedElementId = "dtmbComplianceContractStartDateBox"
        				};
        				// The field is assigned before the format check, because that check reads
        				// the label's text through the field.
        				me_._lblComplianceContractStartDateLabel = _lblComplianceContractStartDateLabel_;
        				if (_lblComplianceContractStartDateLabel.Text is StringFormatValueWrapper)
        				{
        					List<object> argumentSettings_ = new List<object>();
        					StringFormatValueWrapper stringFormat_ = _lblComplianceContractStartDateLabel.Text as StringFormatValueWrapper;
        					foreach (IValueWrapper<string> argument_ in stringFormat_.Values)
        					{
        						// Each argument becomes an object with an empty T and a V holding
        						// its value, or an empty string when it has none.
        						argumentSettings_.Add(new {T=String.Empty, V=argument_.HasValue ? argument_.Value : String.Empty});
        					}
        					// The list is serialized into the data-sentencevalues attribute only
        					// in this format-wrapper branch.
        					_lblComplianceContractStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentSettings_);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractEndDateLabelElement() {
        			// The contract end-date label is built only on the first call.
        			if (_lblComplianceContractEndDateLabel == null) {
        				var Label_Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
        				// "Warranty End Date" is used as help text, title and text, and the label
        				// points at "dtmbComplianceContractEndDateBox".
        				this._lblComplianceContractEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceContractEndDateLabel")
        				{
        					Controller = this
        					,Id = "lblComplianceContractEndDateLabel"
        					,ParentElement = _tdComplianceContractEndDateLabelCell
        					,HelpText = Label_Value
        					,Title = Label_Value
        					,Text = Label_Value
        					,AssociatedElementId = "dtmbComplianceContractEndDateBox"
        				}
        				;
        				if (_lblComplianceContractEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
        					var sentenceValues = new System.Collections.Generic.List<object>();
        					var valuesWrapper = (_lblComplianceContractEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        					foreach(var value in valuesWrapper.Values) {
        						// Entries use the members Target, always empty, and Value, empty
        						// when the argument has no value.
        						sentenceValues.Add(new {
        							 Target = string.Empty
        							,Value = value.HasValue ? value.Value : string.Empty
        						}
        						);
        					}
        					// The generic argument names the list type explicitly; the serialized
        					// result is stored under data-sentencevalues.
        					_lblComplianceContractEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceContractEndDateBoxElement() {
        			// The contract end-date box is built once.
        			if (_dtmbComplianceContractEndDateBox == null) {
        				var Control_ReadOnly = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        				// Declared outside the branch but assigned only inside it, so it is used
        				// only when the node qualifies.
        				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
        				// The ValueNode lambda has a block body; it still reads
        				// ComplianceContractEndDate on each invocation, while Value takes the node
        				// now.
        				this._dtmbComplianceContractEndDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceContractEndDateBox")
        				{
        					Controller = this
        					,Id = "dtmbComplianceContractEndDateBox"
        					,Name = "dtmbComplianceContractEndDateBox"
        					,ValueNode = () => { return this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractEndDate; }
        					,IsEnabled = false
        					,ParentElement = _tdComplianceContractEndDateFieldCell
        					,HelpText = Control_ReadOnly
        					,Title = Control_ReadOnly
        					,Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractEndDate
        				}
        				;
        				// The box reads `_lblComplianceContractEndDateLabel` now, so the end-date
        				// label builder above should run first.
        				this._dtmbComplianceContractEndDateBox.AssociatedLabel = this._lblComplianceContractEndDateLabel;
        				// The working-hours flag is computed for this box under the model path key
        				// "Model_CurrentRequest_FinancialSettings_ComplianceContractEndDate".
        				this._dtmbComplianceContractEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbComplianceContractEndDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceContractEndDate"));
        				// Request, settings and a non-null, enabled end-date node are all required
        				// before the node is linked to this box.
        				if ((this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractEndDate, null) && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractEndDate.IsEnabled)))) {
        					nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractEndDate);
        					// The identifier is named after the box with "_txt" and carries the
        					// end-date label text and its sentence code.
        					nodeIdentifier.Name = "dtmbComplianceContractEndDateBox_txt";
        					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
        					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceContractEndDateLabel");
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractEndDate.NodeId = nodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueRowEmptyCell1Element()
        		{
        			// The empty first cell of the civil-liability value row is created once, with
        			// no children.
        			if (this._trCivilLiabilityValueRowTdEmptyCell1 == null)
        			{
        				// The `(string)null` cast chooses the string-parameter constructor for the
        				// null argument.
        				this._trCivilLiabilityValueRowTdEmptyCell1 = new MVCViewTableCell((string)null)
        				{
        					Controller = this,
        					Id = @"trCivilLiabilityValueRow_tdEmptyCell1",
        					CssClass = "Label",
        					ParentElement = _trCivilLiabilityValueRow,
        				};
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueRowCell3Element()
        		{
        			// The validation cell of the civil-liability value row is built only while its
        			// field is null.
        			if ((_trCivilLiabilityValueRowTdCell3 == null))
        			{
        				ProcedureEditControllerGenerated controller = this;
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element4.Controller = this;
        				element4.Id = "trCivilLiabilityValueRow_tdCell3";
        				element4.CssClass = "Validation";
        				element4.ParentElement = _trCivilLiabilityValueRow;
        				// It is assigned through the `controller` alias, which refers to this same
        				// object.
        				controller._trCivilLiabilityValueRowTdCell3 = element4;
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueLabelCellElement()
        		{
        			// The civil-liability value label cell and its label are created once.
        			if (this._tdCivilLiabilityValueLabelCell == null)
        			{
        				this._tdCivilLiabilityValueLabelCell = new MVCViewTableCell((string)null)
        				{
        					Controller = this,
        					Id = @"tdCivilLiabilityValueLabelCell",
        					ParentElement = _trCivilLiabilityValueRow,
        					ColumnSpan = new IntValueWrapper(2),
        				};
        				_tdCivilLiabilityValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills `_lblCivilLiabilityValueLabel`, which is added as the cell's only
        				// child.
        				InitializeCivilLiabilityValueLabelElement();
        				this._tdCivilLiabilityValueLabelCell.ChildElements.Add(_lblCivilLiabilityValueLabel);
        				_tdCivilLiabilityValueLabelCell.ColumnSpan = new IntValueWrapper(2);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueFieldCellElement()
        		{
        			// The value field cell and its currency box are built on the first call only.
        			if ((_tdCivilLiabilityValueFieldCell == null))
        			{
        				ProcedureEditControllerGenerated controller = this;
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element0.Controller = this;
        				element0.Id = "tdCivilLiabilityValueFieldCell";
        				element0.ParentElement = _trCivilLiabilityValueRow;
        				controller._tdCivilLiabilityValueFieldCell = element0;
        				_tdCivilLiabilityValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills `_cbxCivilLiabilityValueField`; the cell holds that box as its
        				// single child.
        				this.InitializeCivilLiabilityValueFieldElement();
        				_tdCivilLiabilityValueFieldCell.ChildElements.Add(_cbxCivilLiabilityValueField);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityValueCurrencyCellElement()
        		{
        			// The currency cell of the same row is built once.
        			if ((_tdCivilLiabilityValueCurrencyCell == null))
        			{
        				ProcedureEditControllerGenerated controller = this;
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        				element2.Controller = this;
        				element2.Id = "tdCivilLiabilityValueCurrencyCell";
        				element2.ParentElement = _trCivilLiabilityValueRow;
        				controller._tdCivilLiabilityValueCurrencyCell = element2;
        				_tdCivilLiabilityValueCurrencyCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        				// Fills `_txtCivilLiabilityValueCurrency`, the cell's only child.
        				this.InitializeCivilLiabilityValueCurrencyElement();
        				_tdCivilLiabilityValueCurrencyCell.ChildElements.Add(_txtCivilLiabilityValueCurrency);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityRowCell3Element()
        		{
        			// The validation cell of the civil-liability row is created only while its
        			// field is null and is left without children.
        			if (this._trCivilLiabilityRowTdCell3 == null)
        			{
        				this._trCivilLiabilityRowTdCell3 = new MVCViewTableCell((string)null)
        				{
        					Controller = this,
        					Id = @"trCivilLiabilityRow_tdCell3",
        					CssClass = "Validation",
        					ParentElement = _trCivilLiabilityRow,
        				};
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityPercentageRowEmptyCell1Element()
        		{
        			// The empty first cell of the civil-liability percentage row is built once.
        			if (_trCivilLiabilityPercentageRowTdEmptyCell1 == null)
        			{
        				MVCViewTableCell lMVCViewTableCellTemp = new MVCViewTableCell();
        				lMVCViewTableCellTemp.Controller = this;
        				lMVCViewTableCellTemp.Id = "trCivilLiabilityPercentageRow_tdEmptyCell1";
        				lMVCViewTableCellTemp.CssClass = "Label";
        				lMVCViewTableCellTemp.ParentElement = _trCivilLiabilityPercentageRow;
        				// It is stored after configuration; with no child collection, it stays
        				// empty.
        				this._trCivilLiabilityPercentageRowTdEmptyCell1 = lMVCViewTableCellTemp;
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityPercentageRowCell3Element()
        		{
        			// The validation cell of the percentage row is created only on the first call.
        			if (_trCivilLiabilityPercentageRowTdCell3==null) 
        			{
        				this._trCivilLiabilityPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
        					{ Controller=this,
        					  Id="trCivilLiabilityPercentageRow_tdCell3",
        					  CssClass="Validation",
        					  ParentElement = _trCivilLiabilityPercentageRow
        						 };
        
        
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityPercentageLabelCellElement()
        		{
        			// The percentage label cell and its label are built once.
        			if (_tdCivilLiabilityPercentageLabelCell == null)
        			{
        				MVCViewTableCell lMVCViewTableCellTemp = new MVCViewTableCell();
        				lMVCViewTableCellTemp.Controller = this;
        				lMVCViewTableCellTemp.Id = "tdCivilLiabilityPercentageLabelCell";
        				lMVCViewTableCellTemp.ParentElement = _trCivilLiabilityPercentageRow;
        				// The label cell spans three columns of the percentage row.
        				lMVCViewTableCellTemp.ColumnSpan = new IntValueWrapper(3);
        				this._tdCivilLiabilityPercentageLabelCell = lMVCViewTableCellTemp;
        				_tdCivilLiabilityPercentageLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills `_lblCivilLiabilityPercentageLabel`, which the next line attaches.
        				InitializeCivilLiabilityPercentageLabelElement();
        				this._tdCivilLiabilityPercentageLabelCell.ChildElements.Add(_lblCivilLiabilityPercentageLabel);
        				_tdCivilLiabilityPercentageLabelCell.ColumnSpan = new IntValueWrapper(3);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityLabelCellElement()
                {
                    // The civil-liability label cell is created only while its field is null.
                    if (this._tdCivilLiabilityLabelCell == null)
                    {
        				this._tdCivilLiabilityLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdCivilLiabilityLabelCell", CssClass = "Label", ParentElement = _trCivilLiabilityRow }; 
        				this._tdCivilLiabilityLabelCell.ChildElements= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // Fills `_lblCivilLiabilityLabel`, which becomes the cell's only child.
                        InitializeCivilLiabilityLabelElement();
                        this._tdCivilLiabilityLabelCell.ChildElements.Add(this._lblCivilLiabilityLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeCivilLiabilityFieldCellElement()
                {
                    // The civil-liability field cell and its two spans are built once.
                    if (this._tdCivilLiabilityFieldCell == null)
                    {
        				// The cell spans four columns of `_trCivilLiabilityRow`, which must
        				// already be assigned.
        				this._tdCivilLiabilityFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "tdCivilLiabilityFieldCell", CssClass = "Field", ParentElement = _trCivilLiabilityRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4) }; 
        				this._tdCivilLiabilityFieldCell.ChildElements= new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The True span is added first and the False span second, the same order
                        // as the other yes/no field cells.
                        InitializeCivilLiabilityFieldTrueElement();
                        this._tdCivilLiabilityFieldCell.ChildElements.Add(this._spnCivilLiabilityFieldTrue);
                        InitializeCivilLiabilityFieldFalseElement();
                        this._tdCivilLiabilityFieldCell.ChildElements.Add(this._spnCivilLiabilityFieldFalse);
                        this._tdCivilLiabilityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBudgetOriginTotalValueElement()
                {
                    // The budget-origin total box is configured and registered only on the first
                    // call.
                    if(_cbxBudgetOriginTotalValue == null)
        			{
        				// An empty wrapper is shared by HelpText and Title.
        				var elementText = new StringValueWrapper("");
        			
        				// The currency box is bound to SumOfBugetOriginAmendment and disabled, so
        				// it only displays the total.
        				this._cbxBudgetOriginTotalValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginTotalValue") {
        							Controller = this,
        							Id = "cbxBudgetOriginTotalValue",
        							Name = "cbxBudgetOriginTotalValue",
        							ValueNode = () => this.Model.SumOfBugetOriginAmendment,
        							IsEnabled = false,
        							ParentElement = _trBudgetOriginTotalRowTdCell2,
        							HelpText = elementText 					, Title = elementText 				};
        				// The box floats right only when an amendment is present, the request's
        				// BaseState has a value, and that value equals the default of
        				// ProcedureRequestStateDataContract.
        				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentRequest.Value.BaseState.HasValue && object.Equals(this.Model.CurrentRequest.Value.BaseState.Value, default(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)))
        				{
        					// The style is written into AddAttributes, keyed and valued by string
        					// wrappers.
        					this._cbxBudgetOriginTotalValue.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");
        				}
        
        				// The Value is the same node that ValueNode returns.
        				this._cbxBudgetOriginTotalValue.Value = this.Model.SumOfBugetOriginAmendment;
        					// The minimum is copied only when the sum node, its MinValue and that
        					// value all exist; otherwise the box keeps whatever minimum it already
        					// has.
        					if (this.Model.SumOfBugetOriginAmendment != null && this.Model.SumOfBugetOriginAmendment.MinValue != null && this.Model.SumOfBugetOriginAmendment.MinValue.HasValue)
        					{
        						this._cbxBudgetOriginTotalValue.MinValue = this.Model.SumOfBugetOriginAmendment.MinValue;
        					}
        					// The maximum follows the same rule as the minimum.
        					if (this.Model.SumOfBugetOriginAmendment != null && this.Model.SumOfBugetOriginAmendment.MaxValue != null && this.Model.SumOfBugetOriginAmendment.MaxValue.HasValue)
        					{
        						this._cbxBudgetOriginTotalValue.MaxValue = this.Model.SumOfBugetOriginAmendment.MaxValue;
        					}
        				// The number of decimal digits comes from the request's
        				// TotalsDecimalPlaces, so the total displays with the same precision as
        				// the request's totals.
        				this._cbxBudgetOriginTotalValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
        				 // An enabled sum node gets an identifier named after this box; a null or
        				 // disabled node is left unchanged.
        				 if (!object.ReferenceEquals(this.Model.SumOfBugetOriginAmendment, null) && this.Model.SumOfBugetOriginAmendment.IsEnabled)
        					this.Model.SumOfBugetOriginAmendment.NodeId = new MVCViewElementNodeIdentifier(this.Model.SumOfBugetOriginAmendment) { Name = "cbxBudgetOriginTotalValue" };
        
        				// Registered under "BudgetOriginTotalValue" after all limits and digits
        				// are set.
        				this.AddViewElementInstance("BudgetOriginTotalValue", this._cbxBudgetOriginTotalValue);
        			}
                }

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidMaintenanceTermRowElement()
        		{
        			// The bid-maintenance row and its three cells are built and registered once.
        			if (_trBidMaintenanceTermRow == null)
        			{
        				_trBidMaintenanceTermRow = new MVCViewTableRow()
        				{
        					Controller = this,
        					Id = "trBidMaintenanceTermRow",
        					CssClass = "AlignTop",
        					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentRequest.Value.BidMaintenanceTerm.IsVisible)),
        					ParentElement = _fdsSchedulingTblBidsMaintenanceTable
        				};
        				// A row holds its children in Cells rather than ChildElements, so the cell
        				// collection is created before any cell is added.
        				_trBidMaintenanceTermRow.Cells = new MVCViewTableCellCollection();
        				// Cells 1, 2 and 3 are built and added in that order. Each builder fills
        				// its field before the add that reads it.
        				InitializeBidMaintenanceTermRowCell1Element();
        				_trBidMaintenanceTermRow.Cells.Add(_trBidMaintenanceTermRowTdCell1);
        				InitializeBidMaintenanceTermRowCell2Element();
        				_trBidMaintenanceTermRow.Cells.Add(_trBidMaintenanceTermRowTdCell2);
        				InitializeBidMaintenanceTermRowCell3Element();
        				_trBidMaintenanceTermRow.Cells.Add(_trBidMaintenanceTermRowTdCell3);
        				// Registered under "BidMaintenanceTermRow" after all three cells are
        				// present.
        				AddViewElementInstance("BidMaintenanceTermRow", _trBidMaintenanceTermRow);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBPINTitleLabelElement()
                {
                    // The BPIN title label is built only on the first call.
                    if (_lblBPINTitleLabel == null)
                    {
        		// The fixed title text is used as help text, title and visible text.
        		StringValueWrapper wrapperBPINTitleLabel0 = new StringValueWrapper("Validación Código BPIN");
                        _lblBPINTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBPINTitleLabel") 
                        {
                            Controller = this,
                            Id = "lblBPINTitleLabel",
        
                            ParentElement = _trBPINTitleRowTdCell1,
        
                            HelpText = wrapperBPINTitleLabel0,
                            Title = wrapperBPINTitleLabel0,
        
                            Text = wrapperBPINTitleLabel0,
        		};
        		// The attribute is written only when the label text is a format wrapper; the
        		// literal text above takes the plain path.
        		if (_lblBPINTitleLabel.Text is StringFormatValueWrapper)
                        {
                            var sentenceValues = new List<object>();
                            var sentenceArg = _lblBPINTitleLabel.Text as StringFormatValueWrapper;
                            foreach (var sentenceV in sentenceArg.Values)
                            {
                                // Each argument gives an entry with an empty key and its value, or
                                // an empty string when it has no value.
                                sentenceValues.Add(new { key = "",
                                value = sentenceV.HasValue ? sentenceV.Value : string.Empty }
                                );
                            }
                            _lblBPINTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
        
        		// The inline style float:left is added through AddAttributes.
        		_lblBPINTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
        
                        // Registered under "BPINTitleLabel".
                        AddViewElementInstance("BPINTitleLabel", _lblBPINTitleLabel);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual MVCViewFieldSet InitializeBPINItemDetailsElement(MVCViewElement parent, BPINItemModelValueNode item, int rowIdxBPINGrid)
                {
                    // Unlike the other builders here, this one is not cached. Each call creates a
                    // new fieldset for one BPIN grid row and returns it; it is neither stored in a
                    // field nor registered.
                    StringValueWrapper labelInformativeText = new StringValueWrapper("BPIN INFORMATION");
                    // The id is suffixed with the row index, so row 2 gets "fdsBPINItemDetails_2".
                    // The sentence code ends in "@" and is the same for every row.
                    MVCViewFieldSet retElem = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsBPINItemDetails@")
                    {
                        Controller = this,
                        Id =string.Format("fdsBPINItemDetails_{0}", rowIdxBPINGrid),
                        ParentElement = parent,
                        SentenceCode= "BusinessLine.Tendering.ProcedureEdit.fdsBPINItemDetails@",
                        Legend = ((StringValueWrapper)labelInformativeText),
                    };
                    retElem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The inner table is built from the same item and row index and receives the
                    // new fieldset as its parent.
                    MVCViewTable bPINItemDetailsBPINItemDetailsTable = InitializeBPINItemDetailsBPINItemDetailsTableElement(retElem, item, rowIdxBPINGrid);
                    retElem.ChildElements.Add(bPINItemDetailsBPINItemDetailsTable);
                    // The caller takes ownership of the returned fieldset, including attaching it
                    // to its own parent.
                    return retElem;
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Element()
                {
                    // The first row of the auction start-date container table is built once.
                    if (_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1 == null)
                    {
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1 = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblStartDatetime_Container_trRow1",
                            ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_Container
                        };
                        // The row's Cells collection is created before its three cells are added.
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                        // Cells 1, 2 and 3 are built and added in order; each add reads the field
                        // that its builder has just filled.
                        InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell1Element();
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1);
                        InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell2Element();
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2);
                        InitializeAuctionDetailsFieldSetStartDatetime_ContainerRow1Cell3Element();
                        _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Element()
                {
                    // The first row of the end-date container table is built once, in the same way
                    // as the start-date row.
                    if (_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1 == null)
                    {
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1 = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "fdsAuctionDetailsFieldSet_tblEndDatetime_Container_trRow1",
                            ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_Container
                        };
                        // The cell collection is created first, then cells 1, 2 and 3 are added in
                        // order.
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                        InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell1Element();
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1);
                        InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell2Element();
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell2);
                        InitializeAuctionDetailsFieldSetEndDatetime_ContainerRow1Cell3Element();
                        _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell3);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell2Element()
                {
                    // The amortization-plan cell and its three children are created and registered
                    // once.
                    if (_trAmortizationPlanRowTdAmortizationPlanCell2 == null)
                    {
                        _trAmortizationPlanRowTdAmortizationPlanCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"trAmortizationPlanRow_tdAmortizationPlanCell2",
                            CssClass = @"Field",
                            ParentElement = _trAmortizationPlanRow,
                            ColumnSpan = new IntValueWrapper(2),
                        };
                        _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The cell's children are added in order: the grid
                        // `_grdAmortizantionPlanGrid`, then the total div, then the actions div.
                        InitializeAmortizantionPlanGridElement();
                        _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_grdAmortizantionPlanGrid);
                        InitializeAmortizanPlanTotalElement();
                        _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanTotal);
                        InitializeAmortizanPlanActionsElement();
                        _trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanActions);
                        // The span is set to 2 again after the children are added; the value is
                        // unchanged.
                        _trAmortizationPlanRowTdAmortizationPlanCell2.ColumnSpan = new IntValueWrapper(2);
                        // Registered under "AmortizationPlanRowAmortizationPlanCell2" once all
                        // three children are attached.
                        AddViewElementInstance("AmortizationPlanRowAmortizationPlanCell2", _trAmortizationPlanRowTdAmortizationPlanCell2);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizationPlanRowAmortizationPlanCell1Element()
                {
                    // The label cell of the amortization-plan row is built once.
                    if (_trAmortizationPlanRowTdAmortizationPlanCell1 == null)
                    {
                        _trAmortizationPlanRowTdAmortizationPlanCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"trAmortizationPlanRow_tdAmortizationPlanCell1",
                            CssClass = @"Label",
                            ParentElement = _trAmortizationPlanRow,
                        };
                        _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills `_spnAmortizationPlanSpan`, the cell's only child.
                        InitializeAmortizationPlanSpanElement();
                        _trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements.Add(_spnAmortizationPlanSpan);
                        // Registered under "AmortizationPlanRowAmortizationPlanCell1".
                        AddViewElementInstance("AmortizationPlanRowAmortizationPlanCell1", _trAmortizationPlanRowTdAmortizationPlanCell1);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsPercentageRowCell3Element()
                {
                    // The validation cell of the advance-payment percentage row is built once and
                    // has no children.
                    if (_trAdvancePaymentsPercentageRowTdCell3 == null)
                    {
        
                        _trAdvancePaymentsPercentageRowTdCell3 = new MVCViewTableCell()
                            {
                                Controller = this,
                                Id = "trAdvancePaymentsPercentageRow_tdCell3",
                                CssClass = "Validation",
                                ParentElement = _trAdvancePaymentsPercentageRow,
                           };
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsPercentageLabelCellElement()
            	{
        
                    // The percentage label cell and its label are created only while the cell
                    // field is null.
                    if(_tdAdvancePaymentsPercentageLabelCell == null)
            		{
        
        
        
            			// `lControllerInstance` refers to this same object and is not used further
            			// in this block.
            			ProcedureEditControllerGenerated lControllerInstance = this;
            			_tdAdvancePaymentsPercentageLabelCell = new MVCViewTableCell()
            			{
            				Controller = this,
            				Id = "tdAdvancePaymentsPercentageLabelCell",
            				CssClass = "Label",
            				ParentElement = _trAdvancePaymentsPercentageRow
            			};
            			_tdAdvancePaymentsPercentageLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            			// Fills `_lblAdvancePaymentsPercentageLabel`, which is added next.
            			InitializeAdvancePaymentsPercentageLabelElement();
                       _tdAdvancePaymentsPercentageLabelCell.ChildElements.Add(_lblAdvancePaymentsPercentageLabel);
                    }
        
            	}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePaymentsPercentageFieldCellElement()
                {
                    // The percentage field cell and its number box are built once.
                    if (_tdAdvancePaymentsPercentageFieldCell == null)
                    {
        
                        _tdAdvancePaymentsPercentageFieldCell = new MVCViewTableCell()
                            {
                                Controller = this,
                                Id = "tdAdvancePaymentsPercentageFieldCell",
                                CssClass = "Field",
                                ParentElement = _trAdvancePaymentsPercentageRow,
                                ColumnSpan = (new IntValueWrapper(4)), 
                           };
        
                        _tdAdvancePaymentsPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // Fills `_nbxAdvancePaymentsPercentageField`, the cell's only child.
                        this.InitializeAdvancePaymentsPercentageFieldElement();
                        _tdAdvancePaymentsPercentageFieldCell.ChildElements.Add(_nbxAdvancePaymentsPercentageField);
                        // The span is set to 4 again after the child is added; the value is the
                        // same.
                        _tdAdvancePaymentsPercentageFieldCell.ColumnSpan = (new IntValueWrapper(4));
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayOtherRowCell3Element()
                {
                    // The validation cell of the other-advance-payment row is created once.
                    if (_trAdvancePayOtherRowTdCell3 == null)
                    {
                        this._trAdvancePayOtherRowTdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trAdvancePayOtherRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trAdvancePayOtherRow
                        };
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayOtherLabelCellElement()
                {
                    // The label cell of the other-advance-payment row is built only while its
                    // field is null.
                    if (_tdAdvancePayOtherLabelCell == null)
                    {
                        _tdAdvancePayOtherLabelCell = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = @"tdAdvancePayOtherLabelCell",
                            CssClass = @"Label",
                            ParentElement = _trAdvancePayOtherRow
                        };
                        _tdAdvancePayOtherLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Its child is the span `_spnAdvancePayOtherSpan`, not a label control.
                        InitializeAdvancePayOtherSpanElement();
                        _tdAdvancePayOtherLabelCell.ChildElements.Add(_spnAdvancePayOtherSpan);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayOtherFieldCellElement()
                {
                    // The field cell of the same row is created once, spanning four columns.
                    if (_tdAdvancePayOtherFieldCell == null)
                    {
                        this._tdAdvancePayOtherFieldCell = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "tdAdvancePayOtherFieldCell",
                            CssClass = "Field",
                            ParentElement = _trAdvancePayOtherRow,
                            ColumnSpan = new IntValueWrapper(4)
                        };
                        _tdAdvancePayOtherFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Fills `_spnAdvancePayOtherDescriptionField`, which is shown as the
                        // cell's only child.
                        InitializeAdvancePayOtherDescriptionFieldElement();
                        _tdAdvancePayOtherFieldCell.ChildElements.Add(_spnAdvancePayOtherDescriptionField);
                        _tdAdvancePayOtherFieldCell.ColumnSpan = new IntValueWrapper(4);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountRowCell3Element()
                {
                    // The validation cell of the bank-account row is built once.
                    if (_trAdvancePayBankAccountRowTdCell3 == null)
                    {
                        _trAdvancePayBankAccountRowTdCell3 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = @"trAdvancePayBankAccountRow_tdCell3",
                            CssClass = @"Validation",
                            ParentElement = _trAdvancePayBankAccountRow
                        };
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountLabelCellElement()
        		{
        			// The bank-account label cell and its label are created once.
        			if (_tdAdvancePayBankAccountLabelCell == null)
        			{
        				_tdAdvancePayBankAccountLabelCell = new MVCViewTableCell()
        				{
        					Controller = this,
        					Id = "tdAdvancePayBankAccountLabelCell",
        					CssClass = "Label",
        					ParentElement = _trAdvancePayBankAccountRow,
        				};
        			
        				_tdAdvancePayBankAccountLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        				// Fills `_lblAdvancePayBankAccountLabel`, which is added on the next line.
        				InitializeAdvancePayBankAccountLabelElement();
        				_tdAdvancePayBankAccountLabelCell.ChildElements.Add(_lblAdvancePayBankAccountLabel);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayBankAccountFieldCellElement()
                {
                    // The bank-account field cell and its two spans are built only on the first
                    // call.
                    if (_tdAdvancePayBankAccountFieldCell == null)
                    {
                        _tdAdvancePayBankAccountFieldCell = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = @"tdAdvancePayBankAccountFieldCell",
                            CssClass = @"Field",
                            ParentElement = _trAdvancePayBankAccountRow,
                            ColumnSpan = new IntValueWrapper(4)
                        };
                        _tdAdvancePayBankAccountFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The True span is added before the False span, matching the other yes/no
                        // field cells.
                        InitializeAdvancePayBankAccountFieldTrueElement();
                        _tdAdvancePayBankAccountFieldCell.ChildElements.Add(_spnAdvancePayBankAccountFieldTrue);
                        InitializeAdvancePayBankAccountFieldFalseElement();
                        _tdAdvancePayBankAccountFieldCell.ChildElements.Add(_spnAdvancePayBankAccountFieldFalse);
                        _tdAdvancePayBankAccountFieldCell.ColumnSpan = new IntValueWrapper(4);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAdditionalInformationLabelCellElement()
                {
                    // Early return keeps the additional-information label cell from being built or
                    // registered twice.
                    if (_tdAdditionalInformationLabelCell != null)
                        return;
                    _tdAdditionalInformationLabelCell = new MVCViewTableCell(null);
                    _tdAdditionalInformationLabelCell.Controller = this;
                    _tdAdditionalInformationLabelCell.Id = "tdAdditionalInformationLabelCell";
                    _tdAdditionalInformationLabelCell.CssClass = "Label";
                    _tdAdditionalInformationLabelCell.ParentElement = _trAdditionalInformationRow;
                    _tdAdditionalInformationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Fills `_lblAdditionalInformationLabel`, the cell's only child.
                    InitializeAdditionalInformationLabelElement();
                    _tdAdditionalInformationLabelCell.ChildElements.Add(_lblAdditionalInformationLabel);
                    // Registered under "AdditionalInformationLabelCell" after its child is added.
                    AddViewElementInstance("AdditionalInformationLabelCell", _tdAdditionalInformationLabelCell);
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAdditionalInformationFieldCellElement()
                {
                    // The additional-information field cell is built and registered only while its
                    // field is null.
                    if (this._tdAdditionalInformationFieldCell == null)
                    {
                        this._tdAdditionalInformationFieldCell = new MVCViewTableCell(null);
            this._tdAdditionalInformationFieldCell.Controller = this;
            this._tdAdditionalInformationFieldCell.Id = "tdAdditionalInformationFieldCell";
            // ParentElement and ChildElements are set through casts to base types; these are still
            // the cell's own properties.
            this._tdAdditionalInformationFieldCell.CssClass = "Field";
            ((MVCViewElement)this._tdAdditionalInformationFieldCell).ParentElement = (MVCViewElement)this._trAdditionalInformationRow;
            ((MVCViewCompositeElement<MVCViewElement>)this._tdAdditionalInformationFieldCell).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Fills `_txaAdditionalInformationField`, which is attached as the cell's single
            // child.
            this.InitializeAdditionalInformationFieldElement();
        ((MVCViewCompositeElement<MVCViewElement>)this._tdAdditionalInformationFieldCell).ChildElements.Add(this._txaAdditionalInformationField);
        // Registered under "AdditionalInformationFieldCell".
        this.AddViewElementInstance(@"AdditionalInformationFieldCell", this._tdAdditionalInformationFieldCell);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAddCodeElement() {
                  // The add-code button is created, wired and registered only on the first call.
                  if (_btnAddCode == null)
                  {
                  // "Add Code" is shared as HelpText, Title and Text.
                  var __TooltipValueWrapper = new StringValueWrapper("Add Code");
                  // Enabled follows BudgetSettingsEditable only when the node exists and holds a
                  // value; otherwise the button is disabled. This is the same rule as for the
                  // remove button.
                  _btnAddCode = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAddCode"){ Controller = this, Id = "btnAddCode", CssClass = "pull-right btn btn-secondary btn-sm", IsEnabled =  (Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? Model.BudgetSettingsEditable.Value.Value  : false , ParentElement = _divActionsDiv, HelpText =  __TooltipValueWrapper , Title =  __TooltipValueWrapper , Text =  __TooltipValueWrapper };
                // The format-argument attribute is written only when the text is a format wrapper.
                if (_btnAddCode.Text is StringFormatValueWrapper) {
        	        List<object> AttributeValues = new List<object>();
        	        
        	        StringFormatValueWrapper sentence = _btnAddCode.Text as StringFormatValueWrapper;
        	        // One entry per argument, with an empty name and the argument's value or an
        	        // empty string.
        	        foreach(var item2 in sentence.Values) {
        		        AttributeValues.Add(new {name = string.Empty, value = item2.HasValue ? item2.Value : string.Empty});
        	        }
        	        
            	    _btnAddCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(AttributeValues);
                }
                	        
                
                
                {
        	        // Clicking opens the Create action of SIIFIntegrationItemEdit in the modal
        	        // "SIIFModal", 550 high and 750 wide. Esc does not close it; ModalClose is on
        	        // and the title is shown. The arguments pCICode, requestId, requestModelKey
        	        // and companyRegisterInSIIF are read from the model now, when the button is
        	        // built. The callback URL points to OnSIIFIntegrationItemAdded on this
        	        // controller, keyed by the model key.
        	        var __ocBtnAddCodeOnClick = new MVCViewElementOpenPageInModalDialogBoxTrigger {ModalDialogId = "SIIFModal", DialogHeight = 550, DialogWidth = 750, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SIIFIntegrationItemEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument(){ Name = "pCICode" , Value = Model.PCICode}, new MVCViewArgument(){ Name = "requestId" , Value = Model.CurrentRequest.Value.Id}, new MVCViewArgument(){ Name = "requestModelKey" , Value = Model.ModelKey}, new MVCViewArgument(){ Name = "companyRegisterInSIIF" , Value = Model.CompanyRegisterInSIIF}}), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"OnSIIFIntegrationItemAdded",false)};
                	        
        	        // The modal trigger is appended to the existing OnClick collection.
        	        _btnAddCode.OnClick.Add(__ocBtnAddCodeOnClick);
                }
        	        
        	      // The service action "SIIFIntegrationItemEdit.Create" is passed with the button
        	      // to GetServiceActionConfiguration.
        	      GetServiceActionConfiguration(new string[] {"SIIFIntegrationItemEdit.Create"},_btnAddCode);
        	      
        	        // Registered under "AddCode" after its trigger and configuration are in place.
        	        AddViewElementInstance("AddCode", _btnAddCode);
                  }//end if
            }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeActionsRowElement()
                {
                    // The actions row is built once, with a single cell.
                    if (_trActionsRow == null)
                    {
                        // Visibility is a delegate reading `SIIFIntegration.Value.Items.IsVisible`
                        // each time it is evaluated. The row is parented to
                        // `_fdsBudgetSettingsTblSIIFIntegrationTable`, which must already be
                        // assigned.
                        _trActionsRow = new MVCViewTableRow(null) {
                                Controller = this, 
                                Id = "trActionsRow", 
                                IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentRequest.Value.SIIFIntegration.Value.Items.IsVisible;}), 
                                ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable};
                                // The Cells collection must exist before the cell is added.
                                _trActionsRow.Cells = new MVCViewTableCellCollection();
                        // Fills `_trActionsRowTdCell1`, the row's only cell.
                        InitializeActionsRowCell1Element();
                        _trActionsRow.Cells.Add(_trActionsRowTdCell1);
                        // Registered under "ActionsRow" after its cell is attached.
                        AddViewElementInstance("ActionsRow", _trActionsRow);
                    }
                }
    }
}
