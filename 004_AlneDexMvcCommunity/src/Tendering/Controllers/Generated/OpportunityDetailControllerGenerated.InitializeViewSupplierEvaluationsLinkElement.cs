/*
 * Builds part of an in-memory tree of view elements for the opportunity detail page: a supplier
 * evaluation link made per row of a contracts grid, and the visits section. The visits section
 * nests a row, a cell, a fieldset, a table, its rows, cells, a label and yes/no spans under the
 * content table. Each section initializer tests its backing field for null and builds and
 * configures the element once. It then runs its children's initializers and adds their fields to
 * its own child or cell collection, so calling an upper initializer fills in the branch beneath
 * it. The fields are state shared across the partial controller class, and a parent's field is
 * assigned before its children are built because each child copies that field into its
 * ParentElement. Visibility of the visits row and the yes/no spans comes from delegates over
 * Model.AllowVisitsToThePlaceOfWork, so it is worked out from the model when evaluated rather than
 * fixed when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.Routing;
using System.Web.SessionState;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Mvc.Controllers;
    using Fenlalio.Translator.Mvc.Controllers;
    using Fenlalio.ReferenceData.Mvc.Controls;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CertificateValidator.Client;
    using StarterSTSLib;
    using Fenlalio.Receiver.Services.Contracts;

    public abstract partial class OpportunityDetailControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {

        /// <summary>
        /// Unlike the field-backed initializers below, this has no null check and no backing field:
        /// every call builds and returns a fresh link, so a grid can ask for one per row. The
        /// method does not add the link to the column's children; it only points ParentElement at
        /// the column element passed in, and the caller decides where the returned link goes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewSupplierEvaluationsLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewBuyerEvaluationsColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicContractDetailModelValueNode item, System.Int32 rowIdxContractsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewSupplierEvaluationsLink;
            // One wrapper instance is shared by help text, title and text, so all three show the
            // same string, and changing the wrapper changes all three.
            var linkText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Supplier Evaluation");
            // The row index keeps each Id distinct across grid rows: row 0 gives
            // lnkViewSupplierEvaluationsLink_0 and row 3 gives lnkViewSupplierEvaluationsLink_3.
            // Two rows with the same index would get the same Id. OpenInNewWindow is a delegate
            // that returns false on every evaluation, so the link is never flagged to open in a
            // new window.
            viewSupplierEvaluationsLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.OpportunityDetail.lnkViewSupplierEvaluationsLink@") { Controller = this, Id = string.Format("lnkViewSupplierEvaluationsLink_{0}", rowIdxContractsGrid), CssClass = "FenlalioBlueButton FontSize12 AlignLeft", ParentElement = viewBuyerEvaluationsColColumn, HelpText = linkText, Title = linkText, Text = linkText, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate { return false; }) };

            // Runs only when the text is a format wrapper. In that case the wrapper's values are
            // copied, in order, into a list that is stored on the element, so the format's
            // placeholder values travel with the rendered markup.
            if (viewSupplierEvaluationsLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)viewSupplierEvaluationsLink.Text;
                foreach (var valueWrapper in stringFormatValueWrapper.Values)
                {
                    // Each entry gets an empty key, and an unset value becomes an empty string
                    // rather than null, so the list keeps exactly one entry per value. For
                    // example, the values "A" and an unset one give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}], and a wrapper with no values gives
                    // an empty list.
                    sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                // The serialized list goes into the data-sentencevalues attribute. Assigning by
                // index replaces any earlier value under that key instead of adding a second one.
                // The label and spans below repeat this same block for their own text.
                viewSupplierEvaluationsLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return viewSupplierEvaluationsLink;
        }

        /// <summary>
        /// Builds the visits row of the content table only while its field is still null. Later
        /// calls find the field set and do nothing, so the row and its subtree are neither rebuilt
        /// nor added twice.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowVisitsElement()
        {
            if(this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits == null)
            {
            
            // Assigned before the cell initializer runs, because that initializer copies this
            // field into the cell's ParentElement. If the cell were built first, its parent link
            // would keep whatever this field held at that moment.
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits.Controller = this;
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits.Id = @"tblContainer_trRowContent_tdCell1_tblTableContent_trRowVisits";
            // Hides the whole visits row when the model holds no value for
            // AllowVisitsToThePlaceOfWork. The lambda reads this.Model each time it is invoked, so
            // the result follows the model current at evaluation and not the one present when the
            // row was built.
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (this.Model.AllowVisitsToThePlaceOfWork.HasValue));
            // The content table's field is read now. If the content table has not been built yet,
            // the row keeps a null parent, because this reference is not looked up again later.
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent;
            
            
            
            
            // The collection must exist before the Add below. The initializer sets the cell field
            // first and only then is the field added. Swapping those two lines would add the field
            // before it is assigned.
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            this.InitializeContainerRowContentCell1TableContentRowVisitsCell1Element();
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits.Cells.Add(this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the visits row, which holds only the visits fieldset. It
        /// follows the same once-only null check and parent-before-child order as the row above.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowVisitsCell1Element()
        {
            if(this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1 == null)
            {
            
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1.Controller = this;
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1.Id = @"tblContainer_trRowContent_tdCell1_tblTableContent_trRowVisits_tdCell1";
            
            
            
            
            // Points back to the visits row, which its initializer has already assigned before
            // calling this method.
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisits;
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The fieldset is built and assigned to its field here, so the Add on the next line
            // attaches a real element.
            this.InitializeVisitsElement();
            this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1.ChildElements.Add(this._fdsVisits);
            }
        }

        /// <summary>
        /// Builds the fieldset that groups the visits table under a fixed legend. The sentence code
        /// set below matches the code passed to the constructor.
        /// </summary>
        public virtual void InitializeVisitsElement()
        {
            if(this._fdsVisits == null)
            {
            var visitsLegend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Visits to the place of works");
            this._fdsVisits = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsVisits");
            this._fdsVisits.Controller = this;
            this._fdsVisits.Id = @"fdsVisits";
            this._fdsVisits.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Visits to the place of works");
            this._fdsVisits.ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowVisitsTdCell1;
            this._fdsVisits.SentenceCode = @"Community.Tendering.OpportunityDetail.fdsVisits";
            
            
            this._fdsVisits.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The table must be built before it is added, and its own initializer links its
            // ParentElement back to this fieldset through the field assigned above.
            this.InitializeVisitsVisitsTableElement();
            this._fdsVisits.ChildElements.Add(this._fdsVisitsTblVisitsTable);
            }
        }

        /// <summary>
        /// Builds the visits table with the Form CSS class and fills it with three rows.
        /// </summary>
        public virtual void InitializeVisitsVisitsTableElement()
        {
            if(this._fdsVisitsTblVisitsTable == null)
            {
            
            this._fdsVisitsTblVisitsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            this._fdsVisitsTblVisitsTable.Controller = this;
            this._fdsVisitsTblVisitsTable.Id = @"fdsVisits_tblVisitsTable";
            this._fdsVisitsTblVisitsTable.CssClass = @"Form";
            
            this._fdsVisitsTblVisitsTable.ParentElement = this._fdsVisits;
            this._fdsVisitsTblVisitsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Rows go in a fixed order: allow-visits, then due date, then additional information.
            // The collection holds them in that order, and each row is built just before it is
            // added.
            this.InitializeAllowVisitsToThePlaceOfWorkRowElement();
            this._fdsVisitsTblVisitsTable.ChildElements.Add(this._trAllowVisitsToThePlaceOfWorkRow);
            this.InitializeDueDateForVisitsRowElement();
            this._fdsVisitsTblVisitsTable.ChildElements.Add(this._trDueDateForVisitsRow);
            this.InitializeAdditionalInformationRowElement();
            this._fdsVisitsTblVisitsTable.ChildElements.Add(this._trAdditionalInformationRow);
            }
        }

        /// <summary>
        /// Builds the allow-visits row, made of a label cell, a field cell holding the yes/no
        /// spans, and a validation cell. They are added to Cells in that order.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkRowElement()
        {
            if(this._trAllowVisitsToThePlaceOfWorkRow == null)
            {
            
            this._trAllowVisitsToThePlaceOfWorkRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            this._trAllowVisitsToThePlaceOfWorkRow.Controller = this;
            this._trAllowVisitsToThePlaceOfWorkRow.Id = @"trAllowVisitsToThePlaceOfWorkRow";
            
            
            
            
            this._trAllowVisitsToThePlaceOfWorkRow.ParentElement = this._fdsVisitsTblVisitsTable;
            
            this._trAllowVisitsToThePlaceOfWorkRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            this.InitializeAllowVisitsToThePlaceOfWorkLabelCellElement();
            this._trAllowVisitsToThePlaceOfWorkRow.Cells.Add(this._tdAllowVisitsToThePlaceOfWorkLabelCell);
            this.InitializeAllowVisitsToThePlaceOfWorkFieldCellElement();
            this._trAllowVisitsToThePlaceOfWorkRow.Cells.Add(this._tdAllowVisitsToThePlaceOfWorkFieldCell);
            this.InitializeAllowVisitsToThePlaceOfWorkRowCell3Element();
            this._trAllowVisitsToThePlaceOfWorkRow.Cells.Add(this._trAllowVisitsToThePlaceOfWorkRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell, with the Label CSS class, holding only the question label.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelCellElement()
        {
            if(this._tdAllowVisitsToThePlaceOfWorkLabelCell == null)
            {
            
            this._tdAllowVisitsToThePlaceOfWorkLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            this._tdAllowVisitsToThePlaceOfWorkLabelCell.Controller = this;
            this._tdAllowVisitsToThePlaceOfWorkLabelCell.Id = @"tdAllowVisitsToThePlaceOfWorkLabelCell";
            this._tdAllowVisitsToThePlaceOfWorkLabelCell.CssClass = @"Label";
            
            
            
            this._tdAllowVisitsToThePlaceOfWorkLabelCell.ParentElement = this._trAllowVisitsToThePlaceOfWorkRow;
            this._tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeAllowVisitsToThePlaceOfWorkLabelElement();
            this._tdAllowVisitsToThePlaceOfWorkLabelCell.ChildElements.Add(this._lblAllowVisitsToThePlaceOfWorkLabel);
            }
        }

        /// <summary>
        /// Builds the question label. It uses the same shared-wrapper and format-value handling as
        /// the supplier evaluation link, applied to a label.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelElement()
        {
            if(this._lblAllowVisitsToThePlaceOfWorkLabel == null)
            {
            var allowVisitsToThePlaceOfWorkLabelLabelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Allow visits to the place of works?");
            this._lblAllowVisitsToThePlaceOfWorkLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowVisitsToThePlaceOfWorkLabel");
            this._lblAllowVisitsToThePlaceOfWorkLabel.Controller = this;
            this._lblAllowVisitsToThePlaceOfWorkLabel.Id = @"lblAllowVisitsToThePlaceOfWorkLabel";
            this._lblAllowVisitsToThePlaceOfWorkLabel.HelpText = allowVisitsToThePlaceOfWorkLabelLabelText;
            this._lblAllowVisitsToThePlaceOfWorkLabel.Title = allowVisitsToThePlaceOfWorkLabelLabelText;
            this._lblAllowVisitsToThePlaceOfWorkLabel.ParentElement = this._tdAllowVisitsToThePlaceOfWorkLabelCell;
            this._lblAllowVisitsToThePlaceOfWorkLabel.Text = allowVisitsToThePlaceOfWorkLabelLabelText;
            
            // Same format-value branch as the link: it stores each placeholder value, with missing
            // ones as empty strings, in the data-sentencevalues attribute.
            if (this._lblAllowVisitsToThePlaceOfWorkLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._lblAllowVisitsToThePlaceOfWorkLabel.Text;
                foreach (var valueWrapper in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                this._lblAllowVisitsToThePlaceOfWorkLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            
            }
        }

        /// <summary>
        /// Builds the field cell, with the Field CSS class. Both the Yes and No spans are added to
        /// it, and which one shows depends only on their IsVisible delegates, not on anything
        /// decided here.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldCellElement()
        {
            if(this._tdAllowVisitsToThePlaceOfWorkFieldCell == null)
            {
            
            this._tdAllowVisitsToThePlaceOfWorkFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.Controller = this;
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.Id = @"tdAllowVisitsToThePlaceOfWorkFieldCell";
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.CssClass = @"Field";
            
            
            
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.ParentElement = this._trAllowVisitsToThePlaceOfWorkRow;
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            this.InitializeAllowVisitsToThePlaceOfWorkFieldTrueElement();
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements.Add(this._spnAllowVisitsToThePlaceOfWorkFieldTrue);
            this.InitializeAllowVisitsToThePlaceOfWorkFieldFalseElement();
            this._tdAllowVisitsToThePlaceOfWorkFieldCell.ChildElements.Add(this._spnAllowVisitsToThePlaceOfWorkFieldFalse);
            }
        }

        /// <summary>
        /// Builds the Yes span. Like the other elements, it is created once and reused when its
        /// field is already set.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldTrueElement()
        {
            if(this._spnAllowVisitsToThePlaceOfWorkFieldTrue == null)
            {
            var spnAllowVisitsToThePlaceOfWorkFieldTrueText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnAllowVisitsToThePlaceOfWorkFieldTrue");
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Controller = this;
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Id = @"spnAllowVisitsToThePlaceOfWorkFieldTrue";
            // Shown only when the model has a value and that value's inner Value is true. Because
            // && short-circuits, the inner Value is not read when HasValue is false.
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (this.Model.AllowVisitsToThePlaceOfWork.HasValue && this.Model.AllowVisitsToThePlaceOfWork.Value.Value));
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.ParentElement = this._tdAllowVisitsToThePlaceOfWorkFieldCell;
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.HelpText = spnAllowVisitsToThePlaceOfWorkFieldTrueText;
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Title = spnAllowVisitsToThePlaceOfWorkFieldTrueText;
            this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Text = spnAllowVisitsToThePlaceOfWorkFieldTrueText;
            
            // Same format-value branch as the label, applied to the Yes text.
            if (this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Text;
                foreach (var valueWrapper in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                this._spnAllowVisitsToThePlaceOfWorkFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            
            }
        }

        /// <summary>
        /// Builds the No span, the mirror of the Yes span.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldFalseElement()
        {
            if(this._spnAllowVisitsToThePlaceOfWorkFieldFalse == null)
            {
            var spnAllowVisitsToThePlaceOfWorkFieldFalseText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnAllowVisitsToThePlaceOfWorkFieldFalse");
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Controller = this;
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Id = @"spnAllowVisitsToThePlaceOfWorkFieldFalse";
            // Shown only when a value is set and its inner Value is false. With a value, exactly
            // one of Yes or No is visible. With no value neither is, and the enclosing visits row
            // is hidden by its own condition too.
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => (this.Model.AllowVisitsToThePlaceOfWork.HasValue && !this.Model.AllowVisitsToThePlaceOfWork.Value.Value));
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.ParentElement = this._tdAllowVisitsToThePlaceOfWorkFieldCell;
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.HelpText = spnAllowVisitsToThePlaceOfWorkFieldFalseText;
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Title = spnAllowVisitsToThePlaceOfWorkFieldFalseText;
            this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Text = spnAllowVisitsToThePlaceOfWorkFieldFalseText;
            
            // Same format-value branch as the Yes span, applied to the No text.
            if (this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Text;
                foreach (var valueWrapper in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                this._spnAllowVisitsToThePlaceOfWorkFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            
            }
        }

        /// <summary>
        /// Builds the third cell of the allow-visits row with the Validation CSS class. This method
        /// creates no child collection for it and adds nothing to it, so the row ends with an empty
        /// cell unless other code fills it.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkRowCell3Element()
        {
            if(this._trAllowVisitsToThePlaceOfWorkRowTdCell3 == null)
            {
            
            this._trAllowVisitsToThePlaceOfWorkRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            this._trAllowVisitsToThePlaceOfWorkRowTdCell3.Controller = this;
            this._trAllowVisitsToThePlaceOfWorkRowTdCell3.Id = @"trAllowVisitsToThePlaceOfWorkRow_tdCell3";
            this._trAllowVisitsToThePlaceOfWorkRowTdCell3.CssClass = @"Validation";
            
            
            
            this._trAllowVisitsToThePlaceOfWorkRowTdCell3.ParentElement = this._trAllowVisitsToThePlaceOfWorkRow;
            
            
            }
        }
    }
}
