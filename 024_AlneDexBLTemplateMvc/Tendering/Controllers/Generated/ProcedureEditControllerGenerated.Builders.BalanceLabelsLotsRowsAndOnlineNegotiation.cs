// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// generated pieces call and no piece holds, built as the sibling screens build the same elements (the amendment dialogs on its own
// model, the award edit, the contract notice view ...), under the parents its pieces give them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using OpeningPhaseStateDataContract = AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract;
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
        public virtual void InitializeBiddingRulesTableHeaderRowCell1HiddenHideTheseBiddingRulesAreAllowedElement()
                {
                    // The null check makes this builder run once per controller instance. A second
                    // call leaves the first hidden field and all its settings in place, so the
                    // field has to be null again before the element can be rebuilt.
                    if ((null == _trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed))
                    {
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Controller = this;
                        // Id and Name carry the same string, and the node identifier below takes
                        // that string as its name too. A change to one of the three needs the same
                        // change in the other two to keep the field and the model node paired.
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Id = "trBiddingRulesTableHeaderRow_tdCell1_hdnHiddenHideTheseBiddingRulesAreAllowed";
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Name = "trBiddingRulesTableHeaderRow_tdCell1_hdnHiddenHideTheseBiddingRulesAreAllowed";
                        // ValueNode is a lambda, so each read follows whatever node the model
                        // holds at that moment. Value, set two lines down, is assigned from the
                        // node once, at build time.
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.ValueNode = () => this.Model.HideTheseBiddingRulesAreAllowed;
                        // The parent is read from the header cell field at this moment. If the
                        // cell's builder has not run yet, this hidden field gets a null parent, so
                        // the cell has to be built first.
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.ParentElement = _trBiddingRulesTableHeaderRowTdCell1;
                        this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed.Value = this.Model.HideTheseBiddingRulesAreAllowed;
                        // The node id is set only when the node exists and is enabled. A null or
                        // disabled node keeps whatever NodeId it had, and the hidden field is
                        // still built and registered below.
                        if (((null != (this.Model.HideTheseBiddingRulesAreAllowed)) 
                                    && this.Model.HideTheseBiddingRulesAreAllowed.IsEnabled))
                        {
                            // The identifier wraps the model node and takes the element's Id
                            // string as its name. This ties the node to this hidden field.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _tmpViewElement_nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.HideTheseBiddingRulesAreAllowed);
                            _tmpViewElement_nodeId.Name = "trBiddingRulesTableHeaderRow_tdCell1_hdnHiddenHideTheseBiddingRulesAreAllowed";
                            this.Model.HideTheseBiddingRulesAreAllowed.NodeId = _tmpViewElement_nodeId;
                        }
                        // The registration key drops the tr/td/hdn prefixes and differs from the
                        // Id. Lookups through this registration go by this key, not by the Id.
                        this.AddViewElementInstance("BiddingRulesTableHeaderRowCell1HiddenHideTheseBiddingRulesAreAllowed", this._trBiddingRulesTableHeaderRowTdCell1HdnHiddenHideTheseBiddingRulesAreAllowed);
                    }
                }

        // As AwardEdit builds it.
        public virtual void InitializeCDPBalanceLabelElement()
                {
                    // The same build-once guard as in every builder here: the label is made on the
                    // first call only.
                    if (this._lblCDPBalanceLabel == null)
                    {
                        // Help text and text are two wrappers around the same literal. The title
                        // below reuses the text wrapper, so Title and Text share one instance.
                        StringValueWrapper lblCDPBalanceLabelHelpText = new StringValueWrapper("CDP Balance");
                        StringValueWrapper lblCDPBalanceLabelText = new StringValueWrapper("CDP Balance");
        
                        // The constructor's string follows the release.area.screen.element pattern
                        // used by every labelled element in this file, with lblCDPBalanceLabel as
                        // the last part.
                        this._lblCDPBalanceLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblCDPBalanceLabel")
                        {
                            Controller = this,
                            Id = "lblCDPBalanceLabel",
                            ParentElement = _trCDPBalanceRowTdCell1,
                            HelpText = lblCDPBalanceLabelHelpText,
                            Title = lblCDPBalanceLabelText,
                            Text = lblCDPBalanceLabelText
                        };
                        // The attribute is written only when the label's text is a format wrapper.
                        // Each of its values then becomes one entry in the list.
                        if (this._lblCDPBalanceLabel.Text is StringFormatValueWrapper wrapper)
                        {
                            List<object> a = new List<object>();
                            foreach (var sentence in wrapper.Values)
                            {
                                // Example: a format wrapper whose values are "10" and one wrapper
                                // without a value gives two entries. Both have an empty key; their
                                // sentences are "10" and "", because a value-less wrapper is
                                // written as an empty string.
                                a.Add(new { key = string.Empty, sentence = sentence.HasValue ? sentence.Value : string.Empty });
                            }
                            // The entries are serialized with the helper for HTML attributes and
                            // stored under the label's data-sentencevalues attribute.
                            this._lblCDPBalanceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(a);
                        }
                        // The label is registered under CDPBalanceLabel, the element id without
                        // its lbl prefix.
                        this.AddViewElementInstance("CDPBalanceLabel", this._lblCDPBalanceLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element()
                {
                    #region GenerationToken:f6aa2c58-1560-4eb9-883b-7337a1c2b678
                    // The row is built only while its field is null. The region directives around
                    // single statements do not change what runs.
                    if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 == null)
                    #endregion
                    {
                        // The parent is the repay-value table field as it stands now, so that
                        // table has to exist first. This row, unlike the two lots rows below, is
                        // not passed to AddViewElementInstance.
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1",
        
                            ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTable
                        };
                        #region GenerationToken:2c7422bf-a42b-45b6-8bf6-52bc31a09865
                        // The collection is created before the cell builders run, so the two Add
                        // calls have a collection to fill. Cell1 is added before Cell2.
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                        #endregion
                        // The row field is already assigned at this point. A cell builder that
                        // reads it for its parent, as the Mipyme cell builders in this file read
                        // their row, finds this row.
                        InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element();
                        #region GenerationToken:31eaa4df-05e3-40b8-9ea4-deb6e79e7c47
                        // Add reads the cell field only after its builder has run. Swapping the
                        // two steps would add whatever the field held before.
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1);
                        #endregion
                        InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element();
                        #region GenerationToken:8024fb44-fbed-4806-9c2a-d6bc1b1695ba
                        _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2);
                        #endregion
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement()
                {
                    #region GenerationToken:e82b6ae6-bb74-4492-9851-67aeb259ddd8
                    // The button is built only on the first call, while its field is null.
                    if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB == null)
                    #endregion
                    {
                        #region GenerationToken:ce7e7644-6aec-40fa-bfde-b549b8e41de5
                        StringValueWrapper _tooltip;
                        #endregion
                        #region GenerationToken:8649cb56-6cb0-4c7e-b181-f6fcc39257ac
                        // The string is converted implicitly into the StringValueWrapper. That one
                        // wrapper then serves as help text, title and text.
                        _tooltip = "Value of the warranty";
                        #endregion
                        // The ValueNode lambda walks CurrentRequest, FinancialSettings and
                        // ComplianceRepayValueCheck each time it is invoked, not now. The button
                        // is built with IsEnabled false and the fixed value string "true", and its
                        // Name differs from its Id.
                        _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB")
                        {
                            Controller = this,
                            Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB",
                            Name = "ComplianceRepayValueRB",
                            ValueNode = () =>
                                Model.CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck,
                            IsEnabled = false,
        
                            ParentElement = _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv,
        
                            HelpText = _tooltip,
                            Title = _tooltip,
                            Text = _tooltip,
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
                        };
                        #region GenerationToken:c477e659-9196-464b-a400-6dc42227be3f
                        // The same format-text branch as the labels. Here the entries have the
                        // members TranslatorTag and Value, so their shape differs from the CDP
                        // label's key/sentence entries.
                        if (_tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Text is StringFormatValueWrapper fw)
                        {
                            var list = new List<object>();
                            foreach (var v in fw.Values)
                            {
                                list.Add(new
                                {
                                    TranslatorTag = string.Empty,
                                    Value = v.HasValue ? v.Value : string.Empty
                                });
                            }
                            // The list is serialized for an HTML attribute and stored as the
                            // button's data-sentencevalues.
                            _tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                        }
                        #endregion
                        // This test runs at build time on the same path the lambda walks. It goes
                        // on only when CurrentRequest and FinancialSettings hold values and the
                        // check node is non-null and enabled. ReferenceEquals compares with null
                        // directly, so no equality operator of the node type is called. Example: a
                        // request without financial settings skips the node id but still leaves a
                        // fully built, disabled button.
                        if(Model.CurrentRequest.HasValue &&
                            Model.CurrentRequest.Value.
                            FinancialSettings.HasValue &&
                        !ReferenceEquals(Model.CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck, null) &&
                                Model.CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck.IsEnabled)
                        {
                            // The identifier wraps the check node.
                            var rdbCompRepValRB_id = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck);
                            // The identifier is named after the button's Id string, not after its
                            // Name "ComplianceRepayValueRB".
                            rdbCompRepValRB_id.Name = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB";
                            Model.CurrentRequest.Value.
                                FinancialSettings.Value.
                                ComplianceRepayValueCheck.NodeId = rdbCompRepValRB_id;
                        }
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperLotsContentTableRow1Element() {
                    // Build-once guard for the first lots row.
                    if ((this._divLotsWrapperTblLotsContentTableTrRow1 == null)) {
                        // The parent is read from the lots content table field now, so that table
                        // has to be built before this row.
                        this._divLotsWrapperTblLotsContentTableTrRow1 = new MVCViewTableRow() {
                                Controller = this,
                                Id = "divLotsWrapper_tblLotsContentTable_trRow1",
                                ParentElement = _divLotsWrapperTblLotsContentTable};
                        // The cells are built and added in the order Cell0, then Cell1, and each
                        // Add follows its own builder.
                        this._divLotsWrapperTblLotsContentTableTrRow1.Cells = new MVCViewTableCellCollection();
                        this.InitializeLotsWrapperLotsContentTableRow1Cell0Element();
                        this._divLotsWrapperTblLotsContentTableTrRow1.Cells.Add(this._divLotsWrapperTblLotsContentTableTrRow1TdCell0);
                        this.InitializeLotsWrapperLotsContentTableRow1Cell1Element();
                        this._divLotsWrapperTblLotsContentTableTrRow1.Cells.Add(this._divLotsWrapperTblLotsContentTableTrRow1TdCell1);
                        // Unlike the repay-value row, this row is registered, under
                        // LotsWrapperLotsContentTableRow1.
                        this.AddViewElementInstance("LotsWrapperLotsContentTableRow1", this._divLotsWrapperTblLotsContentTableTrRow1);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeLotsWrapperLotsContentTableRow2Element()
        		{
        			
        			// Build-once guard for the second lots row.
        			if (_divLotsWrapperTblLotsContentTableTrRow2 == null)
        			{
        						
        				_divLotsWrapperTblLotsContentTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
        				
        				_divLotsWrapperTblLotsContentTableTrRow2.Controller = this;
        			
        						
        					_divLotsWrapperTblLotsContentTableTrRow2.Id = "divLotsWrapper_tblLotsContentTable_trRow2";
        			
        					// Visibility is a delegate, so it is worked out again on each read. &&
        					// binds tighter than ?:, so the condition is "DefineLots has a value
        					// and that value equals true". When it holds, the row's visibility is
        					// DefineLots.IsEnabled; otherwise it is false. Examples: DefineLots
        					// holding true and enabled gives true; holding true but disabled gives
        					// false; holding false, or holding no value, gives false.
        					_divLotsWrapperTblLotsContentTableTrRow2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>Model.CurrentRequest.Value.DefineLots.HasValue && Model.CurrentRequest.Value.DefineLots.Value.Value == true ? Model.CurrentRequest.Value.DefineLots.IsEnabled : false);
        							
        				// This row shares the lots content table as its parent with the first row.
        				_divLotsWrapperTblLotsContentTableTrRow2.ParentElement = _divLotsWrapperTblLotsContentTable;
        				
        				// The collection is created before the two cells are built and added,
        				// Cell0 first.
        				_divLotsWrapperTblLotsContentTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        				
        				// The row field is set above, so the cell builder runs after its row
        				// exists.
        				InitializeLotsWrapperLotsContentTableRow2Cell0Element();
        				_divLotsWrapperTblLotsContentTableTrRow2.Cells.Add(_divLotsWrapperTblLotsContentTableTrRow2TdCell0);
        				InitializeLotsWrapperLotsContentTableRow2Cell1Element();
        				_divLotsWrapperTblLotsContentTableTrRow2.Cells.Add(_divLotsWrapperTblLotsContentTableTrRow2TdCell1);
        				
        				// The row is registered under LotsWrapperLotsContentTableRow2.
        				AddViewElementInstance("LotsWrapperLotsContentTableRow2", _divLotsWrapperTblLotsContentTableTrRow2);
                    }
        		}

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeDetailRow1Cell1Element()
                {
                    // The first Mipyme detail cell is built once. It takes the CSS class Label and
                    // holds the Mipyme label.
                    if (_fdsMipymeTblDetailTrRow1TdCell1 == null)
                    {
                        _fdsMipymeTblDetailTrRow1TdCell1 = new MVCViewTableCell()
                        { 
                            Controller = this,
                            Id = @"fdsMipyme_tblDetail_trRow1_tdCell1",
                            CssClass = @"Label",
                            ParentElement = _fdsMipymeTblDetailTrRow1
                        };
                        // The child collection is created before the label is built, so the Add
                        // below has somewhere to go.
                        _fdsMipymeTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        
        
                        InitializeMipymeLabelElement();
                        // Add reads _lblMipymeLabel after its builder ran, so the label built on
                        // this or an earlier call is the one added.
                        _fdsMipymeTblDetailTrRow1TdCell1.ChildElements.Add(_lblMipymeLabel);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeDetailRow1Cell2Element()
                {
                    // The second cell is built once with the CSS class Field and holds the Mipyme
                    // radio button group.
                    if (_fdsMipymeTblDetailTrRow1TdCell2 == null)
                    {
                        _fdsMipymeTblDetailTrRow1TdCell2 = new MVCViewTableCell()
                        { 
                            Controller = this,
                            Id = @"fdsMipyme_tblDetail_trRow1_tdCell2",
                            CssClass = @"Field",
                            ParentElement = _fdsMipymeTblDetailTrRow1
                        };
                        _fdsMipymeTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        
        
                        InitializeMipymeRadioButtonElement();
                        // The group field is read after its builder has run, as in the first cell.
                        _fdsMipymeTblDetailTrRow1TdCell2.ChildElements.Add(_rdbgMipymeRadioButton);
                    }
                }

        // As ContractNoticeView builds it.
        public virtual void InitializeMipymeDetailRow1Cell3Element()
                {
                    // The third cell takes the CSS class Validation. This method creates no child
                    // collection and calls no builder for it, so the cell gets no children here.
                    if (_fdsMipymeTblDetailTrRow1TdCell3 == null)
                    {
                        _fdsMipymeTblDetailTrRow1TdCell3 = new MVCViewTableCell()
                        { 
                            Controller = this,
                            Id = @"fdsMipyme_tblDetail_trRow1_tdCell3",
                            CssClass = @"Validation",
                            ParentElement = _fdsMipymeTblDetailTrRow1
                        };
                        
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeNegotiationWillOccurOnline1GenElement()
                {
                    // The online-negotiation question label is built only on the first call.
                    if ((this._lblNegotiationWillOccurOnline1Gen == null))
                    {
                        // This one wrapper serves as help text, title and text.
                        StringValueWrapper _lblNegotiationWillOccurOnline1GenText = new StringValueWrapper("Negotiation will occur online?");
                        this._lblNegotiationWillOccurOnline1Gen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblNegotiationWillOccurOnline1Gen");
                        _lblNegotiationWillOccurOnline1Gen.Controller = this;
                        _lblNegotiationWillOccurOnline1Gen.Id = "lblNegotiationWillOccurOnline1Gen";
                        // The parent is the online-negotiation row's first cell field at this
                        // moment, so that cell has to be built first.
                        _lblNegotiationWillOccurOnline1Gen.ParentElement = _trOnlineNegotiationRowTdCell1;
                        _lblNegotiationWillOccurOnline1Gen.HelpText = _lblNegotiationWillOccurOnline1GenText;
                        _lblNegotiationWillOccurOnline1Gen.Title = _lblNegotiationWillOccurOnline1GenText;
                        this._lblNegotiationWillOccurOnline1Gen.Text = _lblNegotiationWillOccurOnline1GenText;
                        // Text is cast again inside the loop after the type test. The entries here
                        // have the members role and value.
                        if ((this._lblNegotiationWillOccurOnline1Gen.Text is StringFormatValueWrapper))
                        {
                            List<object> _lblNegotiationWillOccurOnline1GenTextValues = new List<object>();
                            foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)(this._lblNegotiationWillOccurOnline1Gen.Text)).Values)
                            {
                                _lblNegotiationWillOccurOnline1GenTextValues.Add(new 
                                {
                                    role = string.Empty, 
                                    value = (value.HasValue ? value.Value : string.Empty)
                                });
                            }
                            this._lblNegotiationWillOccurOnline1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblNegotiationWillOccurOnline1GenTextValues);
                        }
                        // The label is registered under NegotiationWillOccurOnline1Gen.
                        this.AddViewElementInstance("NegotiationWillOccurOnline1Gen", this._lblNegotiationWillOccurOnline1Gen);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeOnlineNegotiation2P2GenElement()
                {
                    // The radio button group is built only on the first call.
                    if ((this._rdbgOnlineNegotiation2P2Gen == null))
                    {
                        // Help text and title are an empty-string wrapper, and no Text is set on
                        // the group itself.
                        StringValueWrapper rdbgOnlineNegotiation2P2GenText = new StringValueWrapper("");
                        // The constructor key ends in FalseText, the same key passed as the last
                        // argument to the item creator below.
                        this._rdbgOnlineNegotiation2P2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgOnlineNegotiation2P2GenFalseText");
                        _rdbgOnlineNegotiation2P2Gen.Controller = this;
                        _rdbgOnlineNegotiation2P2Gen.Id = "rdbgOnlineNegotiation2P2Gen";
                        ((MVCViewRadioButtonGroup)(this._rdbgOnlineNegotiation2P2Gen)).Name = "rdbgOnlineNegotiation2P2Gen";
                        // ValueNode is read lazily through the lambda, each time the group asks
                        // for it.
                        _rdbgOnlineNegotiation2P2Gen.ValueNode = () => Model.CurrentRequest.Value.OnlineNegotiation;
                        _rdbgOnlineNegotiation2P2Gen.ParentElement = _trOnlineNegotiationRowTdCell2;
                        _rdbgOnlineNegotiation2P2Gen.HelpText = rdbgOnlineNegotiation2P2GenText;
                        _rdbgOnlineNegotiation2P2Gen.Title = rdbgOnlineNegotiation2P2GenText;
                        // Unlike ValueNode, the item creator gets the OnlineNegotiation node as it
                        // stands at build time. It also gets the group, the literal texts Yes and
                        // No, and two keys ending TrueText and FalseText.
                        _rdbgOnlineNegotiation2P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlineNegotiation2P2Gen, Model.CurrentRequest.Value.OnlineNegotiation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgOnlineNegotiation2P2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgOnlineNegotiation2P2GenFalseText");
                        // The test checks CurrentAmendment, not CurrentRequest. The node gets its
                        // id only while an amendment is present, and then only if the node is
                        // non-null and enabled. Example: with no amendment the group is still
                        // built and registered, but the node's NodeId stays as it was.
                        if (((Model.CurrentAmendment.HasValue 
                                    && (!object.ReferenceEquals(Model.CurrentRequest.Value.OnlineNegotiation, null) 
                                    && Model.CurrentRequest.Value.OnlineNegotiation.IsEnabled))))
                        {
                            // The identifier's name is the same string as the group's Id and Name.
                            MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.OnlineNegotiation);
                            nodeIdentifier.Name = "rdbgOnlineNegotiation2P2Gen";
                            Model.CurrentRequest.Value.OnlineNegotiation.NodeId = nodeIdentifier;
                        }
                        // The group is registered under OnlineNegotiation2P2Gen.
                        this.AddViewElementInstance("OnlineNegotiation2P2Gen", _rdbgOnlineNegotiation2P2Gen);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeTheseBiddingRulesAreAllowedGenElement()
                {
                    // Build-once guard, with null written on the left of the comparison.
                    if ((null == _lblTheseBiddingRulesAreAllowedGen))
                    {
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpViewElementText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("These bidding rules are allowed:");
                        this._lblTheseBiddingRulesAreAllowedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTheseBiddingRulesAreAllowedGen");
                        this._lblTheseBiddingRulesAreAllowedGen.Controller = this;
                        this._lblTheseBiddingRulesAreAllowedGen.Id = "lblTheseBiddingRulesAreAllowedGen";
                        // This label goes under the same bidding-rules header cell as the hidden
                        // field built at the top of this class part. That cell has to exist before
                        // either of them is built.
                        this._lblTheseBiddingRulesAreAllowedGen.ParentElement = _trBiddingRulesTableHeaderRowTdCell1;
                        this._lblTheseBiddingRulesAreAllowedGen.HelpText = _tmpViewElementText;
                        this._lblTheseBiddingRulesAreAllowedGen.Title = _tmpViewElementText;
                        this._lblTheseBiddingRulesAreAllowedGen.Text = _tmpViewElementText;
                        if (this._lblTheseBiddingRulesAreAllowedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            System.Collections.Generic.List<object> instructionList = new System.Collections.Generic.List<object>();
                            // After the type test, the as cast cannot give null here. The entries
                            // below have the members key and value.
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpStringFormat = this._lblTheseBiddingRulesAreAllowedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in tmpStringFormat.Values)
                            {
                                instructionList.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                            }
                            this._lblTheseBiddingRulesAreAllowedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(instructionList);
                        }
                        // The label is registered under TheseBiddingRulesAreAllowedGen.
                        this.AddViewElementInstance("TheseBiddingRulesAreAllowedGen", this._lblTheseBiddingRulesAreAllowedGen);
                    }
                }

        // As ChangeRequestSettingsForAmendmentSupport builds it.
        public virtual void InitializeVigenciaFuturaBalanceLabelElement()
                {
                    // The Vigencia Futura balance label is built only on the first call.
                    if (this._lblVigenciaFuturaBalanceLabel == null)
                    {
                        // A single verbatim-literal wrapper is shared by help text, title and
                        // text.
                        StringValueWrapper _helpTextAndTitleVigenciaFuturaBalanceLabel = new StringValueWrapper(@"Vigencia Futura Balance");
                        // The parent is the Vigencia Futura balance row's first cell field, read
                        // now.
                        this._lblVigenciaFuturaBalanceLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblVigenciaFuturaBalanceLabel")
                        {
                            Controller = this,
                            Id = "lblVigenciaFuturaBalanceLabel",
                            ParentElement = _trVigenciaFuturaBalanceRowTdCell1,
                            HelpText = _helpTextAndTitleVigenciaFuturaBalanceLabel,
                            Title = _helpTextAndTitleVigenciaFuturaBalanceLabel,
                            Text = _helpTextAndTitleVigenciaFuturaBalanceLabel
                        };
                        // On a format text, the entries take the members Separator and Value, and
                        // a value-less wrapper is written as an empty string.
                        if (this._lblVigenciaFuturaBalanceLabel.Text is StringFormatValueWrapper)
                        {
                            List<Object> formatValueSentenceOptions = new List<Object>();
                            StringFormatValueWrapper formatValueWrapper = (StringFormatValueWrapper)this._lblVigenciaFuturaBalanceLabel.Text;
                            foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                            {
                                formatValueSentenceOptions.Add(new
                                {
                                    Separator = string.Empty,
                                    Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                                });
                            }
                            this._lblVigenciaFuturaBalanceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValueSentenceOptions);
                        }
                        // The label is registered under VigenciaFuturaBalanceLabel.
                        this.AddViewElementInstance("VigenciaFuturaBalanceLabel", this._lblVigenciaFuturaBalanceLabel);
                    }
                }
    }
}
