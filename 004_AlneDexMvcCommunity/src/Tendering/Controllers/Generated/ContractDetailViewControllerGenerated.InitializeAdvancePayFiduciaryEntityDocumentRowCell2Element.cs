/*
 * Lazily builds part of the contract detail page's view element tree. It covers a document row's
 * second cell, which holds a nested table, row, cell and a link that downloads the fiduciary
 * document by an ajax GET, plus the row's third cell. It also builds the contract execution
 * fieldset, with a disabled radio button group and two breaklines. Each initializer returns at
 * once if its field is already set; otherwise it creates the element and sets its controller, id
 * and parent. It then calls each child's initializer before adding that child's field, so a parent
 * always receives a built child rather than null.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messaging.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Generated;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.Documents;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using AlneDex.Mvc.Community.Tendering.Extensions;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    
    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        
        #region Controller Elements
        
        /// <summary>
        /// Builds the second cell of the fiduciary document row and, through the chained
        /// initializers below, the whole link subtree inside it: cell, table, row, cell, link.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowCell2Element()
        {
            // The null guard makes repeated calls harmless: once the cell exists, the method
            // neither rebuilds it nor adds its child a second time.
            if ((this._trAdvancePayFiduciaryEntityDocumentRowTdCell2 == null))
            {
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2 = new MVCViewTableCell(null);
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2.Controller = this;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2.Id = "trAdvancePayFiduciaryEntityDocumentRow_tdCell2";
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2.CssClass = "Field";
                // Reads the row field as it stands when this runs; if the row initializer has not
                // yet assigned it, the cell's parent stays null.
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2.ParentElement = this._trAdvancePayFiduciaryEntityDocumentRow;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below, because Add reads the field this call fills in;
                // swapping them would add null to the children.
                this.InitializeAdvancePayFiduciaryEntityDocumentRowCell2tableAdvPayLinkElement();
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2.ChildElements.Add(this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink);
            }
        }
        
        /// <summary>
        /// Builds the table nested in cell 2, whose only child is the link row, and links it back
        /// to cell 2 as its parent.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowCell2tableAdvPayLinkElement()
        {
            if ((this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink == null))
            {
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink = new MVCViewTable(null);
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink.Controller = this;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink.Id = "trAdvancePayFiduciaryEntityDocumentRow_tdCell2_tbltableAdvPayLink";
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink.ParentElement = this._trAdvancePayFiduciaryEntityDocumentRowTdCell2;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAdvancePayFiduciaryEntityDocumentRowCell2tableAdvPayLinkRowAdvPayLinkElement();
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink.ChildElements.Add(this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink);
            }
        }
        
        /// <summary>
        /// Unlike cells and tables, a row keeps its children in a Cells collection of
        /// MVCViewTableCellCollection rather than in ChildElements.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowCell2tableAdvPayLinkRowAdvPayLinkElement()
        {
            if ((this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink == null))
            {
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink = new MVCViewTableRow(null);
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink.Controller = this;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink.Id = "trAdvancePayFiduciaryEntityDocumentRow_tdCell2_tbltableAdvPayLink_trRowAdvPayLink";
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink.ParentElement = this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLink;
                // The collection is created fresh here, so the Add two lines below is always the
                // first and only entry at build time.
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink.Cells = new MVCViewTableCellCollection();
                this.InitializeAdvancePayFiduciaryEntityDocumentRowCell2tableAdvPayLinkRowAdvPayLinkCellLinkElement();
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink.Cells.Add(this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink);
            }
        }
        
        /// <summary>
        /// Builds the innermost cell that holds the download link; it is the link's ParentElement.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowCell2tableAdvPayLinkRowAdvPayLinkCellLinkElement()
        {
            if ((this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink == null))
            {
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink = new MVCViewTableCell(null);
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink.Controller = this;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink.Id = "trAdvancePayFiduciaryEntityDocumentRow_tdCell2_tbltableAdvPayLink_trRowAdvPayLink_tdCellLink";
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink.ParentElement = this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLink;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAdvancePayFiduciaryEntityDocumentLinkElement();
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink.ChildElements.Add(this._lnkAdvancePayFiduciaryEntityDocumentLink);
            }
        }
        
        /// <summary>
        /// Builds the download link: its text comes from the model's fiduciary document, and
        /// clicking it queues an ajax call to the DownloadDocument action.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentLinkElement()
        {
            if ((this._lnkAdvancePayFiduciaryEntityDocumentLink == null))
            {
                this._lnkAdvancePayFiduciaryEntityDocumentLink = new MVCViewLink(null);
                this._lnkAdvancePayFiduciaryEntityDocumentLink.Controller = this;
                this._lnkAdvancePayFiduciaryEntityDocumentLink.Id = "lnkAdvancePayFiduciaryEntityDocumentLink";
                this._lnkAdvancePayFiduciaryEntityDocumentLink.ParentElement = this._trAdvancePayFiduciaryEntityDocumentRowTdCell2TbltableAdvPayLinkTrRowAdvPayLinkTdCellLink;
                // The link text is the document's Description cast to IValueWrapper<string>; the
                // explicit cast throws InvalidCastException if the object does not implement that
                // interface, and a null FiduciaryDocument.Value throws before that.
                this._lnkAdvancePayFiduciaryEntityDocumentLink.Text = ((IValueWrapper<string>)(this.Model.FiduciaryDocument.Value.Description));
                // The delegate is evaluated each time the flag is read and always yields false, so
                // the link never asks to open a new window.
                this._lnkAdvancePayFiduciaryEntityDocumentLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                {
                    return false;
                });
                // Only runs when the text is a format wrapper; a plain string wrapper gets no
                // data-sentencevalues attribute.
                if ((this._lnkAdvancePayFiduciaryEntityDocumentLink.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceParameters = new List<Object>();
                    StringFormatValueWrapper wrapper = (this._lnkAdvancePayFiduciaryEntityDocumentLink.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty id and its value, with
                    // unset values turned into empty strings. With two values, "A" and one with no
                    // value, the list is { id = "", value = "A" } then { id = "", value = "" }.
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentenceParameters.Add(new { id = string.Empty, value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    // The list is serialized once, at build time, so later changes to the
                    // wrapper's values do not update this attribute.
                    this._lnkAdvancePayFiduciaryEntityDocumentLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }
                // Holds the link's existing OnClick collection, so the trigger added below is
                // appended to whatever triggers it already has.
                MVCViewElementTriggerCollection _lnkAdvancePayFiduciaryEntityDocumentLinkOnClickTriggers = _lnkAdvancePayFiduciaryEntityDocumentLink.OnClick;
                {
                    // The trigger targets the DownloadDocument action on ContractDetailView in
                    // this controller's area, sent as an ajax GET that blocks the form while it
                    // runs.
                    MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger();
                    trigger.AreaName = AREA_NAME;
                    trigger.ControllerName = "ContractDetailView";
                    trigger.ActionName = "DownloadDocument";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Method = HttpVerbs.Get;
                    // The single documentId argument takes the fiduciary document's Id as read
                    // now, during initialization, not when the link is clicked.
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    Name = "documentId",
                                    Value = this.Model.FiduciaryDocument.Value.Id}});
                    _lnkAdvancePayFiduciaryEntityDocumentLinkOnClickTriggers.Add(trigger);
                    // Passes the action key "ContractDetailView.DownloadDocument" together with
                    // the link to GetServiceActionConfiguration, after the trigger is in place.
                    this.GetServiceActionConfiguration(new List<string> {
                                "ContractDetailView.DownloadDocument"}, _lnkAdvancePayFiduciaryEntityDocumentLink);
                }
            }
        }
        
        /// <summary>
        /// Builds the row's third cell with the "Validation" CSS class; unlike cell 2 it is given
        /// no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeAdvancePayFiduciaryEntityDocumentRowCell3Element()
        {
            if ((this._trAdvancePayFiduciaryEntityDocumentRowTdCell3 == null))
            {
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell3 = new MVCViewTableCell(null);
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell3.Controller = this;
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell3.Id = "trAdvancePayFiduciaryEntityDocumentRow_tdCell3";
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell3.CssClass = "Validation";
                this._trAdvancePayFiduciaryEntityDocumentRowTdCell3.ParentElement = this._trAdvancePayFiduciaryEntityDocumentRow;
            }
        }
        
        /// <summary>
        /// Builds the "Contract Execution" fieldset. The order of the Add calls fixes the
        /// children's order: radio group, first separator, second separator, execution grid div,
        /// then the percentage grid div.
        /// </summary>
        public virtual void InitializeContractExecutionPlanSectionElement()
        {
            if ((this._fdsContractExecutionPlanSection == null))
            {
                // The literal "Contract Execution" becomes the legend, while the same sentence
                // code is given to both the constructor and SentenceCode.
                StringValueWrapper _fdsContractExecutionPlanSectionLegendTitleValue = new StringValueWrapper("Contract Execution");
                this._fdsContractExecutionPlanSection = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsContractExecutionPlanSection");
                this._fdsContractExecutionPlanSection.Controller = this;
                this._fdsContractExecutionPlanSection.Id = "fdsContractExecutionPlanSection";
                // The parent is a cell field set elsewhere; if that cell has not been built yet,
                // this fieldset's parent is null.
                this._fdsContractExecutionPlanSection.ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1;
                this._fdsContractExecutionPlanSection.SentenceCode = "Community.Tendering.ContractDetailView.fdsContractExecutionPlanSection";
                this._fdsContractExecutionPlanSection.Legend = _fdsContractExecutionPlanSectionLegendTitleValue;
                this._fdsContractExecutionPlanSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs right before its Add so that the field being added
                // is already assigned.
                this.InitializeReceptionPlanTypeElement();
                this._fdsContractExecutionPlanSection.ChildElements.Add(this._rdbgReceptionPlanType);
                this.InitializeContractExecutionPlanSectionGridSeparatorElement();
                this._fdsContractExecutionPlanSection.ChildElements.Add(this._fdsContractExecutionPlanSectionBrkGridSeparator);
                this.InitializeContractExecutionPlanSectionGridSeparator2Element();
                this._fdsContractExecutionPlanSection.ChildElements.Add(this._fdsContractExecutionPlanSectionBrkGridSeparator2);
                this.InitializeExecutionGridDivElement();
                this._fdsContractExecutionPlanSection.ChildElements.Add(this._divExecutionGridDiv);
                this.InitializeExecutionGridByPercentageDivElement();
                this._fdsContractExecutionPlanSection.ChildElements.Add(this._divExecutionGridByPercentageDiv);
            }
        }
        
        /// <summary>
        /// Builds the reception plan radio group bound to the contract's ContractExecutionType,
        /// with one button per entry in Model.ContractExecutionTypes.
        /// </summary>
        public virtual void InitializeReceptionPlanTypeElement()
        {
            if ((this._rdbgReceptionPlanType == null))
            {
                // A single empty-string wrapper serves as both HelpText and Title below, so the
                // group shows neither.
                StringValueWrapper _rdbgReceptionPlanTypeTitleValue = new StringValueWrapper("");
                this._rdbgReceptionPlanType = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgReceptionPlanType");
                this._rdbgReceptionPlanType.Controller = this;
                this._rdbgReceptionPlanType.Id = "rdbgReceptionPlanType";
                this._rdbgReceptionPlanType.Name = "rdbgReceptionPlanType";
                // ValueNode is a lambda, so the model path is re-read whenever the group asks for
                // its node rather than fixed at build time.
                this._rdbgReceptionPlanType.ValueNode = (() => this.Model.ContractDetail.Value.ContractExecutionType);
                // Disabled, so the group only displays the contract's current execution type.
                this._rdbgReceptionPlanType.IsEnabled = false;
                this._rdbgReceptionPlanType.ParentElement = this._fdsContractExecutionPlanSection;
                this._rdbgReceptionPlanType.HelpText = _rdbgReceptionPlanTypeTitleValue;
                this._rdbgReceptionPlanType.Title = _rdbgReceptionPlanTypeTitleValue;
                // For each type value node, the creator makes a button whose sentence code is the
                // prefix plus the enum name, whose text is that name and whose value is the enum's
                // integer. For a value named X with number 2, the code is
                // "CommonLibrary.Common.ContractExecutionType.X", the text is "X" and the value is
                // "2". A button is checked only when the contract's type has a value equal to that
                // item.
                this._rdbgReceptionPlanType.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractExecutionTypeValueNode, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract>>(this.Model.ContractExecutionTypes, new MVCViewRadioButtonCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractExecutionTypeValueNode>(itemReceptionPlanType => new MVCViewRadioButton(string.Concat("CommonLibrary.Common.ContractExecutionType.", itemReceptionPlanType.Value.ToString()))
                {
                    Text = new StringValueWrapper(itemReceptionPlanType.Value.ToString()),
                    Value = new StringValueWrapper(((Int32)itemReceptionPlanType.Value).ToString()),
                    Checked = ((this.Model.ContractDetail.Value.ContractExecutionType.HasValue && this.Model.ContractDetail.Value.ContractExecutionType.Value.Equals(itemReceptionPlanType.Value)))
                }));
                // Registers the screen code prefix used by the button sentence codes above;
                // AddIfNew keeps it from being listed twice.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractExecutionType");
                MVCViewElementNodeIdentifier _rdbgReceptionPlanTypeIdentifier = null;
                // The identifier wraps the model's ContractExecutionType node and is assigned back
                // to that node's NodeId, tying the model value to the element named
                // "rdbgReceptionPlanType".
                _rdbgReceptionPlanTypeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.ContractExecutionType);
                _rdbgReceptionPlanTypeIdentifier.Name = "rdbgReceptionPlanType";
                this.Model.ContractDetail.Value.ContractExecutionType.NodeId = _rdbgReceptionPlanTypeIdentifier;
                // The label text lives on the identifier, and the visible label below reuses the
                // same wrapper instead of a copy of the string.
                _rdbgReceptionPlanTypeIdentifier.Label = new StringValueWrapper("Execution Control Type: ");
                // The label gets the group's sentence code but its own id,
                // "ReceptionPlanTypeLabel".
                MVCViewLabel _rdbgReceptionPlanTypeLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.rdbgReceptionPlanType");
                _rdbgReceptionPlanTypeLabel.Id = "ReceptionPlanTypeLabel";
                _rdbgReceptionPlanTypeLabel.Controller = this;
                _rdbgReceptionPlanTypeLabel.Text = _rdbgReceptionPlanTypeIdentifier.Label;
                // Attached as AssociatedLabel, not added to the fieldset's children, so the
                // fieldset's child list holds only the group itself.
                this._rdbgReceptionPlanType.AssociatedLabel = _rdbgReceptionPlanTypeLabel;
            }
        }
        
        /// <summary>
        /// Builds the first breakline in the execution fieldset; it differs from the second only in
        /// its field and id, so each gets its own instance.
        /// </summary>
        public virtual void InitializeContractExecutionPlanSectionGridSeparatorElement()
        {
            if ((this._fdsContractExecutionPlanSectionBrkGridSeparator == null))
            {
                this._fdsContractExecutionPlanSectionBrkGridSeparator = new MVCViewBreakline(null);
                this._fdsContractExecutionPlanSectionBrkGridSeparator.Controller = this;
                this._fdsContractExecutionPlanSectionBrkGridSeparator.Id = "fdsContractExecutionPlanSection_brkGridSeparator";
                this._fdsContractExecutionPlanSectionBrkGridSeparator.ParentElement = this._fdsContractExecutionPlanSection;
            }
        }
        
        /// <summary>
        /// Builds the second breakline in the execution fieldset; it has the same parent as the
        /// first and a distinct id ending in "2".
        /// </summary>
        public virtual void InitializeContractExecutionPlanSectionGridSeparator2Element()
        {
            if ((this._fdsContractExecutionPlanSectionBrkGridSeparator2 == null))
            {
                this._fdsContractExecutionPlanSectionBrkGridSeparator2 = new MVCViewBreakline(null);
                this._fdsContractExecutionPlanSectionBrkGridSeparator2.Controller = this;
                this._fdsContractExecutionPlanSectionBrkGridSeparator2.Id = "fdsContractExecutionPlanSection_brkGridSeparator2";
                this._fdsContractExecutionPlanSectionBrkGridSeparator2.ParentElement = this._fdsContractExecutionPlanSection;
            }
        }
        #endregion
    }
}
