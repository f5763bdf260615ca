/*
 * Lazily builds two rows of a view-element table, a reference row and a name row, each holding a
 * label cell, a field cell and a validation cell, all hung under the table element
 * `_fdsRequestSummaryInfoP2GenTblDetail`. Each Initialize method creates its element only while
 * the backing field is still null. It sets `Controller` to this controller and `ParentElement` to
 * the enclosing element's field, then calls the initializers of its children and adds their fields
 * to its own collection. A parent must therefore be assigned before its children are initialized.
 * In the reference row's field cell, two spans with opposite visibility conditions show either the
 * request reference or an "N/A" text, depending on whether the model grants access to the contract
 * notice.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBase;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        /// <summary>
        /// Root of the reference row. It stays null until
        /// `InitializeRequestSummaryInfoP2GenDetailRowRefElement` runs, and that method uses the
        /// null check as its "already built" flag.
        /// </summary>
        protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRowRef;

        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1;

        protected MVCViewLabel _lblRequestReferenceGen;

        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2;

        protected MVCViewSpan _fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference;

        /// <summary>
        /// Span shown in the reference row's field cell instead of the request reference when the
        /// model reports no access to the contract notice.
        /// </summary>
        protected MVCViewSpan _spnNAGen;

        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell3;

        protected MVCViewTableRow _fdsRequestSummaryInfoP2GenTblDetailTrRowName;

        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1;

        protected MVCViewLabel _lblRequestNameGen;

        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2;

        protected MVCViewTableCell _fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3;

        public virtual void InitializeRequestSummaryInfoP2GenDetailRowRefElement()
        {
            // The null guard makes repeat calls do nothing, so the row is never rebuilt and its
            // cell collection never receives duplicate cells.
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowRef == null)
            {
                // The row field is assigned before any cell is initialized because each cell
                // initializer reads this field for its own `ParentElement`; reversing the order
                // would leave the cells with a null parent.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowRef",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetail
                };
                // The order of the `Add` calls below fixes the cell order: label cell, then field
                // cell, then validation cell.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef.Cells = new MVCViewTableCellCollection();
                // Each initializer must run before the matching `Add`, since the `Add` reads the
                // cell field that the initializer fills.
                this.InitializeRequestSummaryInfoP2GenDetailRowRefCell1Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1);
                this.InitializeRequestSummaryInfoP2GenDetailRowRefCell2Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2);
                this.InitializeRequestSummaryInfoP2GenDetailRowRefCell3Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell, marked with the "Label" CSS class, and places the
        /// request-reference label inside it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowRefCell1Element()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1 == null)
            {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowRef_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef
                };
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestReferenceGenElement();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1.ChildElements.Add(this._lblRequestReferenceGen);
            }
        }

        public virtual void InitializeRequestReferenceGenElement()
        {
            if (_lblRequestReferenceGen == null)
            {
                // One wrapper is shared by `HelpText`, `Title` and `Text`, so all three carry the
                // same literal.
                StringValueWrapper wrapper1 = new StringValueWrapper("Request Reference:");
                this._lblRequestReferenceGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblRequestReferenceGen")
                {
                    Controller = this,
                    Id = "lblRequestReferenceGen",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell1,
                    HelpText = wrapper1,
                    Title = wrapper1,
                    Text = wrapper1
                };
                // The sentence-values attribute is written only when `Text` is a
                // `StringFormatValueWrapper`. Each of its values becomes one entry pairing the
                // label's key with the value, or with an empty string when the value has none. For
                // example, values ("A", unset) give two entries whose values are "A" and "".
                if (this._lblRequestReferenceGen.Text is StringFormatValueWrapper wrapper2)
                {
                    List<object> anonymousObject = new List<object>();
                    foreach (var value in wrapper2.Values)
                    {
                        anonymousObject.Add(new { sentence = "BusinessLine.Tendering.ContractNoticeView.lblRequestReferenceGen", value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The collected entries are serialized through
                    // `JsonHelper.SerializeToHtmlAttribute` into the `data-sentencevalues`
                    // attribute of the element.
                    this._lblRequestReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(anonymousObject);
                }
            }
        }

        /// <summary>
        /// Builds the field cell, marked with the "Field" CSS class. It always receives both the
        /// reference span and the "N/A" span, and visibility alone decides which one shows.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowRefCell2Element()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2 == null)
            {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowRef_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef
                };
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestSummaryInfoP2GenDetailRowRefCell2RequestReferenceElement();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2.ChildElements.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference);
                this.InitializeNAGenElement();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2.ChildElements.Add(this._spnNAGen);
            }
        }

        public virtual void InitializeRequestSummaryInfoP2GenDetailRowRefCell2RequestReferenceElement()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference == null)
            {
                // `ValueNode` and `IsVisible` are lambdas, so they read the model each time they
                // are evaluated rather than once at construction.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowRef_tdCell2_spnRequestReference",
                    ValueNode = () => this.Model.CurrentNotice.Value.RequestReference,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.HasAccessToContractNotice.Value.Value),
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2
                };
                // Unlike `ValueNode`, `Text` is captured once, now. It holds the request reference
                // only when both `CurrentNotice` and its `RequestReference` have a value;
                // otherwise it is null. Later model changes do not update this `Text`.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference.Text = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RequestReference.HasValue ? this.Model.CurrentNotice.Value.RequestReference : null;
                if (this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference.Text is StringFormatValueWrapper wrapper)
                {
                    List<object> anonymousObject = new List<object>();
                    foreach (var value in wrapper.Values)
                    {
                        anonymousObject.Add(new { sentence = "hasDocCollection.ValueNode", value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2SpnRequestReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(anonymousObject);
                }
                // A node identifier is attached only when the notice exists, its reference is
                // non-null and the reference is enabled. A disabled or missing reference gets no
                // `NodeId`.
                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RequestReference != null && this.Model.CurrentNotice.Value.RequestReference.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdMVCVTRRTDC2SR = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.RequestReference);
                    // The identifier's name equals the span's `Id`, which ties the model node to
                    // this span.
                    nodeIdMVCVTRRTDC2SR.Name = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowRef_tdCell2_spnRequestReference";
                    this.Model.CurrentNotice.Value.RequestReference.NodeId = nodeIdMVCVTRRTDC2SR;
                }
            }
        }

        /// <summary>
        /// Builds the "N/A" span that stands in for the reference when the model grants no access.
        /// </summary>
        public virtual void InitializeNAGenElement()
        {
            if (_spnNAGen == null)
            {
                StringValueWrapper wrapper1 = new StringValueWrapper("N/A");
                this._spnNAGen = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNAGen")
                {
                    Controller = this,
                    Id = "spnNAGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.HasAccessToContractNotice.Value.Value),
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell2,
                    HelpText = wrapper1,
                    Title = wrapper1,
                    Text = wrapper1
                };
                if (this._spnNAGen.Text is StringFormatValueWrapper wrapper2)
                {
                    List<object> anonymousObject = new List<object>();
                    foreach (var value in wrapper2.Values)
                    {
                        anonymousObject.Add(new { sentence = "BusinessLine.Tendering.ContractNoticeView.spnNAGen", value = value.HasValue ? value.Value : string.Empty });
                    }
                    this._spnNAGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(anonymousObject);
                }
            }
        }

        /// <summary>
        /// The validation cell, marked with the "Validation" CSS class, gets no child collection
        /// here; it is only created and linked to the reference row.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowRefCell3Element()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell3 == null)
            {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowRefTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowRef_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowRef
                };
            }
        }

        /// <summary>
        /// The name row follows the same pattern as the reference row under the same parent table:
        /// the row field is set first, then the label, field and validation cells are initialized
        /// and added in that order.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowNameElement()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowName == null)
            {
                // Assigned before the cell initializers run, because they read this field as their
                // `ParentElement`.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowName = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowName",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetail
                };
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowName.Cells = new MVCViewTableCellCollection();
                this.InitializeRequestSummaryInfoP2GenDetailRowNameCell1Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowName.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1);
                this.InitializeRequestSummaryInfoP2GenDetailRowNameCell2Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowName.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell2);
                this.InitializeRequestSummaryInfoP2GenDetailRowNameCell3Element();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowName.Cells.Add(this._fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell3);
            }
        }

        /// <summary>
        /// Builds the name row's label cell with the "Label" CSS class. As with the other cells,
        /// the null guard prevents the request-name label from being added twice.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailRowNameCell1Element()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1 == null)
            {
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRequestSummaryInfoP2Gen_tblDetail_trRowName_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsRequestSummaryInfoP2GenTblDetailTrRowName
                };
                // The child collection must exist before the `Add` below, and the label field must
                // be filled by its initializer before it is added.
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestNameGenElement();
                this._fdsRequestSummaryInfoP2GenTblDetailTrRowNameTdCell1.ChildElements.Add(this._lblRequestNameGen);
            }
        }
    }
}
