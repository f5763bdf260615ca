/*
 * Lazily builds part of the view-element tree for the recipient search widget: a country drop-down
 * bound to the search criteria, a validation cell, and the search filter row with its label and
 * field cells. Each initializer runs only while its backing field is null. It creates the element,
 * sets its controller, id and parent, and stores it in that field. It then runs child initializers
 * and adds whatever those fields hold to its own collection. A child reads its parent from the
 * parent's field, so the parent must be stored before the child initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web.Script.Serialization;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Comparers;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.AjaxRequests;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.ReferenceDataInterfaces;
    using Fenlalio.CommonLibrary.BusinessProperties;
    using Fenlalio.CommonLibrary.BusinessObjects.Resources;
    using Fenlalio.CommonLibrary.DelegateModels.BusinessDelegateModels;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        
        public virtual void InitializeCountryFIdElement()
        {
            // The null guard makes repeated calls harmless: a second call keeps the existing
            // element and does not rebuild its options or node id.
            if ((this._selCountryFId == null))
            {
                // One empty wrapper instance serves as both help text and title, so the select
                // shows no tooltip text.
                StringValueWrapper _helpTextValueWrapper = new StringValueWrapper("");
                SelectMessageRecipientsControllerGenerated _controller = this;
                MVCViewSelect _newElement = new MVCViewSelect("BusinessLine.Tendering.SelectMessageRecipients.selCountryFId");
                _newElement.Controller = this;
                _newElement.Id = "selCountryFId";
                _newElement.Name = "selCountryFId";
                // The lambda is evaluated when the element reads its value, not here, so it always
                // sees the model's current search criteria.
                _newElement.ValueNode = () => {
            return this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode;
        };
                // The parent is whatever the row-5 cell-2 field holds at this moment; if that cell
                // has not been initialized yet, the select is left with a null parent.
                _newElement.ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
                _newElement.HelpText = _helpTextValueWrapper;
                _newElement.Title = _helpTextValueWrapper;
                _newElement.LoadMSDropdownScript = false;
                _newElement.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                // Turns each entry of Model.CountryList into one option, with the description as
                // the visible text and the code as the submitted value. An option is marked
                // selected only when CountryCode has a value equal to that item's code. For
                // example, if CountryCode holds X, the item with code X is selected and all others
                // are not; if CountryCode has no value, nothing is preselected.
                _newElement.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(this.Model.CountryList, new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>((item) => {
                    MVCViewOption opt = new MVCViewOption(null);
                    opt.Text = item.Value.Description;
                    opt.Value = item.Value.Code;
                    opt.Selected = ((this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.HasValue && this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value.Equals(item.Value.Code.Value)));
                    return opt;
                }));
                // Stored before the node-id step so the field is set even when that step is
                // skipped.
                _controller._selCountryFId = _newElement;
                // The node identifier is attached only when the criteria has a value, CountryCode
                // exists and is enabled. Otherwise the model node carries no link to this element
                // name.
                if (((this.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && (this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode != null))
                            && this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.IsEnabled))
                {
                    // Naming the identifier "selCountryFId", the same as the element's Name, ties
                    // the model node to the posted form field.
                    MVCViewElementNodeIdentifier _nodePath = new MVCViewElementNodeIdentifier(this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode);
                    _nodePath.Name = "selCountryFId";
                    this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.NodeId = _nodePath;
                }
            }
        }
        
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Cell1SearchWidgetRow5Cell3Element()
        {
            // Builds the third cell of search-widget row 5, which has no children; its
            // "Validation" class marks it as the slot beside the country field.
            if ((this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 == null))
            {
                SelectMessageRecipientsControllerGenerated _controller = this;
                MVCViewTableCell _newElement = new MVCViewTableCell(null);
                _newElement.Controller = this;
                _newElement.Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell3";
                _newElement.CssClass = "Validation";
                _newElement.ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5;
                _controller._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = _newElement;
            }
        }
        
        public virtual void InitializeRowSearchFilterElement()
        {
            // The three cells are added in the order 1, 2, 3, and this order is the column order
            // of the row.
            if ((this._trRowSearchFilter == null))
            {
                SelectMessageRecipientsControllerGenerated _controller = this;
                MVCViewTableRow _newElement = new MVCViewTableRow(null);
                _newElement.Controller = this;
                _newElement.Id = "trRowSearchFilter";
                _newElement.ParentElement = this._trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget;
                // This must precede the cell initializers because each one uses _trRowSearchFilter
                // as its ParentElement.
                _controller._trRowSearchFilter = _newElement;
                // A fresh collection is created only on first build, so cells are never added
                // twice. If a cell field was already set, its initializer skips and the existing
                // cell is added instead.
                _trRowSearchFilter.Cells = new MVCViewTableCellCollection();
                InitializeRowSearchFilterCell1Element();
                _trRowSearchFilter.Cells.Add(this._trRowSearchFilterTdCell1);
                InitializeRowSearchFilterCell2Element();
                _trRowSearchFilter.Cells.Add(this._trRowSearchFilterTdCell2);
                InitializeRowSearchFilterCell3Element();
                _trRowSearchFilter.Cells.Add(this._trRowSearchFilterTdCell3);
            }
        }
        
        public virtual void InitializeRowSearchFilterCell1Element()
        {
            // The "Label" cell holds only the company label span.
            if ((this._trRowSearchFilterTdCell1 == null))
            {
                SelectMessageRecipientsControllerGenerated _controller = this;
                MVCViewTableCell _newElement = new MVCViewTableCell(null);
                _newElement.Controller = this;
                _newElement.Id = "trRowSearchFilter_tdCell1";
                _newElement.CssClass = "Label";
                _newElement.ParentElement = this._trRowSearchFilter;
                _controller._trRowSearchFilterTdCell1 = _newElement;
                // The child collection must exist before the label is added. The label initializer
                // reads _trRowSearchFilterTdCell1 as its parent, so the cell field is assigned
                // first.
                _trRowSearchFilterTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompanyLabelElement();
                _trRowSearchFilterTdCell1.ChildElements.Add(this._spnCompanyLabel);
            }
        }
        
        public virtual void InitializeCompanyLabelElement()
        {
            if ((this._spnCompanyLabel == null))
            {
                // The literal "Company" serves as the span's text, title and help text together.
                StringValueWrapper _helpTextValueWrapper = new StringValueWrapper("Company");
                SelectMessageRecipientsControllerGenerated _controller = this;
                MVCViewSpan _newElement = new MVCViewSpan("BusinessLine.Tendering.SelectMessageRecipients.spnCompanyLabel");
                _newElement.Controller = this;
                _newElement.Id = "spnCompanyLabel";
                _newElement.ParentElement = this._trRowSearchFilterTdCell1;
                _newElement.HelpText = _helpTextValueWrapper;
                _newElement.Title = _helpTextValueWrapper;
                _newElement.Text = _helpTextValueWrapper;
                _controller._spnCompanyLabel = _newElement;
                // The sentence-values attribute is written only when the text wrapper is a format
                // wrapper.
                if ((this._spnCompanyLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = (this._spnCompanyLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty name and its data. A value
                    // without content becomes an empty string. For example, values "A" and an
                    // empty wrapper serialize to [{name:"",data:"A"},{name:"",data:""}].
                    foreach (IValueWrapper<string> value in stringFormat.Values)
                    {
                        sentenceValues.Add(new {
                                    name = string.Empty,
                                    data = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // Serialized in attribute-encoded form so the JSON can sit inside the HTML
                    // attribute.
                    this._spnCompanyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        public virtual void InitializeRowSearchFilterCell2Element()
        {
            // The "Field" cell of the search filter row hosts the group-recipients select.
            if ((this._trRowSearchFilterTdCell2 == null))
            {
                SelectMessageRecipientsControllerGenerated _controller = this;
                MVCViewTableCell _newElement = new MVCViewTableCell(null);
                _newElement.Controller = this;
                _newElement.Id = "trRowSearchFilter_tdCell2";
                _newElement.CssClass = "Field";
                _newElement.ParentElement = this._trRowSearchFilter;
                _controller._trRowSearchFilterTdCell2 = _newElement;
                // As with cell 1, the field is stored before the child initializer runs so the
                // select can take this cell as its parent.
                _trRowSearchFilterTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeselSelectGroupRecipientsForSearchElement();
                _trRowSearchFilterTdCell2.ChildElements.Add(this._selselSelectGroupRecipientsForSearch);
            }
        }
    }
}
