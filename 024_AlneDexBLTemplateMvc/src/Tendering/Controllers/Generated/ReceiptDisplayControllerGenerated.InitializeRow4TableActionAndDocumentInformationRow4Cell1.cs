/*
 * Builds, on first use, part of the receipt display's view-element tree: row 4 of the
 * action-and-document-information table, and the envelope-label row with its label cell. Row 4
 * holds a "Sent By :" label cell and a field cell that shows the company name together with its
 * VAT, or the name alone. Each Initialize method checks its backing field for null, creates the
 * element, sets Controller, Id, CssClass and ParentElement, and stores it in the field. Only then
 * does it call the child initializers and append their fields to its ChildElements or Cells,
 * because each child reads its parent's field as its ParentElement. Visibility and values are
 * lambdas over this.Model, so they read the model each time they are invoked rather than once at
 * build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.Entities;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.SearchModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Contracts = Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Controls;

    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Creates the left, "Label"-styled cell of row 4 and gives it a single child, the "Sent By
        /// :" label. The cell's ParentElement is read from the row-4 row field, so that row's
        /// initializer must already have stored it; if it has not, ParentElement is set to null.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell1Element()
        {
            // The null check makes repeated calls do nothing, so the cell and its label are built
            // at most once per controller instance.
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1 == null))
            {
                ReceiptDisplayControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell1";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).CssClass = "Label";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4));
                // The cell is stored before the child is built because
                // InitializeExecutedByCompanyGenElement reads this field for the label's
                // ParentElement; reversing the order would leave the label with a null parent.
                owner._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1 = cell;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the label was already built, this call returns at once and the existing label
                // is still appended below, so the cell always ends up with exactly one child.
                this.InitializeExecutedByCompanyGenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1)).ChildElements)).Add(this._lblExecutedByCompanyGen);
            }
        }
        
        /// <summary>
        /// Creates the "Sent By :" label once and parents it to the row-4 label cell, which must
        /// already be stored in its field. The constructor receives a dotted key string made of the
        /// page path and the label's Id.
        /// </summary>
        public virtual void InitializeExecutedByCompanyGenElement()
        {
            if ((this._lblExecutedByCompanyGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent By :");
                ReceiptDisplayControllerGenerated owner = this;
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblExecutedByCompanyGen");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Id = "lblExecutedByCompanyGen";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(labelText));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(labelText));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(label)).Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(labelText));
                owner._lblExecutedByCompanyGen = label;
                // This block runs only when Text is a StringFormatValueWrapper. It then writes one
                // {Key, Value} entry per format value into the data-sentencevalues attribute,
                // serialized by JsonHelper for use inside an HTML attribute.
                if ((this._lblExecutedByCompanyGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblExecutedByCompanyGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatWrapper.Values)
                    {
                        // A missing value becomes an empty string, so the list always has as many
                        // entries as the wrapper has values, in the same order; for example,
                        // values "Acme" and none give [{Key:"",Value:"Acme"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._lblExecutedByCompanyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the right, "Field"-styled cell of row 4 with two alternative children: a label
        /// showing name and VAT, and a span showing the name alone. Their visibility conditions are
        /// exact complements, so whenever both can be evaluated exactly one of them is visible.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell2Element()
        {
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2 == null))
            {
                ReceiptDisplayControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4_tdTableActionAndDocumentInformationRow4Cell2";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).CssClass = "Field";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4));
                // Stored before either child is built, because both child initializers read this
                // field for their ParentElement.
                owner._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2 = cell;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is appended first and the span second. That fixes their order in
                // ChildElements whichever of the two is visible.
                this.InitializeExecutedByEntityTextBoxGenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2)).ChildElements)).Add(this._lblExecutedByEntityTextBoxGen);
                this.InitializeExecutedByEntityEmptyTextBoxGenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2)).ChildElements)).Add(this._spnExecutedByEntityEmptyTextBoxGen);
            }
        }
        
        /// <summary>
        /// Creates the name-and-VAT label, styled "MVCViewTextBox", which is shown only when a VAT
        /// number exists and the model asks for it to be displayed. Its text is a format over the
        /// model's CompanyName and CompanyVAT wrappers.
        /// </summary>
        public virtual void InitializeExecutedByEntityTextBoxGenElement()
        {
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
            // The condition local starts as null in every call, so the check below always assigns
            // the lambda.
            System.Func<bool?> isVisibleCondition = null;
            if ((this._lblExecutedByEntityTextBoxGen == null))
            {
                ReceiptDisplayControllerGenerated owner = this;
                label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Id = "lblExecutedByEntityTextBoxGen";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).CssClass = "MVCViewTextBox";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel visibleLabel = label;
                if ((isVisibleCondition == null))
                {
                    // Both parts must hold: with CompanyVAT set and DisplayVAT's inner value
                    // false, the label is hidden and the sibling span is shown instead.
                    isVisibleCondition = (() => new bool?((this.Model.CompanyVAT.HasValue && this.Model.DisplayVAT.Value.Value)));
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(visibleLabel)).IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(isVisibleCondition)));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2));
                owner._lblExecutedByEntityTextBoxGen = label;
                // The placeholders take Values in order. CompanyName "Acme" and CompanyVAT "BE123"
                // give "Acme | BE123 ", including the trailing space.
                this._lblExecutedByEntityTextBoxGen.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} | {1} "))),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
                                this.Model.CompanyName,
                                this.Model.CompanyVAT})
                }));
                // Text was just set to a StringFormatValueWrapper, so this branch runs whenever
                // the label is first built.
                if ((this._lblExecutedByEntityTextBoxGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // These entries are taken from the model at build time through ToString, so
                    // the attribute holds the values as they were when the label was created. A
                    // wrapper without a value gives an empty string; for example, a name "Acme"
                    // with no VAT gives Values "Acme" and "".
                    sentenceValues = new System.Collections.Generic.List<object>() {
                            new { Key = string.Empty, Value = (this.Model.CompanyName.HasValue ? this.Model.CompanyName.Value.ToString() : string.Empty) },
                            new { Key = string.Empty, Value = (this.Model.CompanyVAT.HasValue ? this.Model.CompanyVAT.Value.ToString() : string.Empty) }};
                    this._lblExecutedByEntityTextBoxGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the fallback span that shows the company name on its own when no VAT is
        /// available or the model says not to display it. It binds the span's ValueNode to
        /// Model.CompanyName and, when that node is enabled, gives the node an identifier named
        /// after this span.
        /// </summary>
        public virtual void InitializeExecutedByEntityEmptyTextBoxGenElement()
        {
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span;
            // Both lambda locals start as null in each call, so the null checks below always
            // assign them.
            System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> valueNodeSelector = null;
            System.Func<bool?> isVisibleCondition = null;
            if ((this._spnExecutedByEntityEmptyTextBoxGen == null))
            {
                ReceiptDisplayControllerGenerated owner = this;
                span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(span)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(span)).Id = "spnExecutedByEntityEmptyTextBoxGen";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan valueSpan = span;
                if ((valueNodeSelector == null))
                {
                    // The selector returns whatever Model.CompanyName is at the time ValueNode is
                    // invoked, not the node present at build time.
                    valueNodeSelector = (() => this.Model.CompanyName);
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(valueSpan)).ValueNode = valueNodeSelector;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(span)).CssClass = "MVCViewTextBox";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan visibleSpan = span;
                if ((isVisibleCondition == null))
                {
                    // This is the exact negation of the label's condition (not A or not B against
                    // A and B). With no VAT, or with DisplayVAT false, the span is visible and the
                    // label hidden.
                    isVisibleCondition = (() => new bool?((!this.Model.CompanyVAT.HasValue || !this.Model.DisplayVAT.Value.Value)));
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(visibleSpan)).IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(isVisibleCondition)));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(span)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2));
                owner._spnExecutedByEntityEmptyTextBoxGen = span;
                // Text is the model's CompanyName wrapper itself when it has a value, and null
                // otherwise.
                this._spnExecutedByEntityEmptyTextBoxGen.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)((this.Model.CompanyName.HasValue ? this.Model.CompanyName : null)));
                // A null Text fails the type test, so no data-sentencevalues attribute is written
                // when the name has no value. When the name has a value, whether this runs depends
                // on the runtime type of the CompanyName wrapper.
                if ((this._spnExecutedByEntityEmptyTextBoxGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnExecutedByEntityEmptyTextBoxGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._spnExecutedByEntityEmptyTextBoxGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The ReferenceEquals test comes first so that IsEnabled is read only from a
                // non-null node. A disabled node gets no identifier.
                if (((!object.ReferenceEquals(this.Model.CompanyName, null) && this.Model.CompanyName.IsEnabled)))
                {
                    // The identifier is built from the model node and then named with this span's
                    // Id, "spnExecutedByEntityEmptyTextBoxGen". It is stored on the node so the
                    // node carries a reference to this view element by name.
                    nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompanyName);
                    nodeIdentifier.Name = "spnExecutedByEntityEmptyTextBoxGen";
                    this.Model.CompanyName.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the envelope-label row once and parents it to the
        /// action-and-document-information table, whose field must already be stored. It then fills
        /// Cells with a label cell followed by a text cell.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationEnvelopeLabelElement()
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row;
            // The condition local starts as null, so the lambda below is always assigned on the
            // building path.
            System.Func<bool?> isVisibleCondition = null;
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel == null))
            {
                ReceiptDisplayControllerGenerated owner = this;
                row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(row)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(row)).Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trEnvelopeLabel";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow visibleRow = row;
                if ((isVisibleCondition == null))
                {
                    // The row is visible only while Model.EnvelopeLabel has a value; because the
                    // lambda rereads the model each time it is invoked, a later change to the
                    // model can show or hide the row.
                    isVisibleCondition = (() => new bool?(this.Model.EnvelopeLabel.HasValue));
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(visibleRow)).IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(isVisibleCondition)));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(row)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation));
                // The row is stored before Cells is created and before the cell initializers run,
                // because those cells read this field as their ParentElement.
                owner._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel = row;
                // Cells is replaced with a new empty collection only on this first-build path. The
                // two Add calls below therefore leave the row with exactly two cells in
                // label-then-text order.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationEnvelopeLabelEnvelopeLabelCellElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel.Cells)).Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell);
                // As with the first cell, if the text cell already exists its initializer returns
                // early and the existing cell is appended.
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationEnvelopeLabelEnvelopeLabelTextCellElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel.Cells)).Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell);
            }
        }
        
        /// <summary>
        /// Creates the "Label"-styled left cell of the envelope-label row, parented to the row
        /// field stored by the row initializer. Its only child is the "Envelope Label :" label.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationEnvelopeLabelEnvelopeLabelCellElement()
        {
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell == null))
            {
                ReceiptDisplayControllerGenerated owner = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trEnvelopeLabel_tdEnvelopeLabelCell";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).CssClass = "Label";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(cell)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel));
                // Stored before InitializeEnvelopeLabelGenElement runs, since that method reads
                // this field for the label's ParentElement.
                owner._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell = cell;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEnvelopeLabelGenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell)).ChildElements)).Add(this._lblEnvelopeLabelGen);
            }
        }
        
        /// <summary>
        /// Creates the "Envelope Label :" label once, with the same construction steps as the "Sent
        /// By :" label and a key string built from its own Id. It is parented to the envelope label
        /// cell.
        /// </summary>
        public virtual void InitializeEnvelopeLabelGenElement()
        {
            if ((this._lblEnvelopeLabelGen == null))
            {
                // The shared wrapper supplies HelpText, Title and Text, so all three read
                // "Envelope Label :".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelope Label :");
                ReceiptDisplayControllerGenerated owner = this;
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblEnvelopeLabelGen");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Id = "lblEnvelopeLabelGen";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(labelText));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(label)).Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(labelText));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(label)).Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(labelText));
                owner._lblEnvelopeLabelGen = label;
                // The data-sentencevalues attribute is written only if Text is a
                // StringFormatValueWrapper. It gets one entry per format value, with empty strings
                // standing in for missing values.
                if ((this._lblEnvelopeLabelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblEnvelopeLabelGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._lblEnvelopeLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
    }
}
