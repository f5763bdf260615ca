/*
 * Builds a form's view-element tree on demand: the additional-information label, text area and
 * their table cells, a validation cell, and the lots fieldset with its hidden button, table and
 * first table row. Each Initialize method creates its element only while its backing field is
 * still null, binds it to this controller, sets its Id and parent, and registers it under a name
 * with AddViewElementInstance. Composite elements call each child's initializer before adding that
 * child's field to ChildElements or Cells, so the field added is never an unbuilt null.
 * ParentElement is copied from the parent's field when the child is created, so the parent's field
 * must already hold its element for that link to be set.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Security.Cryptography;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated 
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the label for the additional-information text area. Because of the null check
        /// below, later calls leave the existing label unchanged. One wrapper serves as the label's
        /// text, help text and title.
        /// </summary>
        public virtual void InitializeAdditionalInformationLabelElement()
        {
            if (this._lblAdditionalInformationLabel == null)
            {
                StringValueWrapper label = new StringValueWrapper("Additional information:");
                this._lblAdditionalInformationLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdditionalInformationLabel");
    this._lblAdditionalInformationLabel.Controller = this;
    this._lblAdditionalInformationLabel.Id = "lblAdditionalInformationLabel";
    ((MVCViewSpan)this._lblAdditionalInformationLabel).Text = label;
    ((MVCViewElement)this._lblAdditionalInformationLabel).ParentElement = (MVCViewElement)this._tdAdditionalInformationLabelCell;
    ((MVCViewElement)this._lblAdditionalInformationLabel).HelpText = label;
    ((MVCViewElement)this._lblAdditionalInformationLabel).Title = label;
    this._lblAdditionalInformationLabel.AssociatedElementId = "txaAdditionalInformationField";

// The branch runs only when the text is a format wrapper. Each of its values becomes one entry
// with an empty node identifier. The entry's value is the wrapper's value, or an empty string when
// it has none. The list is then written to the data-sentencevalues attribute. For two values where
// the second has none, the attribute holds two entries, and the second has an empty Value.
if ((((MVCViewSpan)this._lblAdditionalInformationLabel).Text) is StringFormatValueWrapper)
{
    List<object> __TemporaryDictionaryVariable = new List<object>();
    StringFormatValueWrapper __DictionaryTemporaryVariable = ((MVCViewSpan)this._lblAdditionalInformationLabel).Text as StringFormatValueWrapper;
    foreach (IValueWrapper<string> __DictionaryValueVariable in __DictionaryTemporaryVariable.Values)
    {
        __TemporaryDictionaryVariable.Add(new { ValueNodeIdentifier = string.Empty, Value = ((__DictionaryValueVariable as IValueWrapper).HasValue ? __DictionaryValueVariable.Value : string.Empty)});
    }
    ((MVCViewElement)this._lblAdditionalInformationLabel).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__TemporaryDictionaryVariable);
}
// Registration happens last, so the element is only findable under this name once it is fully
// configured.
this.AddViewElementInstance(@"AdditionalInformationLabel", this._lblAdditionalInformationLabel);
            }
        }
        /// <summary>
        /// Creates the cell that holds the text area and styles it with the Field class. Its only
        /// child is the text area.
        /// </summary>
        public virtual void InitializeAdditionalInformationFieldCellElement()
        {
            if (this._tdAdditionalInformationFieldCell == null)
            {
                this._tdAdditionalInformationFieldCell = new MVCViewTableCell(null);
    this._tdAdditionalInformationFieldCell.Controller = this;
    this._tdAdditionalInformationFieldCell.Id = "tdAdditionalInformationFieldCell";
    this._tdAdditionalInformationFieldCell.CssClass = "Field";
    ((MVCViewElement)this._tdAdditionalInformationFieldCell).ParentElement = (MVCViewElement)this._trAdditionalInformationRow;
    ((MVCViewCompositeElement<MVCViewElement>)this._tdAdditionalInformationFieldCell).ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // The field is built before it is added, so the collection receives a real element and not
    // null.
    this.InitializeAdditionalInformationFieldElement();
((MVCViewCompositeElement<MVCViewElement>)this._tdAdditionalInformationFieldCell).ChildElements.Add(this._txaAdditionalInformationField);
this.AddViewElementInstance(@"AdditionalInformationFieldCell", this._tdAdditionalInformationFieldCell);
            }
        }
        /// <summary>
        /// Creates the multi-line input bound to the current amendment's AdditionalInformation
        /// node. It reads CurrentAmendment.Value both inside the value-node delegate and directly
        /// when it sets Value, so the amendment must be present when this runs.
        /// </summary>
        public virtual void InitializeAdditionalInformationFieldElement()
        {
            if (this._txaAdditionalInformationField == null)
            {
                StringValueWrapper placeholder = new StringValueWrapper("");
        this._txaAdditionalInformationField = new MVCViewTextArea("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txaAdditionalInformationField");
    this._txaAdditionalInformationField.Controller = this;
    this._txaAdditionalInformationField.Id = "txaAdditionalInformationField";
    ((MVCViewNamedElement)this._txaAdditionalInformationField).Name = "txaAdditionalInformationField";
    ((MVCViewElement)this._txaAdditionalInformationField).ValueNode = () =>
    {
        // This is inside a delegate, so the node is looked up again each time the value node is
        // evaluated, not once at creation.
        return this.Model.CurrentAmendment.Value.AdditionalInformation;
    }
    ;
    ((MVCViewElement)this._txaAdditionalInformationField).ParentElement = (MVCViewElement)this._tdAdditionalInformationFieldCell;
    // Sets a fixed height of four text rows.
    this._txaAdditionalInformationField.Rows = new ShortValueWrapper((short)4);
    ((MVCViewElement)this._txaAdditionalInformationField).HelpText = placeholder;
    ((MVCViewElement)this._txaAdditionalInformationField).Title = placeholder;
    ((MVCViewTextBoxBase<IValueWrapper<string>>)this._txaAdditionalInformationField).Value = this.Model.CurrentAmendment.Value.AdditionalInformation;
((MVCViewInputBase)this._txaAdditionalInformationField).AssociatedLabel = this._lblAdditionalInformationLabel;

// A node identifier is attached only when three checks pass: the amendment has a value, its
// AdditionalInformation node is not null, and that node is enabled. The checks run left to right,
// so a missing amendment stops evaluation before the node is touched. When any check fails, the
// node's NodeId is left as it was.
if ((((ValueNodeBase<RequestAmendmentModel, INode>)this.Model.CurrentAmendment).HasValue && (!object.ReferenceEquals((this.Model.CurrentAmendment.Value.AdditionalInformation), null))) && ((this.Model.CurrentAmendment.Value.AdditionalInformation).IsEnabled))
{
    // The identifier wraps the model node itself. Its name, label and sentence code repeat the
    // field's name and the label's text and key, so the node can be reported with the same wording
    // the form shows.
    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier((this.Model.CurrentAmendment.Value.AdditionalInformation));
__nodeId.Name = "txaAdditionalInformationField";
__nodeId.Label = new StringValueWrapper("Additional information:");
__nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAdditionalInformationLabel");
    (this.Model.CurrentAmendment.Value.AdditionalInformation).NodeId = __nodeId;
}
this.AddViewElementInstance(@"AdditionalInformationField", this._txaAdditionalInformationField);
            }
        }
        /// <summary>
        /// Creates the third cell of the additional-information row with the Validation class. The
        /// cell has no children and is only positioned and registered.
        /// </summary>
        public virtual void InitializeAdditionalInformationRowCell3Element()
        {
            if (this._trAdditionalInformationRowTdCell3 == null)
            {
                this._trAdditionalInformationRowTdCell3 = new MVCViewTableCell(null);
    this._trAdditionalInformationRowTdCell3.Controller = this;
    this._trAdditionalInformationRowTdCell3.Id = "trAdditionalInformationRow_tdCell3";
    this._trAdditionalInformationRowTdCell3.CssClass = "Validation";
    ((MVCViewElement)this._trAdditionalInformationRowTdCell3).ParentElement = (MVCViewElement)this._trAdditionalInformationRow;
this.AddViewElementInstance(@"AdditionalInformationRowCell3", this._trAdditionalInformationRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the Lots fieldset. Its visibility is a delegate that is evaluated when read. The
        /// fieldset is shown when DefineLots or PriceBoundariesPerLot is visible and the amendment
        /// is not a publicity amendment. For example, if DefineLots is visible, price boundaries
        /// are hidden and IsPublicityAmendment is false, the fieldset is shown. If
        /// IsPublicityAmendment is true, it is hidden whatever the other two flags say.
        /// </summary>
        public virtual void InitializeLotsListElement()
        {
            if (this._fdsLotsList == null)
            {
                StringValueWrapper label = new StringValueWrapper("Lots");
        this._fdsLotsList = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsLotsList");
    this._fdsLotsList.Controller = this;
    this._fdsLotsList.Id = "fdsLotsList";
    // The sentence code repeats the constructor key, so the legend is looked up with the same key
    // the element was created with.
    this._fdsLotsList.SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsLotsList";
    ((MVCViewElement)this._fdsLotsList).IsVisible = new DelegateValueWrapper<bool?>(() =>
    {
        return (this.Model.CurrentAmendment.Value.DefineLots.IsVisible || this.Model.CurrentAmendment.Value.PriceBoundariesPerLot.IsVisible) && !this.Model.IsPublicityAmendment.Value.Value;
    }
);
    ((MVCViewElement)this._fdsLotsList).ParentElement = (MVCViewElement)this._divRequestSettingsWrapper;
    this._fdsLotsList.Legend = label;
    ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // Children are added in this order, button, define-lots table, lots wrapper, and that order is
    // the order of the fieldset's ChildElements.
    this.InitializeCurrentLotsElement();
((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements.Add(this._btnCurrentLots);
    this.InitializeLotsListTableDefineLotsElement();
((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements.Add(this._fdsLotsListTblTableDefineLots);
    this.InitializeLotsWrapperElement();
((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsList).ChildElements.Add(this._divLotsWrapper);
this.AddViewElementInstance(@"LotsList", this._fdsLotsList);
            }
        }
        /// <summary>
        /// Creates a button bound to the model's CurrentAmendmentLots node. Its visibility delegate
        /// returns false, so it is never displayed, yet it is still registered and keeps its value
        /// binding. Its enabled state is copied from the node once, at creation, and not re-read
        /// later.
        /// </summary>
        public virtual void InitializeCurrentLotsElement()
        {
            if (this._btnCurrentLots == null)
            {
                StringValueWrapper label = new StringValueWrapper("Lots");
        this._btnCurrentLots = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnCurrentLots");
    this._btnCurrentLots.Controller = this;
    this._btnCurrentLots.Id = "btnCurrentLots";
    ((MVCViewElement)this._btnCurrentLots).ValueNode = () =>
    {
        return this.Model.CurrentAmendmentLots;
    }
    ;
    ((MVCViewElement)this._btnCurrentLots).ParentElement = (MVCViewElement)this._fdsLotsList;
    ((MVCViewEnableElement)this._btnCurrentLots).IsEnabled = this.Model.CurrentAmendmentLots.IsEnabled;
    ((MVCViewElement)this._btnCurrentLots).IsVisible = new DelegateValueWrapper<bool?>(() =>
    {
        return false;
    }
);
    ((MVCViewElement)this._btnCurrentLots).HelpText = label;
    ((MVCViewElement)this._btnCurrentLots).Title = label;
    this._btnCurrentLots.Text = label;

// The same format-wrapper serialization as for the label, applied to the button's text.
if ((this._btnCurrentLots.Text) is StringFormatValueWrapper)
{
    List<object> __TemporaryDictionaryVariable = new List<object>();
    StringFormatValueWrapper __DictionaryTemporaryVariable = this._btnCurrentLots.Text as StringFormatValueWrapper;
    foreach (IValueWrapper<string> __DictionaryValueVariable in __DictionaryTemporaryVariable.Values)
    {
        __TemporaryDictionaryVariable.Add(new { ValueNodeIdentifier = string.Empty, Value = ((__DictionaryValueVariable as IValueWrapper).HasValue ? __DictionaryValueVariable.Value : string.Empty)});
    }
    ((MVCViewElement)this._btnCurrentLots).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__TemporaryDictionaryVariable);
}

// Only a non-null, enabled lots node gets an identifier. Unlike the text area, the identifier here
// carries just a name, with no label or sentence code.
if (!object.ReferenceEquals((this.Model.CurrentAmendmentLots), null) && ((this.Model.CurrentAmendmentLots).IsEnabled))
{
    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendmentLots);
__nodeId.Name = "btnCurrentLots";
    (this.Model.CurrentAmendmentLots).NodeId = __nodeId;
}
this.AddViewElementInstance(@"CurrentLots", this._btnCurrentLots);
            }
        }
        /// <summary>
        /// Creates the define-lots table with the Form class. Its rows are added in this order: the
        /// first row, the small-companies-by-lot row, then the price-boundaries row.
        /// </summary>
        public virtual void InitializeLotsListTableDefineLotsElement()
        {
            if (this._fdsLotsListTblTableDefineLots == null)
            {
                this._fdsLotsListTblTableDefineLots = new MVCViewTable(null);
    this._fdsLotsListTblTableDefineLots.Controller = this;
    this._fdsLotsListTblTableDefineLots.Id = "fdsLotsList_tblTableDefineLots";
    this._fdsLotsListTblTableDefineLots.CssClass = "Form";
    ((MVCViewElement)this._fdsLotsListTblTableDefineLots).ParentElement = (MVCViewElement)this._fdsLotsList;
    ((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements = new MVCViewElementCollection<MVCViewElement>();
    this.InitializeLotsListTableDefineLotsRow1Element();
((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements.Add(this._fdsLotsListTblTableDefineLotsTrRow1);
    this.InitializeLimitToSmallCompaniesByLotElement();
((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements.Add(this._trLimitToSmallCompaniesByLot);
    this.InitializePriceBoundariesPerLotElement();
((MVCViewCompositeElement<MVCViewElement>)this._fdsLotsListTblTableDefineLots).ChildElements.Add(this._trPriceBoundariesPerLot);
this.AddViewElementInstance(@"LotsListTableDefineLots", this._fdsLotsListTblTableDefineLots);
            }
        }
        /// <summary>
        /// Creates the table's first row. A row keeps its cells in a Cells collection, not in
        /// ChildElements, so each of the three cells is built and then added in position order.
        /// </summary>
        public virtual void InitializeLotsListTableDefineLotsRow1Element()
        {
            if (this._fdsLotsListTblTableDefineLotsTrRow1 == null)
            {
                this._fdsLotsListTblTableDefineLotsTrRow1 = new MVCViewTableRow(null);
    this._fdsLotsListTblTableDefineLotsTrRow1.Controller = this;
    this._fdsLotsListTblTableDefineLotsTrRow1.Id = "fdsLotsList_tblTableDefineLots_trRow1";
    ((MVCViewElement)this._fdsLotsListTblTableDefineLotsTrRow1).ParentElement = (MVCViewElement)this._fdsLotsListTblTableDefineLots;
    this._fdsLotsListTblTableDefineLotsTrRow1.Cells = new MVCViewTableCellCollection();
    this.InitializeLotsListTableDefineLotsRow1Cell1Element();
this._fdsLotsListTblTableDefineLotsTrRow1.Cells.Add(this._fdsLotsListTblTableDefineLotsTrRow1TdCell1);
    this.InitializeLotsListTableDefineLotsRow1Cell2Element();
this._fdsLotsListTblTableDefineLotsTrRow1.Cells.Add(this._fdsLotsListTblTableDefineLotsTrRow1TdCell2);
    this.InitializeLotsListTableDefineLotsRow1Cell3Element();
this._fdsLotsListTblTableDefineLotsTrRow1.Cells.Add(this._fdsLotsListTblTableDefineLotsTrRow1TdCell3);
// The row is registered only after all three cells are attached, so its entry under this name is
// already complete.
this.AddViewElementInstance(@"LotsListTableDefineLotsRow1", this._fdsLotsListTblTableDefineLotsTrRow1);
            }
        }
    }
}
