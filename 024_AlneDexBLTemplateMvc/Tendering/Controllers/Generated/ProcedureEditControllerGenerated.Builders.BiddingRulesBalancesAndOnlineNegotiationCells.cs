// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using OpeningPhaseStateDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract;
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
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        // As ContractNoticeView builds it.
        public virtual void InitializeAdvancePayIndependentPropertyLabelElement()
        		{
        			// The null test makes this builder run its body once per controller: the first
        			// call creates and stores the label, and any later call returns at once with
        			// the stored element, so several parents can call it without building a
        			// duplicate.
        			if (_lblAdvancePayIndependentPropertyLabel == null)
        			{
        				// One wrapper instance is given to HelpText, Title and Text, so all three
        				// read the same sentence object; it holds the literal wording, while the
        				// sentence code passed to the constructor is kept separately on the label.
        				var helpText = new StringValueWrapper("Independent property?");
        				// ParentElement is read from the label-cell field at this moment, so the
        				// cell must already be stored when this runs; otherwise the label is
        				// created with a null parent.
        				_lblAdvancePayIndependentPropertyLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblAdvancePayIndependentPropertyLabel")
        				{
        					Controller = this,
        					Id = "lblAdvancePayIndependentPropertyLabel",
        					ParentElement = _tdAdvancePayIndependentPropertyLabelCell,
        					HelpText = helpText,
        					Title = helpText,
        					Text = helpText
        				};
        				
        				// Only a StringFormatValueWrapper carries argument values; for any other
        				// text wrapper the label keeps no data-sentencevalues attribute.
        				if (_lblAdvancePayIndependentPropertyLabel.Text is StringFormatValueWrapper)
        				{
        					// The list holds one entry per argument of the format wrapper, in the
        					// wrapper's own order.
        					List<object> labelAdvancePayIndependentPropertyLabelTextSentenceEntriesList = new List<object>();
        					var labelAdvancePayIndependentPropertyLabelTextWrapper = _lblAdvancePayIndependentPropertyLabel.Text as StringFormatValueWrapper;
        					foreach (var value in labelAdvancePayIndependentPropertyLabelTextWrapper.Values)
        					{
        						// An argument without a value is not skipped but contributes an
        						// empty string, so the entry count always equals the argument
        						// count; for example, arguments "5" and an unset one give two
        						// entries, "5" and "".
        						labelAdvancePayIndependentPropertyLabelTextSentenceEntriesList.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
        					}
        
        					// The list is turned into attribute-ready text by
        					// JsonHelper.SerializeToHtmlAttribute and stored under
        					// data-sentencevalues, replacing any value that key held before.
        					_lblAdvancePayIndependentPropertyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelAdvancePayIndependentPropertyLabelTextSentenceEntriesList);
        				}
        
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBiddingRulesTableHeaderRowCell1Element()
                {
                    // Same run-once guard: a second call finds the cell in its field and does
                    // nothing, so the cell and its children are built and registered at most once.
                    if ((null == _trBiddingRulesTableHeaderRowTdCell1))
                    {
                        // The cell is stored in its field before its properties and children are
                        // set, so anything that reads the field during the child builders below
                        // already finds this cell.
                        this._trBiddingRulesTableHeaderRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._trBiddingRulesTableHeaderRowTdCell1.Controller = this;
                        this._trBiddingRulesTableHeaderRowTdCell1.Id = "trBiddingRulesTableHeaderRow_tdCell1";
                        // The three cells of the header row carry the classes Label, Field and
                        // Validation in that order, giving the row its label, input and message
                        // columns.
                        this._trBiddingRulesTableHeaderRowTdCell1.CssClass = "Label";
                        // The parent is whatever the row field holds now; the row must be stored
                        // before this builder is called, or the cell's parent is null.
                        this._trBiddingRulesTableHeaderRowTdCell1.ParentElement = _trBiddingRulesTableHeaderRow;
                        // The child collection must exist before the two Add calls below; cells 2
                        // and 3 of this row create none and so hold no children.
                        this._trBiddingRulesTableHeaderRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // Each child builder is called before its Add, so the field it fills holds
                        // the element when it is added here.
                        this.InitializeTheseBiddingRulesAreAllowedGenElement();
                        this._trBiddingRulesTableHeaderRowTdCell1.ChildElements.Add(this._lblTheseBiddingRulesAreAllowedGen);
                        // The hidden element is added after the label, fixing the child order
                        // label first, hidden element second.
                        this.InitializeBiddingRulesTableHeaderRowCell1HiddenHideTheseBiddingRulesAreAllowedElement();
                        this._trBiddingRulesTableHeaderRowTdCell1.ChildElements.Add(this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed);
                        // Registration comes last, after the cell and its children are complete,
                        // under a name that drops the tr and td prefixes of the Id.
                        this.AddViewElementInstance("BiddingRulesTableHeaderRowCell1", this._trBiddingRulesTableHeaderRowTdCell1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBiddingRulesTableHeaderRowCell2Element()
                {
                    // Run-once guard for the middle cell of the header row.
                    if ((null == _trBiddingRulesTableHeaderRowTdCell2))
                    {
                        // Unlike cell 1, this cell gets no child collection and no children; it
                        // only exists with its Id, class and parent.
                        this._trBiddingRulesTableHeaderRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._trBiddingRulesTableHeaderRowTdCell2.Controller = this;
                        this._trBiddingRulesTableHeaderRowTdCell2.Id = "trBiddingRulesTableHeaderRow_tdCell2";
                        // Field is the middle column class, matching cell 1's Label and cell 3's
                        // Validation.
                        this._trBiddingRulesTableHeaderRowTdCell2.CssClass = "Field";
                        this._trBiddingRulesTableHeaderRowTdCell2.ParentElement = _trBiddingRulesTableHeaderRow;
                        // The cell is registered under the name BiddingRulesTableHeaderRowCell2,
                        // the same pattern as the other two cells.
                        this.AddViewElementInstance("BiddingRulesTableHeaderRowCell2", this._trBiddingRulesTableHeaderRowTdCell2);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeBiddingRulesTableHeaderRowCell3Element()
                {
                    // Run-once guard for the last cell of the header row.
                    if ((null == _trBiddingRulesTableHeaderRowTdCell3))
                    {
                        // This cell stays childless; only its Id, Validation class and parent are
                        // set before it is registered.
                        this._trBiddingRulesTableHeaderRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        this._trBiddingRulesTableHeaderRowTdCell3.Controller = this;
                        this._trBiddingRulesTableHeaderRowTdCell3.Id = "trBiddingRulesTableHeaderRow_tdCell3";
                        this._trBiddingRulesTableHeaderRowTdCell3.CssClass = "Validation";
                        // The parent again comes from the header-row field, which must be set
                        // before this call.
                        this._trBiddingRulesTableHeaderRowTdCell3.ParentElement = _trBiddingRulesTableHeaderRow;
                        this.AddViewElementInstance("BiddingRulesTableHeaderRowCell3", this._trBiddingRulesTableHeaderRowTdCell3);
                    }
                }

        // As AwardEdit builds it.
        public virtual void InitializeCDPBalanceRowCell1Element()
                {
                    // Run-once guard; the label cell of the CDP balance row is built on the first
                    // call only.
                    if (this._trCDPBalanceRowTdCell1 == null)
                    {
                        // Built with the parameterless constructor and an object initializer, the
                        // parent being read from the row field as it stands at this call.
                        this._trCDPBalanceRowTdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trCDPBalanceRow_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trCDPBalanceRow
                        };
                        // The child collection is created outside the initializer but before the
                        // child builder, so the Add below always has a collection to add to.
                        this._trCDPBalanceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        /* Creates the CDPBalanceLabel element and adds it to the parent element */
                        this.InitializeCDPBalanceLabelElement();
                        // The label is added through its field, so the label builder above must
                        // leave the label stored there; if the field were still null, a null entry
                        // would be added.
                        this._trCDPBalanceRowTdCell1.ChildElements.Add(this._lblCDPBalanceLabel);
        
                        // The cell is registered only after its label is in place.
                        this.AddViewElementInstance("CDPBalanceRowCell1", this._trCDPBalanceRowTdCell1);
                    }
                }

        // As AwardEdit builds it.
        public virtual void InitializeCDPBalanceRowCell2Element()
                {
                    // Run-once guard for the field cell of the CDP balance row.
                    if (this._trCDPBalanceRowTdCell2 == null)
                    {
                        // Field is the middle column class; the parent is the same CDP balance row
                        // field as cell 1's.
                        this._trCDPBalanceRowTdCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trCDPBalanceRow_tdCell2",
                            CssClass = "Field",
                            ParentElement = _trCDPBalanceRow
                        };
                        // The collection is set up before the textbox builder runs and the textbox
                        // is added.
                        this._trCDPBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
                        /* Creates the CDPBalanceTextbox element and adds it to the parent element */
                        this.InitializeCDPBalanceTextboxElement();
                        // The textbox comes from its field, so InitializeCDPBalanceTextboxElement
                        // must store it there before this Add.
                        this._trCDPBalanceRowTdCell2.ChildElements.Add(this._cbxCDPBalanceTextbox);
        
                        // Registration follows once the textbox is a child of the cell.
                        this.AddViewElementInstance("CDPBalanceRowCell2", this._trCDPBalanceRowTdCell2);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeCDPBalanceRowCell3Element()
                {
                    // Run-once guard for the validation cell of the CDP balance row.
                    if (this._trCDPBalanceRowTdCell3 == null)
                    {
                        // This cell takes a null constructor argument, unlike the two cells before
                        // it, and is given no child collection.
                        this._trCDPBalanceRowTdCell3 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trCDPBalanceRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trCDPBalanceRow
                        };
                        // The childless cell is registered under CDPBalanceRowCell3.
                        this.AddViewElementInstance("CDPBalanceRowCell3", this._trCDPBalanceRowTdCell3);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceInvestStartDateLabelElement() {
                    // Run-once guard; the label is built and stored only while its field is null.
                    if ((this._lblComplianceInvestStartDateLabel == null)) {
                        // The literal wording is shared by HelpText, Title and Text through this
                        // single wrapper.
                        StringValueWrapper helpText0 = new StringValueWrapper("Warranty Start Date");
                        // The local is only another reference to this controller; storing through
                        // it at the end fills the same field.
                        ProcedureEditControllerGenerated localController0 = this;
                        MVCViewLabel localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0 = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceInvestStartDateLabel");
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Controller = this;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Id = "lblComplianceInvestStartDateLabel";
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.ParentElement = _tdComplianceInvestStartDateLabelCell;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.HelpText = helpText0;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Title = helpText0;
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.Text = helpText0;
                        // AssociatedElementId links the label to a box by Id string only, so it
                        // must match the Id given to that date box exactly.
                        localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0.AssociatedElementId = "dtmbComplianceInvestStartDateBox";
                        // The field is set only after every property, so the format check below
                        // reads the finished label.
                        localController0._lblComplianceInvestStartDateLabel = localFenlalio_CommonLibrary_MvcLib_ViewElements_Elements_MVCViewLabel0;
                        // Only a format wrapper has argument values to collect; other wrappers
                        // leave the label without the attribute.
                        if ((this._lblComplianceInvestStartDateLabel.Text is StringFormatValueWrapper)) {
                            System.Collections.Generic.List<object> providers0 = new System.Collections.Generic.List<object>();
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper expr0 = (this._lblComplianceInvestStartDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in expr0.Values) {
                                // Each argument gives one entry, with an empty string when the
                                // argument has no value, so no position is lost.
                                providers0.Add(new { Key = string.Empty, Value = (v.HasValue ? v.Value : string.Empty) });
                            }
                            // The collected entries are serialized for an HTML attribute and
                            // stored under data-sentencevalues.
                            this._lblComplianceInvestStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(providers0);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceOtherStartDateBoxElement()
        		{
        			// Run-once guard; the date box and its node identifier are set up on the first
        			// call only.
        			if(_dtmbComplianceOtherStartDateBox == null)
        			{
        				// One empty-string wrapper is given to both HelpText and Title, so both
        				// read as empty.
        				StringValueWrapper __emptyString = new StringValueWrapper("");
        				// The local holds this controller; the box is stored in its field through
        				// it once its main properties are set.
        				ProcedureEditControllerGenerated controller = this;
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox mVCViewDateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceOtherStartDateBox");
        				mVCViewDateTimeBox.Controller = this;
        				mVCViewDateTimeBox.Id = "dtmbComplianceOtherStartDateBox";
        				mVCViewDateTimeBox.Name = "dtmbComplianceOtherStartDateBox";
        				// ValueNode is a delegate, so the model path is walked each time it is
        				// invoked, whereas Value below takes the node once, at build time.
        				mVCViewDateTimeBox.ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherStartDate;
        				// The box is built disabled whatever the node's own IsEnabled says; the
        				// node's flag is tested only for the node identifier below.
        				mVCViewDateTimeBox.IsEnabled = false;
        				mVCViewDateTimeBox.ParentElement = this._tdComplianceOtherStartDateFieldCell;
        				mVCViewDateTimeBox.HelpText = __emptyString;
        				mVCViewDateTimeBox.Title = __emptyString;
        				// Reading this path now requires CurrentRequest and FinancialSettings to
        				// hold values when the builder runs, before the HasValue tests further
        				// down.
        				mVCViewDateTimeBox.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherStartDate;
        				controller._dtmbComplianceOtherStartDateBox = mVCViewDateTimeBox;
        				// AssociatedLabel takes the label field as it stands; if the label builder
        				// has not run yet, the box is linked to null.
        				this._dtmbComplianceOtherStartDateBox.AssociatedLabel = this._lblComplianceOtherStartDateLabel;
        				// ValidateWorkingHours is called once, here, with the box and a key naming
        				// the model path with underscores, and its result is handed to a
        				// BooleanValueWrapper; there is no delegate here to re-evaluate it later.
        				this._dtmbComplianceOtherStartDateBox.ValidateWorkingHours = new BooleanValueWrapper (this.ValidateWorkingHours (this._dtmbComplianceOtherStartDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceOtherStartDate"));
        				// The && chain stops at the first false test, so the node is read only
        				// once both wrappers have values, and IsEnabled only once the node is
        				// non-null; a disabled node gets no identifier.
        				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherStartDate != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherStartDate.IsEnabled)
        				{
        					// The identifier wraps the node itself; its Name adds _txt to the box
        					// Id, and Label and SentenceCode carry the same wording and sentence
        					// code as the matching label.
        					MVCViewElementNodeIdentifier __nodeIdentifier = new MVCViewElementNodeIdentifier (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherStartDate);
        					__nodeIdentifier.Name = "dtmbComplianceOtherStartDateBox_txt";
        					__nodeIdentifier.Label = new StringValueWrapper ("Warranty Start Date");
        					__nodeIdentifier.SentenceCode = new StringValueWrapper ("BusinessLine.Tendering.ProcedureEdit.lblComplianceOtherStartDateLabel");
        					// Assigning NodeId replaces any identifier the node already had.
        					this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherStartDate.NodeId = __nodeIdentifier;
        				}
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayEndDateLabelElement()
                {
                    // Run-once guard for the repay end date label.
                    if (this._lblComplianceRepayEndDateLabel == null)
                    {
                        // This wrapper supplies HelpText, Title and Text alike, so all three show
                        // the same wording.
                        StringValueWrapper complianceRepayEndDateLabelSentenceWrapper = new StringValueWrapper("Warranty End Date");
                        
                        // The label is stored straight into its field by the initializer; its
                        // parent is the label-cell field as it is at this call.
                        _lblComplianceRepayEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblComplianceRepayEndDateLabel")
                        {
                            Controller = this,
                            Id = "lblComplianceRepayEndDateLabel",
                            ParentElement = _tdComplianceRepayEndDateLabelCell,
                            HelpText = complianceRepayEndDateLabelSentenceWrapper,
                            Title = complianceRepayEndDateLabelSentenceWrapper,
                            Text = complianceRepayEndDateLabelSentenceWrapper,
                            AssociatedElementId = "dtmbComplianceRepayEndDateBox"};
                        // The format branch runs only when Text is a StringFormatValueWrapper;
                        // otherwise no data-sentencevalues attribute is set.
                        if ( _lblComplianceRepayEndDateLabel.Text is StringFormatValueWrapper )
                        {
                            List<object> lstComplianceRepayEndDateLabelValues = new List<object>();
                            StringFormatValueWrapper sfcomplianceRepayEndDateLabelWrapper = _lblComplianceRepayEndDateLabel.Text as StringFormatValueWrapper;
                            // One entry is added per argument value, in order, an argument with no
                            // value giving an empty string.
                            foreach( IValueWrapper<string> complianceRepayEndDateLabelWrapper in sfcomplianceRepayEndDateLabelWrapper.Values)
                                lstComplianceRepayEndDateLabelValues.Add(
                                     new { 
                                        Key = string.Empty,
                                        Value = complianceRepayEndDateLabelWrapper.HasValue ? complianceRepayEndDateLabelWrapper.Value : string.Empty
                                        });
                            // The serialized list becomes the data-sentencevalues attribute of the
                            // label.
                            _lblComplianceRepayEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstComplianceRepayEndDateLabelValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayStartDateBoxElement() {
                    // Run-once guard for the repay start date box.
                    if ((this._dtmbComplianceRepayStartDateBox == null)) {
                        // The shared empty wrapper gives the box an empty help text and title.
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __defaultStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        // The box is stored in its field right after construction, so the later
                        // steps that read the field, AssociatedLabel, ValidateWorkingHours and the
                        // node identifier, see it set.
                        this._dtmbComplianceRepayStartDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbComplianceRepayStartDateBox");
                        this._dtmbComplianceRepayStartDateBox.Controller = this;
                        this._dtmbComplianceRepayStartDateBox.Id = "dtmbComplianceRepayStartDateBox";
                        this._dtmbComplianceRepayStartDateBox.Name = "dtmbComplianceRepayStartDateBox";
                        // Same deferred lookup as a lambda, spelled out as an explicit Func of
                        // INode; each call walks CurrentRequest and FinancialSettings afresh.
                        this._dtmbComplianceRepayStartDateBox.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                        // Built disabled; the node's IsEnabled only decides whether the identifier
                        // below is attached.
                        this._dtmbComplianceRepayStartDateBox.IsEnabled = false;
                        this._dtmbComplianceRepayStartDateBox.ParentElement = _tdComplianceRepayStartDateFieldCell;
                        this._dtmbComplianceRepayStartDateBox.HelpText = __defaultStringValueWrapper;
                        this._dtmbComplianceRepayStartDateBox.Title = __defaultStringValueWrapper;
                        // Value is read at build time through both .Value steps, which needs the
                        // request and its financial settings present now.
                        this._dtmbComplianceRepayStartDateBox.Value = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayStartDate;
                        // TimeZoneCode is copied from the request's TimeZone when the box is
                        // built, not looked up on each use.
                        this._dtmbComplianceRepayStartDateBox.TimeZoneCode = this.Model.CurrentRequest.Value.TimeZone;
                        // The label field is read as it stands; the label must be built first for
                        // the link to be non-null.
                        this._dtmbComplianceRepayStartDateBox.AssociatedLabel = this._lblComplianceRepayStartDateLabel;
                        // The working-hours check runs once with this box and its model path key,
                        // and its result is wrapped in a BooleanValueWrapper.
                        this._dtmbComplianceRepayStartDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceRepayStartDateBox, "Model_CurrentRequest_FinancialSettings_ComplianceRepayStartDate"));
                        // Each condition guards the next, so a missing request, missing settings,
                        // a null node or a disabled node skips the identifier.
                        if ((this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue) 
                                    && ((this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayStartDate != null) 
                                    && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayStartDate.IsEnabled)) {
                            // The identifier is named after the box Id plus _txt, with the label
                            // text "Warranty Start Date" and the start-date label's sentence code.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __defaultNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                            __defaultNodeId.Name = "dtmbComplianceRepayStartDateBox_txt";
                            __defaultNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Start Date");
                            __defaultNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblComplianceRepayStartDateLabel");
                            // Any earlier NodeId on this node is replaced.
                            this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayStartDate.NodeId = __defaultNodeId;
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement()
                {
                    #region GenerationToken:64c59617-0d54-4b40-ae47-c437ba16c2fc
                    // The region directives around the test have no effect on compilation; the
                    // null test is the run-once guard for the table.
                    if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTable == null)
                    #endregion
                    {
                        // IsVisible is a delegate, so visibility is worked out afresh each time it
                        // is asked: the table shows only when ComplianceRepayment is non-null, has
                        // a value and holds true, and ComplianceRepayValueCheck has a value and
                        // holds true. Example: repayment true but the check without a value gives
                        // false, and the && chain stops before reading the check's .Value.Value.
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable = new MVCViewTable()
                        {
                            Controller = this,
                            Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable",
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        Model.
                                CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayment != null && Model.
                                CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayment.HasValue && Model.
                                CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayment.Value.Value &&
                            Model.
                                CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck.HasValue &&
                            Model.
                                CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck.Value.Value),
        
                            ParentElement = _tdComplianceRepayValueFieldCell
                        };
                        #region GenerationToken:6ca44a87-3b48-49f7-8e19-09c6b674352a
                        // The chained assignment sets the table's ChildElements and the local to
                        // the same new collection, so adding through the local fills the table.
                        var _tdComplianceRepayValueFieldCellChildCollection = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        #endregion
                        // The row builder runs before the Add so the row field holds the row when
                        // it is added.
                        InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element();
                        #region GenerationToken:37415ea4-9196-487e-8fab-af29d8e89bd0
                        // The table gets exactly one child, row 1, added through the row field.
                        _tdComplianceRepayValueFieldCellChildCollection.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1);
                        #endregion
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivElement()
                {
                    #region GenerationToken:109a7eec-4d31-439f-ac9b-6ed27af33fe4
                    // Run-once guard for the radio-button div, placed inside region markers that
                    // do not change compilation.
                    if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv == null)
                    #endregion
                    {
                        // The div's width is fixed at 160 pixels through Unit.Pixel; its parent is
                        // the radio-button cell as stored at this call.
                        _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv = new MVCViewDiv()
                        {
                            Controller = this,
                            Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv",
                            Width = Unit.Pixel(160),
                            ParentElement = _tdComplianceRepayValueRBCell
                        };
                        #region GenerationToken:99943aec-2d10-4e0c-b53d-7214d7120a49
                        // One new collection is assigned both to the div's ChildElements and to
                        // the local, so the Add below fills the div.
                        var _divComplianceRepayValueRBCellDivComplianceRepayValueRBDivChildCollection = _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        #endregion
                        // The radio-button builder must store its element in the field before the
                        // Add that follows.
                        InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement();
                        #region GenerationToken:8907c45e-6f67-42bd-b610-7dd41d215180
                        // The div gets a single child, the radio button, added through its field.
                        _divComplianceRepayValueRBCellDivComplianceRepayValueRBDivChildCollection.Add(_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB);
                        #endregion
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepaymentCBElement()
                        {
                            #region On Created
                            // Run-once guard; the checkbox and its node identifier are set up on
                            // the first call only.
                            if (_chkComplianceRepaymentCB == null)
                            {
                                // The empty wrapper serves as both HelpText and Title.
                                StringValueWrapper emptyString = new StringValueWrapper("");
        
                                // The ValueNode delegate casts the request and settings to their
                                // generated model types each time it is invoked; if the runtime
                                // objects were of other types, the cast would throw
                                // InvalidCastException at that moment. The checkbox is built
                                // disabled and placed in the label cell.
                                _chkComplianceRepaymentCB = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceRepaymentCB")
                                {
                                    Controller = this,
                                    Id = "chkComplianceRepaymentCB",
                                    Name  = "chkComplianceRepaymentCB",
                                    ValueNode = () => ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceRepayment,
                                    IsEnabled  = false,
                                    ParentElement = _tdComplianceRepaymentLabelCell,
                                    HelpText = emptyString,
                                    Title = emptyString
                                };
        
        
        
                                // The identifier is attached only when the request and settings
                                // hold values and the ComplianceRepayment node is non-null and
                                // enabled; the && chain stops at the first failed test.
                                if (Model.CurrentRequest.HasValue && ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.HasValue && ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceRepayment != null && ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceRepayment.IsEnabled)
                                {
                                    // The identifier wraps the ComplianceRepayment node.
                                    var newNodeId_4 = new MVCViewElementNodeIdentifier(((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceRepayment);
                                    // Unlike the date boxes, the name is the checkbox Id with no
                                    // _txt suffix, and no Label or SentenceCode is set.
                                    newNodeId_4.Name = "chkComplianceRepaymentCB";
                                    ((FinancialSettingsModelGenerated)((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).FinancialSettings.Value).ComplianceRepayment.NodeId = newNodeId_4;
                                }
        
                            }
                            #endregion
        
                        }

        // As ChangeRequestSettingsForAmendmentSupport builds it, on the request (the edit's lots are the request's).
        public virtual void InitializeLotsWrapperLotsContentTableElement() {
                    // Run-once guard for the lots content table.
                    if ((this._divLotsWrapperTblLotsContentTable == null)) {
                        // CssClass Form styles the table; IsVisible is a delegate evaluated on
                        // each request for visibility.
                        this._divLotsWrapperTblLotsContentTable = new MVCViewTable() {
                                Controller = this,
                                Id = "divLotsWrapper_tblLotsContentTable",
                                CssClass = "Form",
                                IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                                        // object.Equals compares the boxed value with true, and
                                        // the HasValue test runs first so .Value is read only when
                                        // set. Example: DefineLots true shows the table; false or
                                        // no value hides it.
                                        return (this.Model.CurrentRequest.Value.DefineLots.HasValue && object.Equals(this.Model.CurrentRequest.Value.DefineLots.Value, true));
                                    }), 
                                ParentElement = _divLotsWrapper};
                        // The child collection is created before the two row builders so both rows
                        // can be added.
                        this._divLotsWrapperTblLotsContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Row 1 is built and added before row 2, fixing the rows' order in the
                        // table.
                        this.InitializeLotsWrapperLotsContentTableRow1Element();
                        this._divLotsWrapperTblLotsContentTable.ChildElements.Add(this._divLotsWrapperTblLotsContentTableTrRow1);
                        // Row 2 follows the same build-then-add step through its field.
                        this.InitializeLotsWrapperLotsContentTableRow2Element();
                        this._divLotsWrapperTblLotsContentTable.ChildElements.Add(this._divLotsWrapperTblLotsContentTableTrRow2);
                        // The table is registered only once both rows are in it.
                        this.AddViewElementInstance("LotsWrapperLotsContentTable", this._divLotsWrapperTblLotsContentTable);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMinimumDifferencesForEachSubmiGenElement()
                {
                    
                    
                    // Run-once guard for the minimum-differences label.
                    if (_lblMinimumDifferencesForEachSubmiGen == null)
                    {
                        // A verbatim literal holds the wording, shared by HelpText, Title and
                        // Text.
                        StringValueWrapper helpTextwrapper = new StringValueWrapper(@"Minimum differences for each submisson of auction during each one auction round");
                        // The local is only another reference to this; the label field is set
                        // through it below.
                        var controllerLocal = this;
                        var element = 
                                                new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMinimumDifferencesForEachSubmiGen"){
                                                    Controller = this,
                                                    Id = @"lblMinimumDifferencesForEachSubmiGen",
                                                    CssClass = @"Label",
                                                    ParentElement = _tdValuesChangeLimitsMinLabelCell,
                             HelpText = helpTextwrapper, 
                             Title = helpTextwrapper            
                                                };
        
                        // Text is set after the initializer but before the field is filled, so the
                        // format check reads it.
                        element.Text = helpTextwrapper;
                        // The field is filled only here, after every property is set.
                        controllerLocal._lblMinimumDifferencesForEachSubmiGen = element;
                        // Only a format wrapper's argument values are gathered; any other text
                        // leaves the label without the attribute.
                        if (_lblMinimumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)
                        {
                            var operationsList = new List<object>();
        
                            var text = _lblMinimumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
                            foreach(IValueWrapper<String> value in text.Values)
                            {
                                // Each argument adds one entry with an empty name and its value,
                                // or an empty string when unset.
                                operationsList.Add(new
                                {
                                    name = String.Empty,
                                    value = value.HasValue ? value.Value : String.Empty,
                                });
                            }
                            // The entries become the label's data-sentencevalues attribute.
                            _lblMinimumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(operationsList);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeDetailRow1Element()
        		{
        			// Run-once guard for the first row of the Mipyme detail table.
        			if ((_fdsMipymeTblDetailTrRow1 == null)) {
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp7;
        				// The row is built in a local with a null constructor argument and stored
        				// in its field once its Controller, Id and parent are set.
        				tmp7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        				tmp7.Controller = this;
        				tmp7.Id = "fdsMipyme_tblDetail_trRow1";
        				// The parent is the detail-table field as it stands at this call.
        				tmp7.ParentElement = _fdsMipymeTblDetail;
        				_fdsMipymeTblDetailTrRow1 = tmp7;
        				// A row holds its cells in a Cells collection rather than ChildElements;
        				// it must exist before the three Adds below.
        				_fdsMipymeTblDetailTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				// The three cells are built and added in order 1, 2, 3, which is their
        				// order in the row; each builder must leave its cell in its field before
        				// the Add.
        				this.InitializeMipymeDetailRow1Cell1Element();
        				_fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell1);
        				this.InitializeMipymeDetailRow1Cell2Element();
        				_fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell2);
        				this.InitializeMipymeDetailRow1Cell3Element();
        				// This builder registers nothing by name; it only builds the row and links
        				// its cells.
        				_fdsMipymeTblDetailTrRow1.Cells.Add(_fdsMipymeTblDetailTrRow1TdCell3);
        			}
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell3Element()
                {
                    // Run-once guard for cell 3 of the first row inside the notice-number table.
                    if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3 == null)
                    {
                        // The local is another reference to this controller, used to store the new
                        // cell in its field.
                        ProcedureEditControllerGenerated localInstance = this;
        				// The cell is built in a local and given its Controller, Id and parent
        				// before being stored.
        				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                        trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                        trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1.Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell3";
                        // The parent, explicitly typed as MVCViewElement, is the inner table's
                        // first row as stored at this call.
                        trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1.ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1);
        				// From here on the cell is reached through its field rather than the
        				// local.
        				localInstance._trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3 = trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3Local_1;
                        // The collection exists before the year box is added.
                        _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                        // The year box builder runs first so its field holds the box for the Add;
                        // the cell's only child is that box.
                        InitializeNationalOfficialNoticeYearBoxElement();
                        _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3.ChildElements.Add(_nbxNationalOfficialNoticeYearBox);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeOnlineNegotiationRowCell1Element()
                {
                    // Run-once guard for the label cell of the online negotiation row.
                    if ((this._trOnlineNegotiationRowTdCell1 == null))
                    {
                        // The parameterless constructor is used here, while several cells above
                        // pass null.
                        this._trOnlineNegotiationRowTdCell1 = new MVCViewTableCell();
                        _trOnlineNegotiationRowTdCell1.Controller = this;
                        _trOnlineNegotiationRowTdCell1.Id = "trOnlineNegotiationRow_tdCell1";
                        _trOnlineNegotiationRowTdCell1.CssClass = "Label";
                        // The parent is the online negotiation row field as it stands now; the row
                        // must be stored before this runs.
                        _trOnlineNegotiationRowTdCell1.ParentElement = _trOnlineNegotiationRow;
                        // The collection is created before the label is built and added.
                        _trOnlineNegotiationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeNegotiationWillOccurOnline1GenElement();
                        // The label is added through its field, so its builder must have stored it
                        // there.
                        _trOnlineNegotiationRowTdCell1.ChildElements.Add(this._lblNegotiationWillOccurOnline1Gen);
                        // Registration comes after the cell holds its label.
                        this.AddViewElementInstance("OnlineNegotiationRowCell1", _trOnlineNegotiationRowTdCell1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeOnlineNegotiationRowCell2Element()
                {
                    // Run-once guard for the field cell of the online negotiation row.
                    if ((this._trOnlineNegotiationRowTdCell2 == null))
                    {
                        this._trOnlineNegotiationRowTdCell2 = new MVCViewTableCell();
                        _trOnlineNegotiationRowTdCell2.Controller = this;
                        _trOnlineNegotiationRowTdCell2.Id = "trOnlineNegotiationRow_tdCell2";
                        _trOnlineNegotiationRowTdCell2.CssClass = "Field";
                        _trOnlineNegotiationRowTdCell2.ParentElement = _trOnlineNegotiationRow;
                        // The child collection comes first so the radio-button group can be added.
                        _trOnlineNegotiationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The group builder must fill _rdbgOnlineNegotiation2P2Gen before the Add
                        // below reads it.
                        this.InitializeOnlineNegotiation2P2GenElement();
                        _trOnlineNegotiationRowTdCell2.ChildElements.Add(this._rdbgOnlineNegotiation2P2Gen);
                        // The cell is registered once the group is its child.
                        this.AddViewElementInstance("OnlineNegotiationRowCell2", _trOnlineNegotiationRowTdCell2);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeOnlineNegotiationRowCell3Element()
                {
                    // Run-once guard for the validation cell of the online negotiation row.
                    if ((this._trOnlineNegotiationRowTdCell3 == null))
                    {
                        // This cell is left without a child collection; it only gets its Id, class
                        // and parent.
                        this._trOnlineNegotiationRowTdCell3 = new MVCViewTableCell();
                        _trOnlineNegotiationRowTdCell3.Controller = this;
                        _trOnlineNegotiationRowTdCell3.Id = "trOnlineNegotiationRow_tdCell3";
                        _trOnlineNegotiationRowTdCell3.CssClass = "Validation";
                        _trOnlineNegotiationRowTdCell3.ParentElement = _trOnlineNegotiationRow;
                        // The childless cell is registered under OnlineNegotiationRowCell3.
                        this.AddViewElementInstance("OnlineNegotiationRowCell3", _trOnlineNegotiationRowTdCell3);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        virtual public void InitializePriceBoundariesPerLotElement()
        	{
        		// Run-once guard for the price boundaries row.
        		if (_trPriceBoundariesPerLot == null)
        		{
        			// IsVisible is evaluated on demand: with DefineLots unset the row is hidden;
        			// with DefineLots set it shows only when that value is true and
        			// HasEAuctions.Value.Value is false. HasEAuctions is read only in the set case
        			// and through .Value.Value without its own HasValue test, so it must hold a
        			// value whenever DefineLots does. Example: DefineLots true and no eauctions
        			// shows the row.
        			_trPriceBoundariesPerLot = new MVCViewTableRow(null)
        			{
        				Controller = this,
        				Id = "trPriceBoundariesPerLot",
        				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.DefineLots.HasValue ? ((Model.CurrentRequest.Value.DefineLots.Value.Equals(true) && !Model.HasEAuctions.Value.Value)) : false),
        				ParentElement = _fdsLotsListTblTableDefineLots
        			};
        			// The Cells collection must exist before the three cells are added.
        			_trPriceBoundariesPerLot.Cells = new MVCViewTableCellCollection();
        			// Each cell builder runs just before its Add, so the cells land in order 1, 2,
        			// 3 through their fields.
        			InitializePriceBoundariesPerLotCell1Element();
        
        			_trPriceBoundariesPerLot.Cells.Add(_trPriceBoundariesPerLotTdCell1);
        			InitializePriceBoundariesPerLotCell2Element();
        
        			_trPriceBoundariesPerLot.Cells.Add(_trPriceBoundariesPerLotTdCell2);
        			InitializePriceBoundariesPerLotCell3Element();
        
        			_trPriceBoundariesPerLot.Cells.Add(_trPriceBoundariesPerLotTdCell3);
        
        			// The row is registered only after all three cells are in it.
        			AddViewElementInstance("PriceBoundariesPerLot", _trPriceBoundariesPerLot);
        		}
        	}

        // As ContractNoticeView builds it.
        public virtual void InitializeSeriousnessPercentageLabelElement() {
        			// Run-once guard for the seriousness percentage label.
        			if (this._lblSeriousnessPercentageLabel == null) {
        				// The wrapper holds the label wording and is shared by HelpText, Title and
        				// Text.
        				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolTipSeriousnessPercentageLabelInline = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% value of the offer");
        				// The label is built and stored in one step; its parent is the label-cell
        				// field as it stands at this call.
        				this._lblSeriousnessPercentageLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSeriousnessPercentageLabel") { Controller = this, Id = "lblSeriousnessPercentageLabel", ParentElement = _tdSeriousnessPercentageLabelCell, HelpText = toolTipSeriousnessPercentageLabelInline, Title = toolTipSeriousnessPercentageLabelInline, Text = toolTipSeriousnessPercentageLabelInline };
        				// Only a format wrapper's argument values are collected; other texts get
        				// no attribute.
        				if (this._lblSeriousnessPercentageLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
        					var valuesCollection = new List<object>();
        					var collection = (this._lblSeriousnessPercentageLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        
        					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> valueWrapper in collection.Values) {
        						// Each argument gives one entry with an empty Column and its
        						// value, or an empty string when it has none.
        						valuesCollection.Add(new { Column = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
        					}
        
        					// The entries are serialized into the label's data-sentencevalues
        					// attribute.
        					this._lblSeriousnessPercentageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesCollection);
        				}
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeUsePriceListValuesLabelElement() {
        			// Run-once guard: the label is built, stored in ViewData and registered only
        			// on the first call.
        			if (_lblUsePriceListValuesLabel == null) {
        				var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Use price list values");
        				// The chained assignment stores the new label in its field and in the
        				// local at once, so the setters below change the stored element.
        				var element = this._lblUsePriceListValuesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblUsePriceListValuesLabel");
        				element.Controller = this;
        				element.Id = @"lblUsePriceListValuesLabel";
        				element.HelpText = textValue;
        				element.Title = textValue;
        				element.Text = textValue;
        				// Only a format wrapper's argument values are gathered into the attribute.
        				if (this._lblUsePriceListValuesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
        					var sentenceList = new System.Collections.Generic.List<object>();
        					var stringFormatWrapper = (this._lblUsePriceListValuesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatWrapper.Values) {
        						// The @ only escapes the member names, so each entry has members
        						// value, always empty, and dynamicFormat, holding the argument
        						// value or an empty string.
        						sentenceList.Add(new { @value = string.Empty, @dynamicFormat = value.HasValue ? value.Value : string.Empty });
        					}
        					// The serialized list becomes the data-sentencevalues attribute of the
        					// label.
        					this._lblUsePriceListValuesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
        				}
        				// Besides registration, the label is placed in ViewData under its Id,
        				// overwriting any entry with that key.
        				ViewData["lblUsePriceListValuesLabel"] = this._lblUsePriceListValuesLabel;
        				// Registration follows under UsePriceListValuesLabel, a name without the
        				// lbl prefix.
        				this.AddViewElementInstance("UsePriceListValuesLabel", _lblUsePriceListValuesLabel);
        			}
        		}

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeVigenciaFuturaBalanceRowCell1Element()
                {
                    // Run-once guard for the label cell of the VigenciaFutura balance row.
                    if (this._trVigenciaFuturaBalanceRowTdCell1 == null)
                    {
                        // The parent is read from the balance row field at this call, so the row
                        // must be stored first.
                        this._trVigenciaFuturaBalanceRowTdCell1 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trVigenciaFuturaBalanceRow_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trVigenciaFuturaBalanceRow
                        };
                        // The collection is created before the label builder runs and the label is
                        // added.
                        this._trVigenciaFuturaBalanceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeVigenciaFuturaBalanceLabelElement();
                        // The label is taken from its field, which its builder must have filled.
                        this._trVigenciaFuturaBalanceRowTdCell1.ChildElements.Add(this._lblVigenciaFuturaBalanceLabel);
                        // The cell is registered once its label is in place.
                        this.AddViewElementInstance("VigenciaFuturaBalanceRowCell1", this._trVigenciaFuturaBalanceRowTdCell1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeVigenciaFuturaBalanceRowCell2Element()
                {
                    // Run-once guard for the field cell of the VigenciaFutura balance row.
                    if (this._trVigenciaFuturaBalanceRowTdCell2 == null)
                    {
                        this._trVigenciaFuturaBalanceRowTdCell2 = new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id = "trVigenciaFuturaBalanceRow_tdCell2",
                            CssClass = "Field",
                            ParentElement = _trVigenciaFuturaBalanceRow
                        };
                        // The collection must exist before the textbox is added.
                        this._trVigenciaFuturaBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        this.InitializeVigenciaFuturaBalanceTextboxElement();
                        // The textbox is added through _cbxVigenciaFuturaBalanceTextbox, filled by
                        // the builder just before.
                        this._trVigenciaFuturaBalanceRowTdCell2.ChildElements.Add(this._cbxVigenciaFuturaBalanceTextbox);
                        // Registration comes last, after the textbox is a child.
                        this.AddViewElementInstance("VigenciaFuturaBalanceRowCell2", this._trVigenciaFuturaBalanceRowTdCell2);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldFalseElement()
                {
                    // Run-once guard for the span shown when the answer is no.
                    if (_spnWarrantiesByLotsGroupsStagesFieldFalse == null)
                    {
                        // The verbatim "No" wrapper is shared by HelpText, Title and Text.
                        var spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text = new StringValueWrapper(@"No");
        
                        // The span is built in a local and stored in its field only after all
                        // properties are set.
                        MVCViewSpan newSpnWarrantiesByLotsGroupsStagesFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnWarrantiesByLotsGroupsStagesFieldFalse");
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.Controller = this;
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.Id = @"spnWarrantiesByLotsGroupsStagesFieldFalse";
                        // The visibility delegate is evaluated on each request for visibility, so
                        // the span follows the model value as it changes.
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
                        {
                            // The span shows only when WarrantiesByLotsGroupsStages has a value
                            // and that value is false; with no value both this span and its Yes
                            // twin are hidden. The HasValue test comes first, so .Value.Value is
                            // read only when set.
                            return  Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
                        }
                        );
                        // Both the No and the Yes span sit in the same field cell, and their
                        // visibility tests exclude each other, so at most one shows.
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.ParentElement = _tdWarrantiesByLotsGroupsStagesFieldCell;
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.HelpText = spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text;
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.Title = spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text;
                        newSpnWarrantiesByLotsGroupsStagesFieldFalse.Text = spnWarrantiesByLotsGroupsStagesFieldFalse_Title_Text;
                        // From here on the span is reached through its field.
                        _spnWarrantiesByLotsGroupsStagesFieldFalse = newSpnWarrantiesByLotsGroupsStagesFieldFalse;
        
                        // Only a format wrapper's argument values are collected for the attribute.
                        if(_spnWarrantiesByLotsGroupsStagesFieldFalse.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceWords = new List<object>();
                            var formatWrapper = _spnWarrantiesByLotsGroupsStagesFieldFalse.Text as StringFormatValueWrapper;
                            foreach (var value in formatWrapper.Values)
                            {
                                // Each argument adds one entry, an unset value giving an empty
                                // string.
                                sentenceWords.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                            }
                            // The entries are serialized into the span's data-sentencevalues
                            // attribute.
                            _spnWarrantiesByLotsGroupsStagesFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceWords);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesFieldTrueElement()
                {
                    // Run-once guard for the span shown when the answer is yes.
                    if ((this._spnWarrantiesByLotsGroupsStagesFieldTrue == null))
                    {
                        // The "Yes" wrapper supplies HelpText, Title and Text alike.
                        StringValueWrapper text = new StringValueWrapper("Yes");
                        MVCViewSpan span;
                        span = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnWarrantiesByLotsGroupsStagesFieldTrue");
                        span.Controller = this;
                        span.Id = "spnWarrantiesByLotsGroupsStagesFieldTrue";
                        // Visibility is a delegate, evaluated each time it is asked for, not once
                        // at build time.
                        span.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => 
                        {
                            // The span shows only when the value is set and true; Model is reached
                            // through base here. Example: true shows this span, false shows the No
                            // span, and no value shows neither.
                            return new System.Nullable<bool>(base.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value);
                        });
                        span.ParentElement = _tdWarrantiesByLotsGroupsStagesFieldCell;
                        span.HelpText = text;
                        span.Title = text;
                        span.Text = text;
                        // The span is stored in its field only after all its properties are set.
                        this._spnWarrantiesByLotsGroupsStagesFieldTrue = span;
                        // Only a format wrapper leads to a data-sentencevalues attribute.
                        if ((this._spnWarrantiesByLotsGroupsStagesFieldTrue.Text is StringFormatValueWrapper))
                        {
                            List<object> sentenceValues;
                            StringFormatValueWrapper formatWrapper;
                            sentenceValues = new List<object>();
                            formatWrapper = (this._spnWarrantiesByLotsGroupsStagesFieldTrue.Text as StringFormatValueWrapper);
                            foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                            {
                                // Each argument value becomes one entry with an empty Title, an
                                // unset value becoming an empty string.
                                sentenceValues.Add(new {
                                    Title = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                            }
                            // The serialized entries are stored as the span's data-sentencevalues
                            // attribute.
                            this._spnWarrantiesByLotsGroupsStagesFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                        }
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeWarrantiesByLotsGroupsStagesLabelElement()
                {
                    // Run-once guard for the label of the warranties-by-lots row.
                    if ((this._lblWarrantiesByLotsGroupsStagesLabel == null))
                    {
                        // One wrapper holds the question wording for HelpText, Title and Text.
                        StringValueWrapper text = new StringValueWrapper("Warranties By Lots Groups Stages?");
                        MVCViewLabel label;
                        label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblWarrantiesByLotsGroupsStagesLabel");
                        label.Controller = this;
                        label.Id = "lblWarrantiesByLotsGroupsStagesLabel";
                        // The parent is the label-cell field as it stands now; the cell must be
                        // built before this runs.
                        label.ParentElement = _tdWarrantiesByLotsGroupsStagesLabelCell;
                        label.HelpText = text;
                        label.Title = text;
                        label.Text = text;
                        // The field is filled only after every property is set, so the check below
                        // reads the finished label.
                        this._lblWarrantiesByLotsGroupsStagesLabel = label;
                        // Only a format wrapper's arguments are gathered into the attribute.
                        if ((this._lblWarrantiesByLotsGroupsStagesLabel.Text is StringFormatValueWrapper))
                        {
                            List<object> sentenceValues;
                            StringFormatValueWrapper formatWrapper;
                            sentenceValues = new List<object>();
                            formatWrapper = (this._lblWarrantiesByLotsGroupsStagesLabel.Text as StringFormatValueWrapper);
                            foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                            {
                                // One entry per argument, with an empty Title and the value or an
                                // empty string.
                                sentenceValues.Add(new {
                                    Title = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                            }
                            // The serialized entries become the label's data-sentencevalues
                            // attribute.
                            this._lblWarrantiesByLotsGroupsStagesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                        }
                    }
                }
    }
}
