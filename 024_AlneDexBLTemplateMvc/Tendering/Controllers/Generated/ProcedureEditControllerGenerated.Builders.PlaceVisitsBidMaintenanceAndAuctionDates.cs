// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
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
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldCellElement()
        {
        	// The null check makes this builder idempotent: once the cell exists, later calls
        	// neither rebuild it nor add its child or register it a second time, so every caller
        	// shares the one instance.
        	if(_tdAllowVisitsToThePlaceOfWorkFieldCell == null)
        	{
        		
            	// The cell hangs under _trAllowVisitsToThePlaceOfWorkRow, so that row must be the
            	// parent this cell is meant for; the "Field" class marks it as the value column of
            	// the row.
            	_tdAllowVisitsToThePlaceOfWorkFieldCell = new MVCViewTableCell(null)
        		{
        			Controller = this,
        			Id = "tdAllowVisitsToThePlaceOfWorkFieldCell",
        			CssClass = "Field",
        			ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
        			
        		};
        		
        		// The collection has to exist before the child is added on the next lines; a
        		// freshly constructed cell gets its collection here and nowhere else in this
        		// method.
        		_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        		// Building the radio button group first is what fills
        		// _rdbgAllowVisitsToThePlaceOfWorkField, so the Add below puts the built element
        		// into the cell rather than whatever the field held before the call.
        		InitializeAllowVisitsToThePlaceOfWorkFieldElement();
        		_tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements.Add(_rdbgAllowVisitsToThePlaceOfWorkField);
        		
        		
        	    // Registers the cell under a key that drops the "td" prefix of its Id; lookups by
        	    // key use "AllowVisitsToThePlaceOfWorkFieldCell", not
        	    // "tdAllowVisitsToThePlaceOfWorkFieldCell".
        	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkFieldCell", _tdAllowVisitsToThePlaceOfWorkFieldCell);
        	}
        }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelCellElement()
        {
        	// Same one-time guard as the field cell: a second call leaves the existing label cell
        	// and its single child untouched.
        	if(_tdAllowVisitsToThePlaceOfWorkLabelCell == null)
        	{
        		
            	// Shares the parent row with the field cell and the validation cell; the "Label"
            	// class marks it as the caption column.
            	_tdAllowVisitsToThePlaceOfWorkLabelCell = new MVCViewTableCell(null)
        		{
        			Controller = this,
        			Id = "tdAllowVisitsToThePlaceOfWorkLabelCell",
        			CssClass = "Label",
        			ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
        			
        		};
        		
        		_tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        		// The label builder runs before the Add so that
        		// _lblAllowVisitsToThePlaceOfWorkLabel holds the built label when it is placed in
        		// the cell.
        		InitializeAllowVisitsToThePlaceOfWorkLabelElement();
        		_tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements.Add(_lblAllowVisitsToThePlaceOfWorkLabel);
        		
        		
        	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkLabelCell", _tdAllowVisitsToThePlaceOfWorkLabelCell);
        	}
        }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAllowVisitsToThePlaceOfWorkRowCell3Element()
        {
        	// Builds the third cell of the same row, the one with the "Validation" class.
        	if(_trAllowVisitsToThePlaceOfWorkRowTdCell3 == null)
        	{
        		
            	// Unlike the label and field cells, this cell is given no ChildElements collection
            	// and no children here; it is created empty.
            	_trAllowVisitsToThePlaceOfWorkRowTdCell3 = new MVCViewTableCell(null)
        		{
        			Controller = this,
        			Id = "trAllowVisitsToThePlaceOfWorkRow_tdCell3",
        			CssClass = "Validation",
        			ParentElement = _trAllowVisitsToThePlaceOfWorkRow,
        			
        		};
        		
        		
        	    // The key keeps the "RowCell3" form of the method name, while the Id uses the
        	    // "trAllowVisitsToThePlaceOfWorkRow_tdCell3" form.
        	    AddViewElementInstance("AllowVisitsToThePlaceOfWorkRowCell3", _trAllowVisitsToThePlaceOfWorkRowTdCell3);
        	}
        }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizanPlanTotalSpanElement()
                {
                    // The guard is written as null == field, with the same effect as the other
                    // builders: the span is built and registered once.
                    if (null == _spnAmortizanPlanTotalSpan)
                    {
                        // The span floats right inside _divAmortizanPlanTotal and shows the total
                        // of the amortization plan.
                        _spnAmortizanPlanTotalSpan = new MVCViewSpan(null)
                        {
                            Controller = this,
                            Id = "spnAmortizanPlanTotalSpan",
                            CssClass = "pull-right",
                            IsVisible = new DelegateValueWrapper<bool?>(delegate () { return Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0; }),
                            ParentElement = _divAmortizanPlanTotal
                        };
                        // The text comes from GetAmortizationPlanSum, so what the span displays is
                        // whatever wrapper that method returns.
                        _spnAmortizanPlanTotalSpan.Text = GetAmortizationPlanSum();
                        // Only a StringFormatValueWrapper carries a Values list; for any other
                        // wrapper type the attribute below is not written.
                        if(_spnAmortizanPlanTotalSpan.Text is StringFormatValueWrapper)
                        {
                            var values = new List<object>();
                            var wrapper = _spnAmortizanPlanTotalSpan.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in wrapper.Values)
                            {
                                // Each value becomes an object with an empty displayText and the
                                // value's text as labelText, and a value with no value gives an
                                // empty string. For example, values "1,200.00" and a missing one
                                // serialize as two entries whose labelText fields are "1,200.00"
                                // and "".
                                values.Add(new { displayText = String.Empty, labelText = value.HasValue ? value.Value : String.Empty });
                            }
                            // The list is stored as the data-sentencevalues attribute through
                            // JsonHelper.SerializeToHtmlAttribute, so the values travel with the
                            // rendered element.
                            _spnAmortizanPlanTotalSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                        }
                        AddViewElementInstance("AmortizanPlanTotalSpan", _spnAmortizanPlanTotalSpan);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeAmortizationPlanRemoveElement()
                {
                    // One-time guard: the trigger collection, the click trigger and the
                    // registration below all happen only when the button is first built.
                    if (_btnAmortizationPlanRemove == null)
                    {
                        // One wrapper instance is shared by HelpText, Title and Text, so all three
                        // read the same "Remove" value.
                        StringValueWrapper strValueWrapper__btnAmortizationPlanRemove_Text = new StringValueWrapper("Remove");
                        // The click triggers are first gathered in this separate collection and
                        // only copied onto the button's OnClick further down.
                        var _btnAmortizationPlanRemove_OnClick_new_ViewElementTriggerCollection = new MVCViewElementTriggerCollection();
        
                        List<object> values___btnAmortizationPlanRemove_Text;
                        StringFormatValueWrapper stringFormatValueWrapperC___btnAmortizationPlanRemove_Text;
                        // The button sits in _divAmortizanPlanActions; its enabled state is fixed
                        // here, at build time.
                        _btnAmortizationPlanRemove = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAmortizationPlanRemove")
                        {
                            Controller = this,
                            Id = "btnAmortizationPlanRemove",
                            CssClass = "btn btn-secondary btn-sm pull-right",
                            IsEnabled = Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null && 
                                Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null && 
                                Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0 && Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value.HasValue 
                                ?   Model.FinancialSettingsEditable.Value.Value 
                                :   false,
                            ParentElement = _divAmortizanPlanActions,
                            HelpText = strValueWrapper__btnAmortizationPlanRemove_Text,
                            Title = strValueWrapper__btnAmortizationPlanRemove_Text,
                            Text = strValueWrapper__btnAmortizationPlanRemove_Text
                        };
        
                        // The text here is a StringValueWrapper, so the sentence-values attribute
                        // is only written if that instance is also a StringFormatValueWrapper.
                        if (_btnAmortizationPlanRemove.Text is StringFormatValueWrapper)
                        {
                            values___btnAmortizationPlanRemove_Text = new List<object>();
                            stringFormatValueWrapperC___btnAmortizationPlanRemove_Text = _btnAmortizationPlanRemove.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> value in stringFormatValueWrapperC___btnAmortizationPlanRemove_Text.Values)
                            {
                                // The entries here use the Key/Value shape, and the value itself
                                // is also checked for null, so a null entry in Values gives an
                                // empty Value instead of throwing.
                                values___btnAmortizationPlanRemove_Text.Add(new
                                {
                                    Key   = string.Empty,
                                    Value = value != null && value.HasValue ? value.Value : string.Empty
                                });
                            }
        
                            _btnAmortizationPlanRemove.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values___btnAmortizationPlanRemove_Text);
                        }
        
        
                        {
                            // The click calls the OpenRemovalDialog action of this area and
                            // controller as an AJAX POST, and the form stays blocked while the
                            // call runs. It uses the AREA_NAME and CONTROLLER_NAME constants, not
                            // the AreaName and ControllerName properties that the SIIF buttons
                            // use.
                            MVCViewElementCallActionTrigger _new_ViewElementTrigger = new MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = CONTROLLER_NAME,
                                ActionName = "OpenRemovalDialog",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Post
                            };
                            // This is the only trigger added, so the collection copied onto
                            // OnClick below holds exactly one call.
                            _btnAmortizationPlanRemove_OnClick_new_ViewElementTriggerCollection.Add(_new_ViewElementTrigger);
                        }
                        
                        // AddRange appends to OnClick, so any triggers already on the button stay
                        // in front of this one.
                        _btnAmortizationPlanRemove.OnClick.AddRange(_btnAmortizationPlanRemove_OnClick_new_ViewElementTriggerCollection);
                        // Hands the button to GetServiceActionConfiguration together with the
                        // "ProcedureEdit.OpenRemovalDialog" key of the action its click calls.
                        GetServiceActionConfiguration(new[] { "ProcedureEdit.OpenRemovalDialog" }, _btnAmortizationPlanRemove);
                        AddViewElementInstance("AmortizationPlanRemove", _btnAmortizationPlanRemove);
                    }
                }

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValueElement()
                {
                    // The hidden input is built once. Its name repeats the "Hdn" prefix, and that
                    // exact spelling is used again below for the node name.
                    if (_trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue == null)
                    {
                        // Id and Name are set to the same string, so the posted form field and the
                        // element id match.
                        _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue = new MVCViewHidden(null)
                        {
                            Controller = this,
                            Id = "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue",
                            Name = "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue",
                            ValueNode = () =>
                            {
                                // The cast assumes that CurrentAmendment, when it has a value, is
                                // a RequestAmendmentModel. With no current amendment the lambda
                                // returns null.
                                return Model.CurrentAmendment.HasValue ? ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue : null;
                            },
                            ParentElement = _trBidMaintenanceTermRowTdCell1,
                            Value = Model.CurrentAmendment.HasValue ? ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue : null,
                        };
                        // The node is named only when an amendment exists and its
                        // BidMaintenanceTermMinAllowedValue node is present and enabled; otherwise
                        // the model node keeps whatever NodeId it had.
                        if (Model.CurrentAmendment.HasValue && ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue != null
                            && ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue.IsEnabled) // if the node is initialized
                        {
                            // A new identifier is built from the model node and given the hidden
                            // input's name, which ties the model value to the form field
                            // "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue".
                            var newNodeId = new MVCViewElementNodeIdentifier(((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue);
                            newNodeId.Name = "trBidMaintenanceTermRow_tdCell1_hdnHdnBidMaintenanceTermMinValue";
                            ((RequestAmendmentModel)Model.CurrentAmendment.Value).BidMaintenanceTermMinAllowedValue.NodeId = newNodeId;
                        }
                        // The registration runs whether or not the node was named above.
                        AddViewElementInstance("BidMaintenanceTermRowCell1HdnBidMaintenanceTermMinValue", _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue);
                    }
                }

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidMaintenanceTermRowCell2MaintenanceRowElement()
                {
                    // Builds, once, a nested table inside the second cell of the bid maintenance
                    // term row.
                    if (_trBidMaintenanceTermRowTdCell2TblMaintenanceRow == null)
                    {
                        _trBidMaintenanceTermRowTdCell2TblMaintenanceRow = new MVCViewTable(null)
                        {
                            Controller = this,
                            Id = "trBidMaintenanceTermRow_tdCell2_tblMaintenanceRow",
                            ParentElement = _trBidMaintenanceTermRowTdCell2
                        };
                        // The table keeps its rows in ChildElements, which must exist before the
                        // row is added.
                        _trBidMaintenanceTermRowTdCell2TblMaintenanceRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        // The row builder fills
                        // _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1, which is then
                        // added as the table's only child.
                        InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Element();
                        _trBidMaintenanceTermRowTdCell2TblMaintenanceRow.ChildElements.Add(_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1);
        
                        AddViewElementInstance("BidMaintenanceTermRowCell2MaintenanceRow", _trBidMaintenanceTermRowTdCell2TblMaintenanceRow);
                    }
                }

        // As ChangeRequestScheduleForAmendmentSupport builds it.
        public virtual void InitializeBidsMaintenanceTermGenElement()
                {
                    // Builds the caption label of the bid maintenance term row once.
                    if (_lblBidsMaintenanceTermGen == null)
                    {
                        // One wrapper serves HelpText, Title and Text, so all three read "Bids
                        // Maintenance Term".
                        StringValueWrapper titleWrapperstrBidsMaintenanceTermGen = new StringValueWrapper("Bids Maintenance Term");
                        _lblBidsMaintenanceTermGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBidsMaintenanceTermGen")
                        {
                            Controller = this,
                            Id = "lblBidsMaintenanceTermGen",
                            ParentElement = _trBidMaintenanceTermRowTdCell1,
                            HelpText = titleWrapperstrBidsMaintenanceTermGen,
                            Title = titleWrapperstrBidsMaintenanceTermGen,
                            Text = titleWrapperstrBidsMaintenanceTermGen,
                            AssociatedElementId = "nbxBidMaintenanceTermBox",
                        };
                        // The attribute below is written only when Text is a
                        // StringFormatValueWrapper.
                        if (_lblBidsMaintenanceTermGen.Text is StringFormatValueWrapper)
                        {
                            var listBidsMaintenanceTermGen = new List<object>();
                            var formatWrapperBidsMaintenanceTermGen = _lblBidsMaintenanceTermGen.Text as StringFormatValueWrapper;
                            // Each value is stored as a WebValue with an empty first part and the
                            // value's text, or an empty string when it has none, as the second
                            // part.
                            foreach (var wBidsMaintenanceTermGen in formatWrapperBidsMaintenanceTermGen.Values) // add WebValues to list
                                listBidsMaintenanceTermGen.Add(new WebValue<string, string>(string.Empty, wBidsMaintenanceTermGen.HasValue ? wBidsMaintenanceTermGen.Value : string.Empty));
                            _lblBidsMaintenanceTermGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listBidsMaintenanceTermGen);
                        }
                        AddViewElementInstance("BidsMaintenanceTermGen", _lblBidsMaintenanceTermGen);
                    }
                }

        // As AnnualPurchasingPlanEdit builds it.
        public virtual void InitializeConfirmDialogmodalContentTablerow1cell1Element() {
        // Builds, once, the first cell of the first row of the confirm dialog's content table.
        if(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1 == null) {
        // Properties are set one by one on a local and only then stored in the field, so the field
        // is never seen half-initialized by the calls below.
        var item = new MVCViewTableCell();
        item.Controller = this;
        item.Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1_tdcell1";
        // The "bWarning" class is the only styling given to this cell.
        item.CssClass = "bWarning";
        item.ParentElement = _mdboxConfirmDialogTblmodalContentTableTrrow1;
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1 = item;
        // The collection is created before the six Adds below; the child order on the next lines
        // is the order in which they appear in the cell.
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
        // The children alternate labels and breaks: top label, break BL1, middle label, breaks BL3
        // and BL4, bottom label. Each builder runs just before its field is added. The labels come
        // from the ValidationDialog builders, so the same label instances also serve here.
        this.InitializeValidationDialoglblTopElement();
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblValidationDialoglblTop);
        this.InitializeConfirmDialogmodalContentTablerow1cell1BL1Element();
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL1);
        this.InitializeValidationDialoglblMiddleElement();
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblValidationDialoglblMiddle);
        this.InitializeConfirmDialogmodalContentTablerow1cell1BL3Element();
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL3);
        this.InitializeConfirmDialogmodalContentTablerow1cell1BL4Element();
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1BrkBL4);
        this.InitializeValidationDialoglblBottomElement();
        _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblValidationDialoglblBottom);
        // Calls the base class's AddViewElementInstance directly, so any override of it in this
        // class or a derived one is skipped for this cell.
        base.AddViewElementInstance("ConfirmDialogmodalContentTablerow1cell1", _mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1);
        }
        }

        // As ContractNoticeView builds it.
        public virtual void InitializeEndDatetime_LabelElement()
                {
                    // Builds the "End Datetime" caption of the auction details fieldset once.
                    if ((this._lblEndDatetime_Label == null))
                    {
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblEndDatetime_Label_Value_1_Expr_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("End Datetime");
                        // The local below has the same name as the field, so the field is reached
                        // through this alias and through this. wherever both are in scope.
                        ProcedureEditControllerGenerated controllerGenerated = this;
                        // The label is assembled in a local; the field stays null until the
                        // assignment through controllerGenerated further down.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEndDatetime_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblEndDatetime_Label");
                        _lblEndDatetime_Label.Controller = this;
                        _lblEndDatetime_Label.Id = "lblEndDatetime_Label";
                        // Its parent is the first cell of the first row of the end-datetime
                        // container table inside the auction details fieldset.
                        _lblEndDatetime_Label.ParentElement = _fdsAuctionDetailsFieldSetTblEndDatetime_ContainerTrRow1TdCell1;
                        _lblEndDatetime_Label.HelpText = lblEndDatetime_Label_Value_1_Expr_0;
                        _lblEndDatetime_Label.Title = lblEndDatetime_Label_Value_1_Expr_0;
                        _lblEndDatetime_Label.Text = lblEndDatetime_Label_Value_1_Expr_0;
                        // From here on the field holds the label, which is why the check below
                        // reads this._lblEndDatetime_Label.
                        controllerGenerated._lblEndDatetime_Label = _lblEndDatetime_Label;
                        // Unlike the other builders, this one ends after this check without
                        // calling AddViewElementInstance, so the label is not registered under a
                        // key.
                        if ((this._lblEndDatetime_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                        {
                            System.Collections.Generic.List<object> valuesWrappers = new System.Collections.Generic.List<object>();
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblEndDatetime_Label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatValueWrapper.Values)
                            {
                                // Each entry pairs an empty old with the value's text, or an empty
                                // string, as data.
                                valuesWrappers.Add(new
                                {
                                    old = string.Empty,
                                    data = (wrapper.HasValue ? wrapper.Value : string.Empty)
                                });
                            }
                            // The generic argument is written out; the call is the same JsonHelper
                            // serializer the other builders use.
                            this._lblEndDatetime_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valuesWrappers);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Element()
        		{
        			// Builds, once, the first row of the nested national official notice number
        			// table in the second cell of its outer row.
        			if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1 == null)
        			{
        				// A row keeps its cells in Cells, not in ChildElements as the cells and
        				// tables in this file do.
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
        				{
        					Controller = this,
        					Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1",
        					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTable,
        				};
        				
        				// The cell collection is created before the three cells are added.
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				// The three cell builders run in order 1, 2, 3, each just before its field
        				// is added, so the cells sit in the row in that order.
        				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell1Element();
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1);
        				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell2Element();
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2);
        				InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell3Element();
        				// The row is not passed to AddViewElementInstance here; it is reached only
        				// as part of its parent table.
        				_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1.Cells.Add(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeSIIFIntegrationButtonElement()
        		{
        			// Early return in place of an enclosing if: once the button exists, nothing
        			// below runs again, including the OnClick Add, which would otherwise stack a
        			// second trigger.
        			if(_btnSIIFIntegrationButton != null) return;
        			
        			// One "Integrate with SIIF" wrapper is shared by HelpText, Title and Text.
        			StringValueWrapper btnSIIFIntegrationButtonText__value = new StringValueWrapper("Integrate with SIIF");
        
        
        			_btnSIIFIntegrationButton = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnSIIFIntegrationButton") {
        				Controller = this,
        				Id = "btnSIIFIntegrationButton",
        				CssClass = "pull-right btn btn-secondary btn-sm",
        				IsVisible = new DelegateValueWrapper<bool?>(()=>
        				{
        					// Budget settings details explicitly marked as absent show the button
        					// regardless of SIIF registration. For example,
        					// HasBudgetSettingsDetails false and CompanyRegisterInSIIF false still
        					// give true.
        					if((Model.HasBudgetSettingsDetails.HasValue) && (Model.HasBudgetSettingsDetails == false))
        					{
        						return true;
        					}
        
        					// Past the first check, visibility depends only on
        					// CompanyRegisterInSIIF. A missing wrapper or a null value hides the
        					// button, and otherwise its bool decides. For example,
        					// HasBudgetSettingsDetails true and a company registered in SIIF give
        					// true.
        					if(Model.CompanyRegisterInSIIF == null)
        					{
        						return false;
        					}
        
        					if(Model.CompanyRegisterInSIIF.Value == null)
        					{
        						return false;
        					}
        					return Model.CompanyRegisterInSIIF.Value == null ? false : Model.CompanyRegisterInSIIF.Value.Value;
        				}),
        				IsEnabled = true == (Model.BudgetSettingsEditable != null ? Model.BudgetSettingsEditable.Value : false),
        				ParentElement = _trActionsRowTdCell1,
        
                        HelpText = btnSIIFIntegrationButtonText__value,
                        Title = btnSIIFIntegrationButtonText__value,
        				Text = btnSIIFIntegrationButtonText__value,
        			};
        			
        				if(_btnSIIFIntegrationButton.Text is StringFormatValueWrapper)
        				{
        					// The entries take the Code/Value shape, with an empty code and the
        					// value's text or an empty string.
        					List<object> sentenceValues = new List<object>();
        					foreach (var variable in ((StringFormatValueWrapper)_btnSIIFIntegrationButton.Text).Values)
        					{
        						sentenceValues.Add(new
        						{
        							Code = string.Empty,
        							Value = variable.HasValue ? variable.Value : string.Empty
        						});
        					}
        			
        					_btnSIIFIntegrationButton.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        				}
        			// The click posts the form (BypassFormSubmit is false) by AJAX to
        			// GetSIIFIntegrationInformation, and the form stays blocked while the call
        			// runs. Area and controller come from the AreaName and ControllerName
        			// properties.
        			_btnSIIFIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger()
        			{
        				AreaName = this.AreaName,
        				ControllerName = this.ControllerName,
        				BypassFormSubmit = false,
        				ActionName = "GetSIIFIntegrationInformation",
        				UseAjax = true,
        				BlockForm = true
        			});
        			
        			// The action key passed here names the same action the trigger above posts to.
        			GetServiceActionConfiguration(new string[]
        			{
        				"ProcedureEdit.GetSIIFIntegrationInformation"
        			}, _btnSIIFIntegrationButton);
        
        			AddViewElementInstance("SIIFIntegrationButton", _btnSIIFIntegrationButton);
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeStartDatetime_FieldElement()
                {
                    // Builds the span showing the e-auction start date once; the "Start Datetime"
                    // label built next sits in cell 1 of the same container row, and this span in
                    // cell 2.
                    if (_spnStartDatetime_Field == null)
                    {
                        _spnStartDatetime_Field = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = "spnStartDatetime_Field",
                            ValueNode = ()=>Model.CurrentEAuctionRequest.Value.EAuctionStartDate,
                            ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell2,
                        };
                        // Text is the start date node only when there is a current e-auction
                        // request and its start date has a value; otherwise it is null.
                        _spnStartDatetime_Field.Text = Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionStartDate.HasValue ? Model.CurrentEAuctionRequest.Value.EAuctionStartDate : null;
                        // With Text set from a date node, the attribute below is written only if
                        // that value is a StringFormatValueWrapper.
                        if (_spnStartDatetime_Field.Text is StringFormatValueWrapper)
                        {
                            List<Object> tempSentenceValues = new List<Object>();
                            StringFormatValueWrapper tempSentenceContainer = _spnStartDatetime_Field.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<String> item in tempSentenceContainer.Values)
                            {
                                // Entries have an empty ID and the value's text, or an empty
                                // string.
                                tempSentenceValues.Add(new {ID = "", Value = (item.HasValue ? item.Value : string.Empty)});
                            }
                            _spnStartDatetime_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                        }
                        // The node is named only when a request exists and its start date node is
                        // present and enabled, and the name given is the span's Id
                        // "spnStartDatetime_Field".
                        if (Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.EAuctionStartDate != null && Model.CurrentEAuctionRequest.Value.EAuctionStartDate.IsEnabled)
                        { 
                            var tempModelPath = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.EAuctionStartDate);
                            tempModelPath.Name = "spnStartDatetime_Field";
                            // No AddViewElementInstance call follows, so this span is not
                            // registered under a key.
                            Model.CurrentEAuctionRequest.Value.EAuctionStartDate.NodeId = tempModelPath;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeStartDatetime_LabelElement()
                {
                    // Builds the "Start Datetime" caption once, in the first cell of the same
                    // container row as the span.
                    if (_lblStartDatetime_Label == null)
                    {
                        StringValueWrapper tempLabelText = new StringValueWrapper("Start Datetime");
                        _lblStartDatetime_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblStartDatetime_Label")
                        {
                            Controller = this,
                            Id = "lblStartDatetime_Label",
                            ParentElement = _fdsAuctionDetailsFieldSetTblStartDatetime_ContainerTrRow1TdCell1,
                            HelpText = tempLabelText,
                            Title = tempLabelText,
                            Text = tempLabelText
                        };
                        // The attribute below is written only when Text is a
                        // StringFormatValueWrapper; as with the span, no registration follows.
                        if (_lblStartDatetime_Label.Text is StringFormatValueWrapper)
                        {
                            List<Object> tempSentenceValues = new List<Object>();
                            StringFormatValueWrapper tempSentenceContainer = _lblStartDatetime_Label.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<String> item in tempSentenceContainer.Values)
                            {
                                tempSentenceValues.Add(new {ID = "", Value = (item.HasValue ? item.Value : string.Empty)});
                            }
                            _lblStartDatetime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
                        }
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeValidateSIIFIntegrationButtonElement()
                {
                    // Builds the "Validate" button once, so its single click trigger is added only
                    // on the first call.
                    if (_btnValidateSIIFIntegrationButton == null)
                    {
                        StringValueWrapper nullStringValueWrapper = new StringValueWrapper("Validate");
                        _btnValidateSIIFIntegrationButton = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnValidateSIIFIntegrationButton")
                        {
                            Controller = this, 
                            Id = "btnValidateSIIFIntegrationButton", 
                            CssClass = "pull-right btn btn-secondary btn-sm", 
                            IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.HasBudgetSettingsDetails.HasValue && !Model.HasBudgetSettingsDetails.Value.Equals(false) || Model.CompanyRegisterInSIIF != null && Model.CompanyRegisterInSIIF.Value.HasValue && Model.CompanyRegisterInSIIF.Value.Value; }), 
                            IsEnabled = Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value, 
                            ParentElement = _trActionsRowTdCell1, 
                            HelpText = nullStringValueWrapper, 
                            Title = nullStringValueWrapper, 
                            Text = nullStringValueWrapper
                        };
                                if (_btnValidateSIIFIntegrationButton.Text is StringFormatValueWrapper)
                                {
                                    List<object> sentenceValues = new List<object>();
                                    StringFormatValueWrapper tempStringFormatValue = _btnValidateSIIFIntegrationButton.Text as StringFormatValueWrapper;
                                    foreach (IValueWrapper<string> value in tempStringFormatValue.Values)
                                        sentenceValues.Add(new { group = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                                    _btnValidateSIIFIntegrationButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                                }
                        // The click posts the form by AJAX to ValidateSIIFIntegrationInformation
                        // and blocks it, with the same settings as the integrate button but a
                        // different action.
                        _btnValidateSIIFIntegrationButton.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ValidateSIIFIntegrationInformation", UseAjax = true, BlockForm = true});
                        // The key passed here names the action the trigger above posts to, as with
                        // the other buttons.
                        GetServiceActionConfiguration(new [] { "ProcedureEdit.ValidateSIIFIntegrationInformation" }, _btnValidateSIIFIntegrationButton);
                        AddViewElementInstance("ValidateSIIFIntegrationButton", _btnValidateSIIFIntegrationButton);
                    }
                }
    }
}
