/*
 * Builds, on first use, the display elements for two rows of a provider details table and for the
 * button row of the main form table, and attaches each element to its parent. Each initializer
 * creates its element only while the backing field is still null, so a second call changes nothing
 * and keeps the existing instance. A row initializer assigns its own field before it calls its
 * cell initializers, and each cell does the same before its child initializer, so a child can
 * point at its parent through the field. Value elements read the current model's TSA provider and,
 * when that part of the model is enabled, store a node identifier on it that names the element.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region Other using's
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    #endregion

    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
    {
        #region Protected Member Variables
        #endregion

        /// <summary>
        /// Builds the label cell of the timestamp request policy row. Its Id is the parent row's Id
        /// with "_tdTRPC1" appended. Its ParentElement is whatever the row field holds at call
        /// time, so the row initializer has to run first for the link to be set.
        /// </summary>
        public virtual void InitializeAOFSGenAOTTRPR1TRPC1Element()
        {
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1 == null)
            {
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1 = new MVCViewTableCell();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.Controller = this;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC1";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.CssClass = "Label";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.ParentElement = this._fdsAOFSGenTblAOTTrTRPR1;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add below, which adds the label field
                // as it is after that call. If the label already existed, the call does nothing
                // and the existing instance is reused.
                this.InitializeTimestampRequestPolicyLabelElement();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.ChildElements.Add(this._lblTimestampRequestPolicyLabel);
            }
        }

        /// <summary>
        /// Creates the static caption for the timestamp request policy. One wrapper instance is
        /// shared by HelpText, Title and Text, so all three show the same sentence. The first
        /// argument to the label constructor looks like a resource key built from module, view and
        /// element name.
        /// </summary>
        public virtual void InitializeTimestampRequestPolicyLabelElement()
        {
            if (this._lblTimestampRequestPolicyLabel == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Timestamp Request Policy:");
                this._lblTimestampRequestPolicyLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblTimestampRequestPolicyLabel")
                                                           {
                                                               Controller = this,
                                                               Id = "lblTimestampRequestPolicyLabel",
                                                               ParentElement = this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1,
                                                               HelpText = sentence,
                                                               Title = sentence,
                                                               Text = sentence
                                                           };

                // This branch runs only if the Text wrapper is a format wrapper. For each format
                // value it adds an entry with an empty T and the value as V, or an empty string
                // when the wrapper has no value. The list is then serialized into the
                // data-sentencevalues attribute. For two values where only the first is set, the
                // attribute holds two entries, and the second has an empty V.
                if (this._lblTimestampRequestPolicyLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper sentenceCode;

                    sentenceValues = new List<object>();
                    sentenceCode = this._lblTimestampRequestPolicyLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in sentenceCode.Values)
                    {
                        sentenceValues.Add(new { T = string.Empty, V = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    this._lblTimestampRequestPolicyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the field cell of the same row. It differs from the label cell only in its CSS
        /// class and in its child, the span that shows the policy value.
        /// </summary>
        public virtual void InitializeAOFSGenAOTTRPR1TRPC2Element()
        {
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2 == null)
            {
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2 = new MVCViewTableCell();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.Controller = this;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC2";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.CssClass = "Field";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.ParentElement = this._fdsAOFSGenTblAOTTrTRPR1;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAOFSGenAOTTRPR1TRPC2TimestampRequestPolicyElement();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.ChildElements.Add(this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy);
            }
        }

        /// <summary>
        /// Creates the span that shows the provider's timestamp request policy. ValueNode is a
        /// lambda, so Model.CurrentTSAProvider.Value is read each time the binding is evaluated,
        /// not here.
        /// </summary>
        public virtual void InitializeAOFSGenAOTTRPR1TRPC2TimestampRequestPolicyElement()
        {
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy == null)
            {
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy = new MVCViewSpan();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.Controller = this;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC2_spnTimestampRequestPolicy";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.ValueNode = () => this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.ParentElement = this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2;



                // Text is set once, here. It is the policy node when a provider is present and the
                // policy has a value, and otherwise null. Later changes to the model do not update
                // Text, although the ValueNode binding still reads the model.
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.Text = this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy.HasValue ? this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy : null;
                // Builds the same sentence-values attribute as the label initializers whenever the
                // Text assigned above is a format wrapper.
                if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper sentenceCode;

                    sentenceValues = new List<object>();
                    sentenceCode = this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> wrapper in sentenceCode.Values)
                    {
                        sentenceValues.Add(new { T = string.Empty, V = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A node identifier is attached only when a provider is present, its policy node
                // is not null and that node is enabled. When it is attached, its Name equals the
                // span's Id, which links the model node to this element.
                if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy != null && this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy) { Name = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC2_spnTimestampRequestPolicy" };
                    this.Model.CurrentTSAProvider.Value.TimestampRequestPolicy.NodeId = nodeId;
                }

            }
        }

        /// <summary>
        /// Builds the validation cell of the policy row. It has no ChildElements collection, so
        /// anything added to it later must first create one.
        /// </summary>
        public virtual void InitializeAOFSGenAOTTRPR1TRPC3Element()
        {
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3 == null)
            {
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3 = new MVCViewTableCell();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3.Controller = this;
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3.Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC3";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3.CssClass = "Validation";
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3.ParentElement = this._fdsAOFSGenTblAOTTrTRPR1;

            }
        }

        /// <summary>
        /// Builds the concatenate-company-data row with three cells. It assigns the row field
        /// before the cell initializers run so that their ParentElement links resolve to this row.
        /// Cells are added in the order 1, 2, 3, which is their order in the Cells collection.
        /// </summary>
        public virtual void InitializeAOFSGenAOTCCDR1Element()
        {
            if (this._fdsAOFSGenTblAOTTrCCDR1 == null)
            {
                this._fdsAOFSGenTblAOTTrCCDR1 = new MVCViewTableRow();
                this._fdsAOFSGenTblAOTTrCCDR1.Controller = this;
                this._fdsAOFSGenTblAOTTrCCDR1.Id = "fdsAOFSGen_tblAOT_trCCDR1";
                this._fdsAOFSGenTblAOTTrCCDR1.ParentElement = this._fdsAOFSGenTblAOT;
                this._fdsAOFSGenTblAOTTrCCDR1.Cells = new MVCViewTableCellCollection();
                this.InitializeAOFSGenAOTCCDR1CCDC1Element();
                this._fdsAOFSGenTblAOTTrCCDR1.Cells.Add(this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1);
                this.InitializeAOFSGenAOTCCDR1CCDC2Element();
                this._fdsAOFSGenTblAOTTrCCDR1.Cells.Add(this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2);
                this.InitializeAOFSGenAOTCCDR1CCDC3Element();
                this._fdsAOFSGenTblAOTTrCCDR1.Cells.Add(this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3);
            }
        }

        /// <summary>
        /// Builds the first cell of the row, with the "Label" CSS class. It holds the checkbox, not
        /// a label.
        /// </summary>
        public virtual void InitializeAOFSGenAOTCCDR1CCDC1Element()
        {
            if (this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1 == null)
            {
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1 = new MVCViewTableCell();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.Controller = this;
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.Id = "fdsAOFSGen_tblAOT_trCCDR1_tdCCDC1";
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.CssClass = "Label";
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.ParentElement = this._fdsAOFSGenTblAOTTrCCDR1;
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConcatenateCompanyDataElement();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.ChildElements.Add(this._chkConcatenateCompanyData);
            }
        }

        /// <summary>
        /// Creates a read-only checkbox bound to the provider's ConcatenateCompanyData node.
        /// IsEnabled is false, so the checkbox only displays the value in this view. Its Id and
        /// Name are both "chkConcatenateCompanyData", and the label's AssociatedElementId targets
        /// that Id.
        /// </summary>
        public virtual void InitializeConcatenateCompanyDataElement()
        {
            if (this._chkConcatenateCompanyData == null)
            {
                StringValueWrapper attributesSentence;

                attributesSentence = new StringValueWrapper("");
                this._chkConcatenateCompanyData = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderDisplay.chkConcatenateCompanyData");
                this._chkConcatenateCompanyData.Controller = this;
                this._chkConcatenateCompanyData.Id = "chkConcatenateCompanyData";
                this._chkConcatenateCompanyData.Name = "chkConcatenateCompanyData";
                // The binding lambda is deferred, so the provider must be present when it is
                // evaluated. Only the node-identifier block below checks HasValue.
                this._chkConcatenateCompanyData.ValueNode = () => this.Model.CurrentTSAProvider.Value.ConcatenateCompanyData;
                this._chkConcatenateCompanyData.IsEnabled = false;
                this._chkConcatenateCompanyData.ParentElement = this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1;
                this._chkConcatenateCompanyData.HelpText = attributesSentence;
                this._chkConcatenateCompanyData.Title = attributesSentence;
                // The label field is read at this moment. The row initializes cell 1 before cell
                // 2, and cell 2 creates this label, so this reference is null unless the label was
                // initialized earlier.
                this._chkConcatenateCompanyData.AssociatedLabel = this._lblConcatenateCompanyDataLabel;
  
    
                // When the node is enabled, its identifier gets three values: the checkbox name,
                // the same caption text the label shows, and the label's resource key. This lets
                // the node be described without the label element.
                if (this.Model.CurrentTSAProvider.HasValue && this.Model.CurrentTSAProvider.Value.ConcatenateCompanyData != null && this.Model.CurrentTSAProvider.Value.ConcatenateCompanyData.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ConcatenateCompanyData) { Name = "chkConcatenateCompanyData", Label = new StringValueWrapper("Concatenate Company Data to timestamp URL"), SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderDisplay.lblConcatenateCompanyDataLabel")};
                    this.Model.CurrentTSAProvider.Value.ConcatenateCompanyData.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the second cell of the row, with the "Field" CSS class. It holds the caption
        /// label for the checkbox in the first cell.
        /// </summary>
        public virtual void InitializeAOFSGenAOTCCDR1CCDC2Element()
        {
            if (this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2 == null)
            {
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2 = new MVCViewTableCell();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.Controller = this;
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.Id = "fdsAOFSGen_tblAOT_trCCDR1_tdCCDC2";
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.CssClass = "Field";
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.ParentElement = this._fdsAOFSGenTblAOTTrCCDR1;
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConcatenateCompanyDataLabelElement();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.ChildElements.Add(this._lblConcatenateCompanyDataLabel);
            }
        }

        /// <summary>
        /// Creates the caption label for the checkbox. AssociatedElementId repeats the checkbox Id
        /// as a literal, so renaming the checkbox Id means changing it here too. Apart from that,
        /// it works like the policy label initializer, including the sentence-values attribute when
        /// Text is a format wrapper.
        /// </summary>
        public virtual void InitializeConcatenateCompanyDataLabelElement()
        {
            if (_lblConcatenateCompanyDataLabel == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Concatenate Company Data to timestamp URL");
                this._lblConcatenateCompanyDataLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblConcatenateCompanyDataLabel")
                                                           {
                                                               Controller = this,
                                                               Id = "lblConcatenateCompanyDataLabel",
                                                               ParentElement = this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2,
                                                               HelpText = sentence,
                                                               Title = sentence,
                                                               Text = sentence,
                                                               AssociatedElementId = "chkConcatenateCompanyData"
                                                           };

                // Serializes the format values in the same way as the policy label, with an empty
                // string wherever a value wrapper has no value.
                if (this._lblConcatenateCompanyDataLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues;
                    StringFormatValueWrapper sentenceCode;

                    sentenceValues = new List<object>();
                    sentenceCode = this._lblConcatenateCompanyDataLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in sentenceCode.Values)
                    {
                        sentenceValues.Add(new { T = string.Empty, V = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    this._lblConcatenateCompanyDataLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the validation cell of the concatenate row. Like the policy row's validation
        /// cell, it has a CSS class and a parent but no child collection.
        /// </summary>
        public virtual void InitializeAOFSGenAOTCCDR1CCDC3Element()
        {
            if (this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3 == null)
            {
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3 = new MVCViewTableCell();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3.Controller = this;
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3.Id = "fdsAOFSGen_tblAOT_trCCDR1_tdCCDC3";
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3.CssClass = "Validation";
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3.ParentElement = this._fdsAOFSGenTblAOTTrCCDR1;

            }
        }

        /// <summary>
        /// Builds the button-line row of the main form table with one cell. Its ParentElement is
        /// read from the main table field, so that table should be initialized first. The cell
        /// initializer runs before the Add, which places the resulting cell in the row's Cells
        /// collection.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLineElement()
        {
            if (this._frmMainFormTblMainTableTrPTButtonLine == null)
            {
                this._frmMainFormTblMainTableTrPTButtonLine = new MVCViewTableRow();
                this._frmMainFormTblMainTableTrPTButtonLine.Controller = this;
                this._frmMainFormTblMainTableTrPTButtonLine.Id = "frmMainForm_tblMainTable_trPTButtonLine";
                this._frmMainFormTblMainTableTrPTButtonLine.ParentElement = this._frmMainFormTblMainTable;
                this._frmMainFormTblMainTableTrPTButtonLine.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTablePTButtonLinePTBLElement();
                this._frmMainFormTblMainTableTrPTButtonLine.Cells.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBL);
            }
        }
    }
}
