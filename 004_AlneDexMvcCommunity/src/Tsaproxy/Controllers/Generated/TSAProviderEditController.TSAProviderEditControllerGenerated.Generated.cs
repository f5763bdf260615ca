/*
 * Builds, on demand, part of the view-element tree for the TSA provider edit form: labels, a text
 * box, a check box, and the table rows and cells that hold them. Each Initialize method creates
 * its element only while the backing field is still null, so a repeated call keeps the first
 * instance. Row methods create their cell collection and call each cell's initializer in column
 * order, and cell methods do the same for their child elements, so one call on a row builds its
 * whole subtree. Parent links are read from the parent field when an element is constructed, so a
 * parent must exist before its children are built for the link to be set. The text box and check
 * box bind to nodes of the model's current TSA provider, and where a node is enabled they attach
 * an identifier back to the control.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Resources;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common.Utility;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.ReferenceData.Mvc.Client;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
	{
		/// <summary>
		/// Initializes the lblDefineTimestampRequestPolicyLabel element and its children
		/// </summary>
		public virtual void InitializeDefineTimestampRequestPolicyLabelElement()
		{
            // The guard makes the method idempotent: once the label exists, later calls leave it
            // and its attributes unchanged.
            if (this._lblDefineTimestampRequestPolicyLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper s = new StringValueWrapper("Define Timestamp Request Policy");
                // ParentElement takes whatever the DTRPC2 cell field holds at this moment, so that
                // cell has to be built first for the label to get a parent. AssociatedElementId
                // pairs the label with the element whose Id is chkDefineTimestampRequestPolicy.
                this._lblDefineTimestampRequestPolicyLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblDefineTimestampRequestPolicyLabel")
	    {
		    Controller = this,
		    Id = "lblDefineTimestampRequestPolicyLabel",
		    ParentElement = this._fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2,
		    HelpText = s,
		    Title = s,
		    Text = s,
		    AssociatedElementId = "chkDefineTimestampRequestPolicy"
	    };
        
                // This block runs only when the text is a format wrapper. For any other wrapper
                // type, no data-sentencevalues attribute is written.
                if (this._lblDefineTimestampRequestPolicyLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblDefineTimestampRequestPolicyLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // Each inner value becomes an entry with an empty wrapperName. A value
                        // that has none becomes an empty string, so inner values "A" and one
                        // without content give two entries holding "A" and "".
                        list.Add(new { wrapperName = "", value = value.HasValue ? value.Value : String.Empty });
                    }

                    // The list is serialized into a form that can sit in an HTML attribute, so the
                    // client can read the sentence values from data-sentencevalues.
                    this._lblDefineTimestampRequestPolicyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC3 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTDTRPR1DTRPC3Element()
		{
            // This is the validation column of the DTRPR1 row. No child collection is created for
            // it here.
            if (this._fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3 == null)
            {
                this._fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3 = new MVCViewTableCell(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trDTRPR1_tdDTRPC3",
		    CssClass = "Validation",
		    ParentElement = this._fdsAOFSGenTblAOTTrDTRPR1
	    };
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trTRPR1 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTTRPR1Element()
		{
            if (this._fdsAOFSGenTblAOTTrTRPR1 == null)
            {
                // IsVisible wraps a delegate, so HasTimestampRequestPolicy is read each time
                // visibility is evaluated rather than once here. The whole row follows that flag,
                // cells included.
                this._fdsAOFSGenTblAOTTrTRPR1 = new MVCViewTableRow(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trTRPR1",
		    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.HasTimestampRequestPolicy.Value.Value),
		    ParentElement = this._fdsAOFSGenTblAOT
	    };
        
                // The collection must exist before the Add calls below. Cells are initialized and
                // added in the order label, field, validation, and each one sees this row as its
                // parent because the row field is already assigned.
                this._fdsAOFSGenTblAOTTrTRPR1.Cells = new MVCViewTableCellCollection();
                this.InitializeAOFSGenAOTTRPR1TRPC1Element();
                this._fdsAOFSGenTblAOTTrTRPR1.Cells.Add(this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1);
                this.InitializeAOFSGenAOTTRPR1TRPC2Element();
                this._fdsAOFSGenTblAOTTrTRPR1.Cells.Add(this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2);
                this.InitializeAOFSGenAOTTRPR1TRPC3Element();
                this._fdsAOFSGenTblAOTTrTRPR1.Cells.Add(this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3);
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trTRPR1_tdTRPC1 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTTRPR1TRPC1Element()
		{
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1 == null)
            {
                // This is the label column of the policy row, and its only child is the policy
                // label.
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1 = new MVCViewTableCell(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC1",
		    CssClass = "Label",
		    ParentElement = this._fdsAOFSGenTblAOTTrTRPR1
	    };
            // The child collection is created after the cell field is assigned, so the label built
            // next gets this cell as its parent.
            this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTimestampRequestPolicyLabelElement();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1.ChildElements.Add(this._lblTimestampRequestPolicyLabel);
            }
		}

	
		/// <summary>
		/// Initializes the lblTimestampRequestPolicyLabel element and its children
		/// </summary>
		public virtual void InitializeTimestampRequestPolicyLabelElement()
		{
            // The row builds this column before the field column, so the label exists by the time
            // the text box looks it up.
            if (this._lblTimestampRequestPolicyLabel == null)
            {
                StringValueWrapper s = new StringValueWrapper("Timestamp Request Policy:");
                // AssociatedElementId points at the Id of the text box built by
                // InitializeTimestampRequestPolicyElement.
                this._lblTimestampRequestPolicyLabel = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblTimestampRequestPolicyLabel")
	    {
		    Controller = this,
		    Id = "lblTimestampRequestPolicyLabel",
		    ParentElement = this._fdsAOFSGenTblAOTTrTRPR1TdTRPC1,
		    HelpText = s,
		    Title = s,
		    Text = s,
		    AssociatedElementId = "txtTimestampRequestPolicy"
	    };
        
                // Format-wrapper handling matches the other label: entries with an empty
                // wrapperName, and empty strings for missing values, are written to
                // data-sentencevalues.
                if (this._lblTimestampRequestPolicyLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblTimestampRequestPolicyLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        list.Add(new { wrapperName = "", value = value.HasValue ? value.Value : String.Empty });
                    }

                    this._lblTimestampRequestPolicyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trTRPR1_tdTRPC2 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTTRPR1TRPC2Element()
		{
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2 == null)
            {
                // This is the field column of the policy row and holds the text box.
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2 = new MVCViewTableCell(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC2",
		    CssClass = "Field",
		    ParentElement = this._fdsAOFSGenTblAOTTrTRPR1
	    };
            // The text box is created here, after the label column, so its AssociatedLabel
            // assignment finds the label already built.
            this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTimestampRequestPolicyElement();
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2.ChildElements.Add(this._txtTimestampRequestPolicy);
            }
		}

	
		/// <summary>
		/// Initializes the TimestampRequestPolicy element and its children
		/// </summary>
		public virtual void InitializeTimestampRequestPolicyElement()
		{
            if (this._txtTimestampRequestPolicy == null)
            {
                // An empty wrapper is shared by help text and title.
                StringValueWrapper s = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound model node is looked up whenever it is
                // evaluated, while Value is read once here from the current provider. Name differs
                // from Id: "TimestampRequestPolicy" versus "txtTimestampRequestPolicy".
                this._txtTimestampRequestPolicy = new MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtTimestampRequestPolicy")
	    {
		    Controller = this,
		    Id = "txtTimestampRequestPolicy",
		    Name = "TimestampRequestPolicy",
		    ValueNode = () => base.Model.CurrentTSAProvider.Value.TimestampRequestPolicy,
		    CssClass = "MVCViewTextBox",
		    Width = new Unit("250px"),
		    ParentElement = this._fdsAOFSGenTblAOTTrTRPR1TdTRPC2,
		    HelpText = s,
		    Title = s,
		    Value = base.Model.CurrentTSAProvider.Value.TimestampRequestPolicy,
		    MaxLength = 100
	    };
            // The label field is read at this moment. When the row is built through
            // InitializeAOFSGenAOTTRPR1Element, the label from the first column is already set.
            this._txtTimestampRequestPolicy.AssociatedLabel = this._lblTimestampRequestPolicyLabel;
                // The identifier is attached only when a provider is present, its policy node is
                // not null and that node is enabled. Otherwise the node's NodeId is left
                // untouched.
                if (base.Model.CurrentTSAProvider.HasValue && base.Model.CurrentTSAProvider.Value.TimestampRequestPolicy != null && base.Model.CurrentTSAProvider.Value.TimestampRequestPolicy.IsEnabled)
                {
                    // The identifier links the model node back to this control. It carries the
                    // control name, the same label text as the label element, and the label's
                    // sentence code rather than the text box's.
                    MVCViewElementNodeIdentifier ni = new MVCViewElementNodeIdentifier(base.Model.CurrentTSAProvider.Value.TimestampRequestPolicy);
                    ni.Name = "txtTimestampRequestPolicy";
                    ni.Label = new StringValueWrapper("Timestamp Request Policy:");
                    ni.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblTimestampRequestPolicyLabel");
                    base.Model.CurrentTSAProvider.Value.TimestampRequestPolicy.NodeId = ni;
                }
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trTRPR1_tdTRPC3 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTTRPR1TRPC3Element()
		{
            if (this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3 == null)
            {
                // This is the validation column of the policy row. Like the DTRPR1 validation
                // cell, it gets no child collection here.
                this._fdsAOFSGenTblAOTTrTRPR1TdTRPC3 = new MVCViewTableCell(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trTRPR1_tdTRPC3",
		    CssClass = "Validation",
		    ParentElement = this._fdsAOFSGenTblAOTTrTRPR1
	    };
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trCCDR1 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTCCDR1Element()
		{
            if (this._fdsAOFSGenTblAOTTrCCDR1 == null)
            {
                // This row for the company data option has no IsVisible setting, unlike the policy
                // row.
                this._fdsAOFSGenTblAOTTrCCDR1 = new MVCViewTableRow(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trCCDR1",
		    ParentElement = this._fdsAOFSGenTblAOT
	    };
            // The collection is created first, and then each cell is initialized and added. The
            // row field is already set, so every cell gets this row as its parent.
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
		/// Initializes the fdsAOFSGen_tblAOT_trCCDR1_tdCCDC1 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTCCDR1CCDC1Element()
		{
            if (this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1 == null)
            {
                // This is the first column of the company data row, and its only child is the
                // check box.
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1 = new MVCViewTableCell(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trCCDR1_tdCCDC1",
		    CssClass = "Label",
		    ParentElement = this._fdsAOFSGenTblAOTTrCCDR1
	    };
            // The child collection is created after the cell field is assigned, so the check box
            // built next gets this cell as its parent.
            this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConcatenateCompanyDataElement();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1.ChildElements.Add(this._chkConcatenateCompanyData);
            }
		}

	
		/// <summary>
		/// Initializes the ConcatenateCompanyData element and its children
		/// </summary>
		public virtual void InitializeConcatenateCompanyDataElement()
		{
            if (this._chkConcatenateCompanyData == null)
            {
                // An empty wrapper is shared by help text and title.
                StringValueWrapper s = new StringValueWrapper("");
                // Here Name equals Id. The ValueNode lambda resolves ConcatenateCompanyData on the
                // current provider when it is evaluated, and no Value is assigned at construction.
                this._chkConcatenateCompanyData = new MVCViewCheckBox("Community.Tsaproxy.TSAProviderEdit.chkConcatenateCompanyData")
	    {
		    Controller = this,
		    Id = "chkConcatenateCompanyData",
		    Name = "chkConcatenateCompanyData",
		    ValueNode = () => base.Model.CurrentTSAProvider.Value.ConcatenateCompanyData,
		    ParentElement = this._fdsAOFSGenTblAOTTrCCDR1TdCCDC1,
		    HelpText = s,
		    Title = s
	    };
            this._chkConcatenateCompanyData.AssociatedLabel = this._lblConcatenateCompanyDataLabel;
                // The conditions match the text box: a provider is present, the node is not null
                // and the node is enabled.
                if (base.Model.CurrentTSAProvider.HasValue && base.Model.CurrentTSAProvider.Value.ConcatenateCompanyData != null && base.Model.CurrentTSAProvider.Value.ConcatenateCompanyData.IsEnabled)
                {
                    // The identifier carries the check box name, its caption text and the label's
                    // sentence code, tying the model node back to this control.
                    MVCViewElementNodeIdentifier ni = new MVCViewElementNodeIdentifier(base.Model.CurrentTSAProvider.Value.ConcatenateCompanyData);
                    ni.Name = "chkConcatenateCompanyData";
                    ni.Label = new StringValueWrapper("Concatenate Company Data to timestamp URL");
                    ni.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblConcatenateCompanyDataLabel");
                    base.Model.CurrentTSAProvider.Value.ConcatenateCompanyData.NodeId = ni;
                }
            }
		}

	
		/// <summary>
		/// Initializes the fdsAOFSGen_tblAOT_trCCDR1_tdCCDC2 element and its children
		/// </summary>
		public virtual void InitializeAOFSGenAOTCCDR1CCDC2Element()
		{
            if (this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2 == null)
            {
                // This is the second column of the company data row and holds the company data
                // label.
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2 = new MVCViewTableCell(null)
	    {
		    Controller = this,
		    Id = "fdsAOFSGen_tblAOT_trCCDR1_tdCCDC2",
		    CssClass = "Field",
		    ParentElement = this._fdsAOFSGenTblAOTTrCCDR1
	    };
            // The child collection is created after the cell field is assigned, so the label built
            // next can take this cell as its parent.
            this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConcatenateCompanyDataLabelElement();
                this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2.ChildElements.Add(this._lblConcatenateCompanyDataLabel);
            }
		}
    }
}
