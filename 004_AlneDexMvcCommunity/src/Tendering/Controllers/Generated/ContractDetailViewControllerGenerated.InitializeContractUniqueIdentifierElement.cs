/*
 * Builds, on demand, part of the element tree for a contract detail view: table rows for the
 * contract reference and contract version, their label, field and validation cells, and the span
 * or text box inside each cell. Each Initialize method fills one controller field only while that
 * field is still null, so calling it again keeps the element from the first call. Row methods
 * create the row, give it an empty cell collection, then call each cell initializer and add the
 * field it fills. Cell methods do the same with child elements. Elements bound to model data also
 * give the model node a named identifier when the node is enabled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.Translator.Services.Contracts;

    /// <summary>
    /// Controller base class for the Contract detail (ContractDetailView) View MVC controller
    /// <para>
    /// This controller cannot be instantiated (because it is abstract).
    /// </para>
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<Models.ContractDetailViewModel>
    {
        /// <summary>
        /// Creates the span that shows the contract's unique identifier. Its ParentElement is read
        /// from the cell field at the moment the span is built, so the cell must be initialized
        /// first or the link stays null.
        /// </summary>
        public virtual void InitializeContractUniqueIdentifierElement()
        {
            // The null check makes the method idempotent: a later call leaves the existing span,
            // its text and its attributes untouched.
            if (this._spnContractUniqueIdentifier == null)
            {
                // ValueNode is a lambda, so the model is read each time it is invoked, not here.
                // The null constructor argument differs from the label spans below, which pass a
                // key string.
                this._spnContractUniqueIdentifier = new MVCViewSpan(null) { Controller = this, Id = "spnContractUniqueIdentifier", ValueNode = () => this.Model.ContractDetail.Value.UniqueIdentifier, ParentElement = this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell };
                // The span gets text only when the contract detail has a value and its unique
                // identifier has a value; in every other case Text is null and nothing is shown.
                this._spnContractUniqueIdentifier.Text = this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.UniqueIdentifier.HasValue ? this.Model.ContractDetail.Value.UniqueIdentifier : null;
                // The data-sentencevalues attribute is only produced when the text is a format
                // wrapper; plain text leaves the attribute collection unchanged.
                if (this._spnContractUniqueIdentifier.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper swrapper = this._spnContractUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in swrapper.Values)
                    {
                        // Each value becomes one entry with an empty key, and a missing value
                        // becomes an empty string. For example, a wrapper with two values where
                        // the second has none yields two entries, the second with ExpressionValue
                        // "".
                        sentenceValues.Add(new { ExpressionKey = String.Empty, ExpressionValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }

                    // The list is serialized as JSON suited to an HTML attribute, giving one entry
                    // per format value in the wrapper's order.
                    this._spnContractUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The identifier is attached only when the detail exists, the node is not null and
                // the node is enabled. A disabled or null node keeps whatever NodeId it already
                // had.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.UniqueIdentifier != null && this.Model.ContractDetail.Value.UniqueIdentifier.IsEnabled)
                {
                    // The identifier wraps the model node and takes the span's id as its name, so
                    // the node can be matched to this element by name.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.UniqueIdentifier);
                    identifier.Name = "spnContractUniqueIdentifier";
                    this.Model.ContractDetail.Value.UniqueIdentifier.NodeId = identifier;
                }
            } // end if
        } // end InitializeContractUniqueIdentifierElement

        /// <summary>
        /// Creates the empty validation cell for the unique identifier row. It has no children
        /// here, and CssClass "Validation" is its only styling.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractUniqueIdentifierRowValidationElement()
        {
            if (this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdValidation == null)
            {
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractUniqueIdentifierRow_tdValidation", CssClass="Validation", ParentElement = this._tblGenericContractInformationTableTrContractUniqueIdentifierRow };
            } // end if
        } // end InitializeGenericContractInformationTableContractUniqueIdentifierRowValidationElement

        /// <summary>
        /// Builds the contract reference row as three cells in a fixed order: label, field,
        /// validation. The row field is assigned before any cell initializer runs, so each cell
        /// reads a non-null row as its ParentElement.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractReferenceRowElement()
        {
            if (this._tblGenericContractInformationTableTrContractReferenceRow == null)
            {
                this._tblGenericContractInformationTableTrContractReferenceRow = new MVCViewTableRow(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractReferenceRow", ParentElement = this._tblGenericContractInformationTable };
                // A fresh collection is needed before the Add calls below. Without it the first
                // Add would act on whatever Cells held by default.
                this._tblGenericContractInformationTableTrContractReferenceRow.Cells = new MVCViewTableCellCollection();
                // Each initializer fills its cell field, and the next line adds that field.
                // Swapping the pair would add null, or a stale cell, to the row.
                InitializeGenericContractInformationTableContractReferenceRowContractReferenceLabelCellElement();
                this._tblGenericContractInformationTableTrContractReferenceRow.Cells.Add(this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell);
                InitializeGenericContractInformationTableContractReferenceRowContractReferenceCellElement();
                this._tblGenericContractInformationTableTrContractReferenceRow.Cells.Add(this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell);
                InitializeGenericContractInformationTableContractReferenceRowValidationElement();
                // The validation cell is added last, so it is the third cell of the row.
                this._tblGenericContractInformationTableTrContractReferenceRow.Cells.Add(this._tblGenericContractInformationTableTrContractReferenceRowTdValidation);
            } // end if
        } // end InitializeGenericContractInformationTableContractReferenceRowElement

        /// <summary>
        /// Creates the label span for the contract reference. It uses one wrapper holding "Contract
        /// reference" as help text, title and text at once.
        /// </summary>
        public virtual void InitializeContractReferenceGenElement()
        {
            if (this._spnContractReferenceGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so a change made
                // through any of the three is seen by all.
                StringValueWrapper titleWrapper = new StringValueWrapper(@"Contract reference");
                // Unlike the unique identifier span, this span passes a key string to the
                // constructor. It also has no ValueNode, so its content comes only from the
                // wrapper.
                this._spnContractReferenceGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnContractReferenceGen") { Controller = this, Id = "spnContractReferenceGen", ParentElement = this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell, HelpText = titleWrapper, Title = titleWrapper, Text = titleWrapper };
                // Text was just set to titleWrapper, so whether this branch runs depends only on
                // the runtime type of that StringValueWrapper instance.
                if (this._spnContractReferenceGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper swrapper = this._spnContractReferenceGen.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in swrapper.Values)
                    {
                        sentenceValues.Add(new { ExpressionKey = String.Empty, ExpressionValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }

                    this._spnContractReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            } // end if
        } // end InitializeContractReferenceGenElement

        /// <summary>
        /// Creates the label cell (CssClass "Label") under the reference row and puts the reference
        /// label span in it as its only child.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractReferenceRowContractReferenceLabelCellElement()
        {
            if (this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell == null)
            {
                this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractReferenceRow_tdContractReferenceLabelCell", CssClass="Label", ParentElement = this._tblGenericContractInformationTableTrContractReferenceRow };
                // The child collection is created before the span is initialized, so the Add below
                // has a target. The span's ParentElement then points back to this cell, which is
                // already assigned.
                this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractReferenceGenElement();
                this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceLabelCell.ChildElements.Add(this._spnContractReferenceGen);
            } // end if
        } // end InitializeGenericContractInformationTableContractReferenceRowContractReferenceLabelCellElement

        /// <summary>
        /// Creates the field cell (CssClass "Field") of the reference row and puts the reference
        /// text box in it as its only child.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractReferenceRowContractReferenceCellElement()
        {
            if (this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell == null)
            {
                this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell = new MVCViewTableCell(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractReferenceRow_tdContractReferenceCell", CssClass="Field", ParentElement = this._tblGenericContractInformationTableTrContractReferenceRow };
                this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractReference1GenElement();
                this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell.ChildElements.Add(this._txtContractReference1Gen);
            } // end if
        } // end InitializeGenericContractInformationTableContractReferenceRowContractReferenceCellElement

        /// <summary>
        /// Creates the text box that shows the contract reference. It is bound to the model's
        /// Reference node, rendered with IsEnabled false and limited to 200 characters.
        /// </summary>
        public virtual void InitializeContractReference1GenElement()
        {
            if (this._txtContractReference1Gen == null)
            {
                // An empty wrapper serves as both help text and title. The visible content comes
                // from Value, not from the wrapper.
                StringValueWrapper titleWrapper = new StringValueWrapper(@"");
                // Value is taken from the model now, while ValueNode keeps a lambda that reads
                // Reference again whenever it is invoked. The two can differ if the model changes
                // after initialization.
                this._txtContractReference1Gen = new MVCViewTextBox(@"Community.Tendering.ContractDetailView.txtContractReference1Gen") { Controller = this, Id = "txtContractReference1Gen", Name = "txtContractReference1Gen", ValueNode = () => this.Model.ContractDetail.Value.Reference, IsEnabled = false, ParentElement = this._tblGenericContractInformationTableTrContractReferenceRowTdContractReferenceCell, HelpText = titleWrapper, Title = titleWrapper, Value = this.Model.ContractDetail.Value.Reference, MaxLength = 200 };

                // As with the unique identifier, the node gets an identifier only when the detail
                // exists, the node is not null and the node is enabled. The text box's own
                // IsEnabled setting plays no part in this test.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.Reference != null && this.Model.ContractDetail.Value.Reference.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.Reference);
                    // The identifier name is taken from the text box's Name, which equals its Id
                    // here, so renaming the element updates the identifier too.
                    identifier.Name = this._txtContractReference1Gen.Name;
                    this.Model.ContractDetail.Value.Reference.NodeId = identifier;
                }
            } // end if
        } // end InitializeContractReference1GenElement

        /// <summary>
        /// Creates the empty validation cell that closes the reference row. It has no child
        /// elements.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractReferenceRowValidationElement()
        {
            if (this._tblGenericContractInformationTableTrContractReferenceRowTdValidation == null)
            {
                this._tblGenericContractInformationTableTrContractReferenceRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractReferenceRow_tdValidation", CssClass="Validation", ParentElement = this._tblGenericContractInformationTableTrContractReferenceRow };
            } // end if
        } // end InitializeGenericContractInformationTableContractReferenceRowValidationElement

        /// <summary>
        /// Creates the label span for the contract version. It follows the same pattern as the
        /// reference label: one "Contract version" wrapper used for help text, title and text.
        /// </summary>
        public virtual void InitializeContractVersionLabelGenElement()
        {
            if (this._spnContractVersionLabelGen == null)
            {
                StringValueWrapper titleWrapper = new StringValueWrapper(@"Contract version");
                this._spnContractVersionLabelGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnContractVersionLabelGen") { Controller = this, Id = "spnContractVersionLabelGen", ParentElement = this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell, HelpText = titleWrapper, Title = titleWrapper, Text = titleWrapper };
                // The same format-wrapper test as the other spans. Its outcome depends only on the
                // runtime type of titleWrapper.
                if (this._spnContractVersionLabelGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper swrapper = this._spnContractVersionLabelGen.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in swrapper.Values)
                    {
                        sentenceValues.Add(new { ExpressionKey = String.Empty, ExpressionValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
                    }

                    this._spnContractVersionLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            } // end if
        } // end InitializeContractVersionLabelGenElement

        /// <summary>
        /// Creates the version label cell (CssClass "Label") and adds the version label span as its
        /// child. It must run after the version row field is set so its ParentElement is not null.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractVersionRowContractVersionLabelCellElement()
        {
            if (this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell == null)
            {
                this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractVersionRow_tdContractVersionLabelCell", CssClass="Label", ParentElement = this._tblGenericContractInformationTableTrContractVersionRow };
                this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractVersionLabelGenElement();
                this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell.ChildElements.Add(this._spnContractVersionLabelGen);
            } // end if
        } // end InitializeGenericContractInformationTableContractVersionRowContractVersionLabelCellElement

        /// <summary>
        /// Creates the version field cell (CssClass "Field"), calls
        /// InitializeContractVersion1GenElement and adds the text box field it fills as the cell's
        /// only child.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractVersionRowContractVersionCellElement()
        {
            if (this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell == null)
            {
                this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell = new MVCViewTableCell(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractVersionRow_tdContractVersionCell", CssClass="Field", ParentElement = this._tblGenericContractInformationTableTrContractVersionRow };
                this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractVersion1GenElement();
                this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell.ChildElements.Add(this._txtContractVersion1Gen);
            } // end if
        } // end InitializeGenericContractInformationTableContractVersionRowContractVersionCellElement

        /// <summary>
        /// Builds the contract version row under the same table as the reference row. It has the
        /// same three-cell order of label, field and validation, and the row field is assigned
        /// before the cells are created.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractVersionRowElement()
        {
            if (this._tblGenericContractInformationTableTrContractVersionRow == null)
            {
                this._tblGenericContractInformationTableTrContractVersionRow = new MVCViewTableRow(null) { Controller = this, Id = "tblGenericContractInformationTable_trContractVersionRow", ParentElement = this._tblGenericContractInformationTable };
                this._tblGenericContractInformationTableTrContractVersionRow.Cells = new MVCViewTableCellCollection();
                // The label cell is initialized and added first, so the version label appears at
                // cell index 0, the field at 1 and the validation cell at 2.
                InitializeGenericContractInformationTableContractVersionRowContractVersionLabelCellElement();
                this._tblGenericContractInformationTableTrContractVersionRow.Cells.Add(this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionLabelCell);
                InitializeGenericContractInformationTableContractVersionRowContractVersionCellElement();
                this._tblGenericContractInformationTableTrContractVersionRow.Cells.Add(this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell);
                InitializeGenericContractInformationTableContractVersionRowValidationElement();
                this._tblGenericContractInformationTableTrContractVersionRow.Cells.Add(this._tblGenericContractInformationTableTrContractVersionRowTdValidation);
            } // end if
        } // end InitializeGenericContractInformationTableContractVersionRowElement
    } // end ContractDetailViewControllerGenerated
}
