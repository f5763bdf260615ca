namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    
	public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
	{

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeSubmissionDateElement()
        {
            if (this._dtmbSubmissionDate == null)
            {
                // The empty string is shared by HelpText and Title, so the box shows no caption of
                // its own. The label sits in another cell.
                var temp_value_filterTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _dtmbSubmissionDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyEdit.dtmbSubmissionDate")
                {
                    Controller = this,
                    Id = "dtmbSubmissionDate",
                    Name = "dtmbSubmissionDate",
                    ValueNode = () =>
                    {
                        // The model is read both lazily through ValueNode and eagerly through
                        // Value. Both dereference CurrentReply.Value, and this happens before the
                        // HasValue check below.
                        return Model.CurrentReply.Value.SubmissionDateTime;
                    },
                    IsEnabled = false,
                    ParentElement = this._tblHeaderTableTrRow6TdCell2,
                    HelpText = temp_value_filterTitle,
                    Title = temp_value_filterTitle,
                    Value = Model.CurrentReply.Value.SubmissionDateTime,
                    TimeZoneCode = Model.ContractNoticeTimeZoneCode,
                    Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
                };
                // The working-hours check runs once, at build time, on the finished box with its
                // model path. The result is stored as a fixed wrapper and is not evaluated again
                // later.
                _dtmbSubmissionDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbSubmissionDate, "Model_CurrentReply_SubmissionDateTime"));
                if (Model.CurrentReply.HasValue && ((Model.CurrentReply.Value.SubmissionDateTime != null) && Model.CurrentReply.Value.SubmissionDateTime.IsEnabled))
                {
                    // The identifier is named "dtmbSubmissionDate_txt", not the element Name. This
                    // links the model node to the text input that the date box renders, and it is
                    // done only when the node exists and is enabled.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier envelopeViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentReply.Value.SubmissionDateTime);
                    envelopeViewElementNodeIdentifier.Name = "dtmbSubmissionDate_txt";
                    Model.CurrentReply.Value.SubmissionDateTime.NodeId = envelopeViewElementNodeIdentifier;
                }
                // Registration happens only on first build under a fixed key, so each key maps to
                // exactly one instance per controller.
                this.AddViewElementInstance("SubmissionDate", this._dtmbSubmissionDate);
            }
        }

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeHeaderTableRow6Cell3Element()
        {
            if (this._tblHeaderTableTrRow6TdCell3 == null)
            {
                // Each Initialize...Element method builds its element only while the backing field
                // is null, so calling it again reuses the existing instance. Parent rows call
                // these before adding the field to their cell collection; without the call a null
                // would be added.
                this._tblHeaderTableTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblHeaderTableTrRow6
                };
                this.AddViewElementInstance("HeaderTableRow6Cell3", this._tblHeaderTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeHeaderTableRow7Element()
        {
            if (this._tblHeaderTableTrRow7 == null)
            {
                _tblHeaderTableTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow7",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // Default is hidden. A reply that is not flagged as a counter-proposal, or
                        // whose flag is unset, never shows this row.
                        bool? result = false;
                        // The row is hidden unless the reply is a counter-proposal. HasValue
                        // guards the outer wrapper, but the inner Value.Value is read without a
                        // check, so an empty inner value here would throw.
                        // Model.CurrentReply.HasValue is never checked in this delegate.
                        if (Model.CurrentReply.Value.IsCounterProposal.HasValue &&
							Model.CurrentReply.Value.IsCounterProposal.Value.Value.Equals(true))
                        {
                            // For a counter-proposal, visibility follows the hidden user code
                            // node. If that node is not visible, the whole "Created By" row stays
                            // hidden too.
                            result = Model.CurrentReply.Value.CreatedByUserCode.IsVisible;
                        }
                        return result;
                    }),
                    ParentElement = this._tblHeaderTable
                };
                _tblHeaderTableTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are added in order 1, 2, 3, and that order is their column order in
                // the row. Each Initialize call must come before its Add, because the field it
                // fills is what gets added.
                this.InitializeHeaderTableRow7Cell1Element();
                _tblHeaderTableTrRow7.Cells.Add(this._tblHeaderTableTrRow7TdCell1);
                this.InitializeHeaderTableRow7Cell2Element();
                _tblHeaderTableTrRow7.Cells.Add(this._tblHeaderTableTrRow7TdCell2);
                this.InitializeHeaderTableRow7Cell3Element();
                _tblHeaderTableTrRow7.Cells.Add(this._tblHeaderTableTrRow7TdCell3);
                this.AddViewElementInstance("HeaderTableRow7", this._tblHeaderTableTrRow7);
            }
        }

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeHeaderTableRow7Cell1Element()
        {
            if (this._tblHeaderTableTrRow7TdCell1 == null)
            {
                this._tblHeaderTableTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow7_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblHeaderTableTrRow7
                };
                // The child collection must exist before the children are added. It is replaced
                // only on first build, because the null guard above prevents a rebuild.
                _tblHeaderTableTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The hidden code is added before the label, so it sits first among the cell's
                // children.
                this.InitializeCreatedByUserCodeElement();
                _tblHeaderTableTrRow7TdCell1.ChildElements.Add(this._hdnCreatedByUserCode);
                this.InitializeCreatedByElement();
                _tblHeaderTableTrRow7TdCell1.ChildElements.Add(this._lblCreatedBy);
                this.AddViewElementInstance("HeaderTableRow7Cell1", this._tblHeaderTableTrRow7TdCell1);
            }
        }

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeCreatedByUserCodeElement()
        {
            if (this._hdnCreatedByUserCode == null)
            {
                _hdnCreatedByUserCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnCreatedByUserCode",
                    Name = "hdnCreatedByUserCode",
                    ValueNode = () =>
                    {
                        return Model.CurrentReply.Value.CreatedByUserCode;
                    },
                    AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                    ParentElement = this._tblHeaderTableTrRow7TdCell1,
                    Value = Model.CurrentReply.Value.CreatedByUserCode
                };
                // A node id is attached only when the reply exists and the code node is present
                // and enabled. A disabled or missing node gets no identifier. Its name matches the
                // element Name, "hdnCreatedByUserCode".
                if (Model.CurrentReply.HasValue && ((Model.CurrentReply.Value.CreatedByUserCode != null) && Model.CurrentReply.Value.CreatedByUserCode.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier envelopeViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentReply.Value.CreatedByUserCode);
                    envelopeViewElementNodeIdentifier.Name = "hdnCreatedByUserCode";
                    Model.CurrentReply.Value.CreatedByUserCode.NodeId = envelopeViewElementNodeIdentifier;
                }
                this.AddViewElementInstance("CreatedByUserCode", this._hdnCreatedByUserCode);
            }
        }

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeCreatedByElement()
        {
            if (this._lblCreatedBy == null)
            {
                // One wrapper instance serves as Text, Title and HelpText, so a change to it
                // changes all three.
                var temp_value_filterTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Created By:");
                this._lblCreatedBy = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureReplyEdit.lblCreatedBy")
                {
                    Controller = this,
                    Id = "lblCreatedBy",
                    ParentElement = this._tblHeaderTableTrRow7TdCell1,
                    HelpText = temp_value_filterTitle,
                    Title = temp_value_filterTitle,
                    Text = temp_value_filterTitle
                };
                // This only applies when Text is a format wrapper. Here Text is a plain
                // StringValueWrapper, so the block is skipped unless an override or the
                // constructor's resource key swaps in a format wrapper.
                if (this._lblCreatedBy.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textValueWrapper = this._lblCreatedBy.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in textValueWrapper.Values)
                    {
                        // Each format argument becomes an {id, value} pair with an empty id. A
                        // missing value is written as an empty string rather than null, so the
                        // client sees one entry per placeholder.
                        sentenceValues.Add(new { id = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    // The list is serialized into the data attribute in the same order as the
                    // Values, which lets a client script fill the sentence by position.
                    this._lblCreatedBy.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("CreatedBy", this._lblCreatedBy);
            }
        }

        /// <summary>
        /// For complex types (ex. MVCViewDropDownList) the element should be initialized in order list of the all ValueNode models used in View Element Value Node. 
        /// For example hierarchy object model should be build after list of list items are build. And ParentElement value is set.
        /// Please use "Pre requirement node builder initialization due to complex composition of value nodes" in the view generation precessing definition. 
        ///                                                                                                                         
        /// For simple elements it is enought to use: parentElement.Elements.Add(this._viewElementName); 
        /// </summary>
        public virtual void InitializeHeaderTableRow7Cell2Element()
        {
            if (this._tblHeaderTableTrRow7TdCell2 == null)
            {
                this._tblHeaderTableTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblHeaderTable_trRow7_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tblHeaderTableTrRow7
                };
                // This cell holds a single child, the CreatedBy span, which is built by its own
                // initializer before being added.
                _tblHeaderTableTrRow7TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeHeaderTableRow7Cell2CreatedByElement();
                _tblHeaderTableTrRow7TdCell2.ChildElements.Add(this._tblHeaderTableTrRow7TdCell2SpnCreatedBy);
                this.AddViewElementInstance("HeaderTableRow7Cell2", this._tblHeaderTableTrRow7TdCell2);
            }
        }
	}
}
