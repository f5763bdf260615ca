/*
 * Builds, on first request, the warranty delivery-date row of the contract detail view's
 * warranties table, together with its cells and the label or date box inside each cell. Each
 * Initialize method creates its element only while its backing field is still null. It points the
 * element's ParentElement at a container that should already exist, then calls the child's
 * initializer and adds the resulting field to its child collection, so control runs top-down from
 * the row to the leaf controls. Visibility of the row is a delegate that reads the model's
 * Warranties flag each time it is evaluated, while the due-date box copies model values when it is
 * created. Call order matters: a cell's label must be built before the box that references it.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.CodeList;
using Fenlalio.Translator.Services.Contracts.Enumerations;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Resources;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.Common.Enumerations;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Resources;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.ReferenceData.Services.Contracts.Responses;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller class for ContractDetailView.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <see cref="_trWarranitesDeliveryDatesRow"/>
        public virtual void InitializeWarranitesDeliveryDatesRowElement()
        {
            // The null guard makes the method idempotent: a second call keeps the existing row and
            // does not add its five cells a second time.
            if (this._trWarranitesDeliveryDatesRow == null)
            {
                // thisController refers to the same instance as this, so the later assignment
                // through it stores the same row back into the same field.
                ContractDetailViewControllerGenerated thisController = this;
                this._trWarranitesDeliveryDatesRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trWarranitesDeliveryDatesRow",
                };
                // The delegate runs whenever IsVisible is read, not now, so ContractDetail and
                // FinancialSettings must hold values at that time; the && chain short-circuits,
                // e.g. an unset Warranties gives HasValue false and the row is hidden without
                // reading the inner Value, and only a Warranties value of true shows the row.
                this._trWarranitesDeliveryDatesRow.IsVisible = new DelegateValueWrapper<bool?>(delegate
                { return Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value; });
                // The row takes whatever the warranties table field holds at this moment; if that
                // table has not been built yet, the parent link stays null.
                this._trWarranitesDeliveryDatesRow.ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
                thisController._trWarranitesDeliveryDatesRow = this._trWarranitesDeliveryDatesRow;
                // The Add calls below fix the left-to-right cell order: due-date label, due-date
                // box (spanning two columns), delivery-date label, delivery-date box, then a
                // trailing third cell.
                _trWarranitesDeliveryDatesRow.Cells = new MVCViewTableCellCollection();
                // The due-date label cell is built before the due-date box cell because the box
                // initializer reads the label field to set AssociatedLabel; reversing these calls
                // would leave that link null.
                InitializeDueDateToDeliverWarrantiesCellElement();
                _trWarranitesDeliveryDatesRow.Cells.Add(_tdDueDateToDeliverWarrantiesCell);
                InitializeDueDateToDeliverWarrantiesFieldCellElement();
                _trWarranitesDeliveryDatesRow.Cells.Add(_tdDueDateToDeliverWarrantiesFieldCell);
                InitializeWarrantiesDeliveryDateLabelCellElement();
                _trWarranitesDeliveryDatesRow.Cells.Add(_tdWarrantiesDeliveryDateLabelCell);
                InitializeWarrantiesDeliveryDateFieldCellElement();
                _trWarranitesDeliveryDatesRow.Cells.Add(_tdWarrantiesDeliveryDateFieldCell);
                InitializeWarranitesDeliveryDatesRowCell3Element();
                _trWarranitesDeliveryDatesRow.Cells.Add(_trWarranitesDeliveryDatesRowTdCell3);
            }
        }

        /// <see cref="_tdDueDateToDeliverWarrantiesCell"/>
        public virtual void InitializeDueDateToDeliverWarrantiesCellElement()
        {
            // Idempotent like the row initializer; a repeated call keeps the existing cell and its
            // single label.
            if (this._tdDueDateToDeliverWarrantiesCell == null)
            {
                // ParentElement is read from the row field, which the row initializer assigns
                // before calling this method; calling this method on its own first leaves the
                // parent null.
                this._tdDueDateToDeliverWarrantiesCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdDueDateToDeliverWarrantiesCell",
                    CssClass = "Label",
                    ParentElement = this._trWarranitesDeliveryDatesRow
                };
                this._tdDueDateToDeliverWarrantiesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDueDateToDeliverWarrantiesLabelElement();
                _tdDueDateToDeliverWarrantiesCell.ChildElements.Add(this._lblDueDateToDeliverWarrantiesLabel);
            }
        }
        /// <see cref="_lblDueDateToDeliverWarrantiesLabel"/>
        public virtual void InitializeDueDateToDeliverWarrantiesLabelElement()
        {
            if (this._lblDueDateToDeliverWarrantiesLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal fallback text.
                StringValueWrapper textVarlblDueDateToDeliverWarrantiesLabelElement = new StringValueWrapper("Due date to deliver Warranties:");
                // AssociatedElementId must equal the Id of the due-date box for the label to
                // target it, and the sentence code passed here is the same one the box later puts
                // on the model node's identifier.
                this._lblDueDateToDeliverWarrantiesLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblDueDateToDeliverWarrantiesLabel")
                {
                    Controller = this,
                    Id = "lblDueDateToDeliverWarrantiesLabel",
                    ParentElement = this._tdDueDateToDeliverWarrantiesCell,
                    HelpText = textVarlblDueDateToDeliverWarrantiesLabelElement
                    ,
                    Title = textVarlblDueDateToDeliverWarrantiesLabelElement
                    ,
                    Text = textVarlblDueDateToDeliverWarrantiesLabelElement,
                    AssociatedElementId = "dtmbDueDateToDeliverWarrantiesBox",
                };
                // IF DB Sentence contains at least 1 sentence token
                if (this._lblDueDateToDeliverWarrantiesLabel.Text is StringFormatValueWrapper)
                {
                    // Runs only when Text is a StringFormatValueWrapper, i.e. a formatted sentence
                    // with tokens; otherwise no data-sentencevalues attribute is written.
                    IList<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper sentenceTokenWrapper = (this._lblDueDateToDeliverWarrantiesLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceToken in sentenceTokenWrapper.Values)
                    {
                        // Each token becomes an object with an empty guid and its text, and tokens
                        // without a value give an empty sentence; e.g. tokens "A" and an unset one
                        // yield [{guid:"",sentence:"A"},{guid:"",sentence:""}].
                        sentenceParameters.Add(new { guid = string.Empty, sentence = sentenceToken.HasValue ? sentenceToken.Value : string.Empty });
                    }
                    // The list is serialized to JSON suited to an HTML attribute and stored on the
                    // label's Attributes, replacing any earlier value under that key.
                    this._lblDueDateToDeliverWarrantiesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }
        /// <see cref="_tdDueDateToDeliverWarrantiesFieldCell"/>
        public virtual void InitializeDueDateToDeliverWarrantiesFieldCellElement()
        {
            // The guard keeps a second call from adding the date box to the cell again.
            if (this._tdDueDateToDeliverWarrantiesFieldCell == null)
            {
                // NoWrapText keeps the date on one line, and the span of two columns makes this
                // cell wider than the others in the row.
                this._tdDueDateToDeliverWarrantiesFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdDueDateToDeliverWarrantiesFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trWarranitesDeliveryDatesRow,
                    ColumnSpan = new IntValueWrapper(2)
                };
                this._tdDueDateToDeliverWarrantiesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDueDateToDeliverWarrantiesBoxElement();
                _tdDueDateToDeliverWarrantiesFieldCell.ChildElements.Add(this._dtmbDueDateToDeliverWarrantiesBox);
                this._tdDueDateToDeliverWarrantiesFieldCell.ColumnSpan = new IntValueWrapper(2);
            }
        }
        /// <see cref="_dtmbDueDateToDeliverWarrantiesBox"/>
        public virtual void InitializeDueDateToDeliverWarrantiesBoxElement()
        {
            if (this._dtmbDueDateToDeliverWarrantiesBox == null)
            {
                // The empty wrapper is shared by HelpText and Title, so the box carries no tooltip
                // text of its own.
                StringValueWrapper textVardtmbDueDateToDeliverWarrantiesBoxElement = new StringValueWrapper("");
                ContractDetailViewControllerGenerated thisController = this;
                // ValueNode is a delegate that re-reads the model node on each call, whereas Value
                // copies the node now, so Value keeps pointing at the old node if the model's node
                // is later replaced.
                this._dtmbDueDateToDeliverWarrantiesBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbDueDateToDeliverWarrantiesBox")
                {
                    Controller = this,
                    Id = "dtmbDueDateToDeliverWarrantiesBox",
                    Name = "dtmbDueDateToDeliverWarrantiesBox",
                    ValueNode = new Func<INode>(delegate
{ return Model.ContractDetail.Value.FinancialSettings.Value.DueDateToDeliverWarranties; }),
                    IsEnabled = false,
                    ParentElement = this._tdDueDateToDeliverWarrantiesFieldCell,
                    HelpText = textVardtmbDueDateToDeliverWarrantiesBoxElement
                    ,
                    Title = textVardtmbDueDateToDeliverWarrantiesBoxElement
                    ,
                    Value = Model.ContractDetail.Value.FinancialSettings.Value.DueDateToDeliverWarranties,
                    TimeZoneCode = Model.TimeZoneCode,
                };
                thisController._dtmbDueDateToDeliverWarrantiesBox = this._dtmbDueDateToDeliverWarrantiesBox;
                // Links the box to the label object built by the earlier label initializer; this
                // is the reference that depends on that call order.
                this._dtmbDueDateToDeliverWarrantiesBox.AssociatedLabel = this._lblDueDateToDeliverWarrantiesLabel;
                // ValidateWorkingHours is evaluated once here with the model path string, and its
                // result is fixed in a BooleanValueWrapper rather than recomputed later.
                this._dtmbDueDateToDeliverWarrantiesBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateToDeliverWarrantiesBox, "Model_ContractDetail_FinancialSettings_DueDateToDeliverWarranties"));
                // Checks that ContractDetail and FinancialSettings hold values and that the
                // due-date node exists and is enabled; when any check fails, the node's NodeId is
                // left unchanged.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.DueDateToDeliverWarranties, null) && this.Model.ContractDetail.Value.FinancialSettings.Value.DueDateToDeliverWarranties.IsEnabled))
                {
                    // The identifier is named after the box with a "_txt" suffix and repeats the
                    // label text and sentence code, tying the model node back to this view
                    // element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.DueDateToDeliverWarranties)
                    {
                        Name = "dtmbDueDateToDeliverWarrantiesBox_txt",
                        Label = new StringValueWrapper("Due date to deliver Warranties:"),
                        SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblDueDateToDeliverWarrantiesLabel"),
                    };
                    // The identifier is written onto the model node itself, so it stays with the
                    // model rather than the view element.
                    this.Model.ContractDetail.Value.FinancialSettings.Value.DueDateToDeliverWarranties.NodeId = nodeIdentifier;
                }
            }
        }
        /// <see cref="_tdWarrantiesDeliveryDateLabelCell"/>
        public virtual void InitializeWarrantiesDeliveryDateLabelCellElement()
        {
            // Same lazy pattern as the other cells; the label is built before the delivery-date
            // box so that box can reference it.
            if (this._tdWarrantiesDeliveryDateLabelCell == null)
            {
                this._tdWarrantiesDeliveryDateLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdWarrantiesDeliveryDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trWarranitesDeliveryDatesRow
                };
                this._tdWarrantiesDeliveryDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarrantiesDeliveryDateLabelElement();
                _tdWarrantiesDeliveryDateLabelCell.ChildElements.Add(this._lblWarrantiesDeliveryDateLabel);
            }
        }
        /// <see cref="_lblWarrantiesDeliveryDateLabel"/>
        public virtual void InitializeWarrantiesDeliveryDateLabelElement()
        {
            if (this._lblWarrantiesDeliveryDateLabel == null)
            {
                // As with the due-date label, one wrapper serves HelpText, Title and Text.
                StringValueWrapper textVarlblWarrantiesDeliveryDateLabelElement = new StringValueWrapper("Warranties Delivery Date:");
                // AssociatedElementId names the delivery-date box, which the field cell
                // initializer below builds.
                this._lblWarrantiesDeliveryDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblWarrantiesDeliveryDateLabel")
                {
                    Controller = this,
                    Id = "lblWarrantiesDeliveryDateLabel",
                    ParentElement = this._tdWarrantiesDeliveryDateLabelCell,
                    HelpText = textVarlblWarrantiesDeliveryDateLabelElement
                    ,
                    Title = textVarlblWarrantiesDeliveryDateLabelElement
                    ,
                    Text = textVarlblWarrantiesDeliveryDateLabelElement,
                    AssociatedElementId = "dtmbWarrantiesDeliveryDateBox",
                };
                // IF DB Sentence contains at least 1 sentence token
                if (this._lblWarrantiesDeliveryDateLabel.Text is StringFormatValueWrapper)
                {
                    // Same token serialization as the due-date label: tokens without a value give
                    // an empty sentence, and the JSON goes into data-sentencevalues.
                    IList<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper sentenceTokenWrapper = (this._lblWarrantiesDeliveryDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceToken in sentenceTokenWrapper.Values)
                    {
                        sentenceParameters.Add(new { guid = string.Empty, sentence = sentenceToken.HasValue ? sentenceToken.Value : string.Empty });
                    }
                    this._lblWarrantiesDeliveryDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
            }
        }
        /// <see cref="_tdWarrantiesDeliveryDateFieldCell"/>
        public virtual void InitializeWarrantiesDeliveryDateFieldCellElement()
        {
            // The guard prevents duplicate boxes in the cell on repeated calls.
            if (this._tdWarrantiesDeliveryDateFieldCell == null)
            {
                // Unlike the other cells, this one sets no CssClass and no column span, so it uses
                // the table's default cell styling.
                this._tdWarrantiesDeliveryDateFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdWarrantiesDeliveryDateFieldCell",
                    ParentElement = this._trWarranitesDeliveryDatesRow
                };
                this._tdWarrantiesDeliveryDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box field is read right after its initializer runs, so that initializer must
                // assign _dtmbWarrantiesDeliveryDateBox, or a null entry is added to the cell.
                InitializeWarrantiesDeliveryDateBoxElement();
                _tdWarrantiesDeliveryDateFieldCell.ChildElements.Add(this._dtmbWarrantiesDeliveryDateBox);
            }
        }
    }
}
