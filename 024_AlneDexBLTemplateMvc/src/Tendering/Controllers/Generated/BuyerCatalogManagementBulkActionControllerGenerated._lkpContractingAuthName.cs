/*
 * Builds the search-area view elements of a catalog bulk-action screen: a button that opens a
 * company search popup, one span per autocomplete row, two date boxes and a catalog-type select.
 * Each element except the span is cached in a field and built only while that field is null, so
 * repeated calls keep the first instance. The date boxes and the select are bound to nodes of
 * Model.SearchCriteria.Value, get a label and an identifier written back onto their model node,
 * and are stored in ViewData under their Id. The button takes whatever _lkpContractingAuthName
 * holds at call time as its parent, so the lookup has to be assigned before the button is
 * initialized if the button should sit under it.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    /// <summary>
    /// <para>Class hierarchy: <see cref="BusinessLineManagementControllerBase"/> &gt; <see cref="BuyerCatalogManagementBulkActionControllerGenerated"/> &gt; <see cref="BuyerCatalogManagementBulkActionController"/></para>
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Lookup element the button is attached to; nothing here assigns it, so a null value
        /// leaves the button without a parent.
        /// </summary>
        protected MVCViewLookup _lkpContractingAuthName;
        
        /// <summary>
        /// Cached button; null means InitializeContractingAuthNameButtonElement has not built it
        /// yet.
        /// </summary>
        protected MVCViewButton _btnContractingAuthNameButton;
        
        /// <summary>
        /// Cached lower-bound date box, built once by InitializeCreateDateFromElement.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        
        /// <summary>
        /// Cached upper-bound date box, built once by InitializeCreateDateToElement.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        
        /// <summary>
        /// Cached catalog-type select, built once by InitializeCatalogTypeElement.
        /// </summary>
        protected MVCViewSelect _selCatalogType;
        
        /// <summary>
        /// <para>Initializes MVCViewElement instance and children elements. Sets MVCViewElement instance to the ViewData if element is initialized here. 
        /// Placeholder for the UI customizations of the element regarding to the UI flow.</para>
        /// </summary>
        public virtual void InitializeContractingAuthNameButtonElement()
        {
            // The null guard makes the method idempotent; to rebuild the button the field must be
            // cleared first.
            if (this._btnContractingAuthNameButton == null)
            {
                this._btnContractingAuthNameButton = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnContractingAuthNameButton",
                    ParentElement = this._lkpContractingAuthName,
                };
                // Only a format-style text carries placeholder values; any other text type skips
                // the attribute entirely.
                if ((this._btnContractingAuthNameButton.Text is StringFormatValueWrapper))
                {
                    List<object> _GenKeyValues_0 = new List<object>();
                    StringFormatValueWrapper _BHForSentence = (this._btnContractingAuthNameButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _BHForSentenceValue in _BHForSentence.Values)
                    {
                        // Each placeholder value becomes an entry with an empty key, and a missing
                        // value becomes an empty string, so values "A" and none serialize to
                        // [{key:"",value:"A"},{key:"",value:""}].
                        _GenKeyValues_0.Add(new
                        {
                            key = string.Empty,
                            value = (_BHForSentenceValue.HasValue ? _BHForSentenceValue.Value : string.Empty)
                        });
                    }
                    // The list is serialized for an HTML attribute so client script can read the
                    // sentence values off the rendered button.
                    this._btnContractingAuthNameButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_GenKeyValues_0);
                }
                // The callback URL combines the model key with this controller's area and name and
                // the action ContractingAuthNameSingleSelected, so the company picked in the popup
                // comes back to this controller for this model instance; Model.ModelKey must
                // therefore be set before this runs.
                this._btnContractingAuthNameButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = global::Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, this.AreaName, this.ControllerName, "ContractingAuthNameSingleSelected"),
                });
                // The popup's action key is passed with the button to the base-class configuration
                // lookup, keyed the same way as the trigger's controller and action.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanySearchView.Single"}, this._btnContractingAuthNameButton);
            }
        }
        
        /// <summary>
        /// <para>Initializes MVCViewSpan instance and children elements. Sets MVCViewSpan instance to the ViewData if element is initialized here. 
        /// Placeholder for the UI customizations of the element regarding to the UI flow.</para>
        /// </summary>
        public virtual MVCViewSpan InitializeContractingAuthNameLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxContractingAuthNameAutoComplete)
        {
            // Unlike the other elements, the span is created fresh on every call, is not cached
            // and is not put into ViewData; the caller owns it and attaches it through parent.
            MVCViewSpan spnContractingAuthNameLookupSpanFriendlyId = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                // The row index makes each Id unique, so row 3 gets
                // "spnContractingAuthNameLookupSpanFriendlyId_3".
                Controller = this,
                Id = string.Format("spnContractingAuthNameLookupSpanFriendlyId_{0}", rowIdxContractingAuthNameAutoComplete),
                ParentElement = parent,
            };
            // The text is the pair's Value only when both the item and that Value have a value,
            // otherwise null; the casts throw InvalidCastException if item.Value is not a
            // KeyValuePairModelGenerated.
            spnContractingAuthNameLookupSpanFriendlyId.Text = ((item.HasValue && ((KeyValuePairModelGenerated)item.Value).Value.HasValue) ? ((KeyValuePairModelGenerated)item.Value).Value : null);
            // Same sentence-value serialization as the button, applied to the span's text.
            if ((spnContractingAuthNameLookupSpanFriendlyId.Text is StringFormatValueWrapper))
            {
                List<object> _GenKeyValues_0 = new List<object>();
                StringFormatValueWrapper _BHForSentence = (spnContractingAuthNameLookupSpanFriendlyId.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> _BHForSentenceValue in _BHForSentence.Values)
                {
                    _GenKeyValues_0.Add(new
                    {
                        key = string.Empty,
                        value = (_BHForSentenceValue.HasValue ? _BHForSentenceValue.Value : string.Empty)
                    });
                }
                spnContractingAuthNameLookupSpanFriendlyId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_GenKeyValues_0);
            }
            return spnContractingAuthNameLookupSpanFriendlyId;
        }
        
        /// <summary>
        /// <para>Initializes MVCViewDateTimeBox instance and children elements. Sets MVCViewDateTimeBox instance to the ViewData if element is initialized here. 
        /// Placeholder for the UI customizations of the element regarding to the UI flow.</para>
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if (this._dtmbCreateDateFrom == null)
            {
                // One wrapper serves as both help text and title, so both always show the same
                // string.
                StringValueWrapper _BHLabelWrapper = new StringValueWrapper("Create Date from");
                // ValueNode reads the criteria node each time it is evaluated, while Value holds
                // the node taken at construction; both dereference SearchCriteria.Value, which
                // must not be null.
                this._dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.dtmbCreateDateFrom")
                {
                    Controller = this,
                    Id = "dtmbCreateDateFrom",
                    Name = "dtmbCreateDateFrom",
                    ValueNode = (() => this.Model.SearchCriteria.Value.CreateDateFrom),
                    HelpText = _BHLabelWrapper,
                    Title = _BHLabelWrapper,
                    Value = this.Model.SearchCriteria.Value.CreateDateFrom,
                };
                // Working-hours validation is decided once, at initialization, from the element
                // and its model path key, and is not re-evaluated later.
                this._dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                MVCViewElementNodeIdentifier _DDN_dtmbCreateDateFrom = null;
                // The identifier wraps the model node and is then stored in that node's NodeId, so
                // the node and the element name "dtmbCreateDateFrom" point at each other.
                _DDN_dtmbCreateDateFrom = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom);
                _DDN_dtmbCreateDateFrom.Name = "dtmbCreateDateFrom";
                this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = _DDN_dtmbCreateDateFrom;
                // The visible label reuses the identifier's label wrapper, so the identifier and
                // the label share one text object.
                _DDN_dtmbCreateDateFrom.Label = new StringValueWrapper("Create Date from");
                MVCViewLabel CreateDateFromLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.dtmbCreateDateFrom")
                {
                    Id = "CreateDateFromLabel",
                    Controller = this,
                    Text = _DDN_dtmbCreateDateFrom.Label,
                };
                this._dtmbCreateDateFrom.AssociatedLabel = CreateDateFromLabel;
                // The ViewData key matches Id and Name, which is how the view finds the element.
                this.ViewData["dtmbCreateDateFrom"] = this._dtmbCreateDateFrom;
            }
        }
        
        /// <summary>
        /// <para>Initializes MVCViewDateTimeBox instance and children elements. Sets MVCViewDateTimeBox instance to the ViewData if element is initialized here. 
        /// Placeholder for the UI customizations of the element regarding to the UI flow.</para>
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            if (this._dtmbCreateDateTo == null)
            {
                StringValueWrapper _BHLabelWrapper = new StringValueWrapper("Create Date to");
                this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.dtmbCreateDateTo")
                {
                    Controller = this,
                    Id = "dtmbCreateDateTo",
                    Name = "dtmbCreateDateTo",
                    ValueNode = (() => this.Model.SearchCriteria.Value.CreateDateTo),
                    HelpText = _BHLabelWrapper,
                    Title = _BHLabelWrapper,
                    Value = this.Model.SearchCriteria.Value.CreateDateTo,
                };
                // Same one-time working-hours decision as the lower bound, with this field's own
                // model path key.
                this._dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                MVCViewElementNodeIdentifier _DDN_dtmbCreateDateTo = null;
                // Links the upper-bound criteria node and the element name in both directions, as
                // for the lower bound.
                _DDN_dtmbCreateDateTo = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
                _DDN_dtmbCreateDateTo.Name = "dtmbCreateDateTo";
                this.Model.SearchCriteria.Value.CreateDateTo.NodeId = _DDN_dtmbCreateDateTo;
                _DDN_dtmbCreateDateTo.Label = new StringValueWrapper("Create Date to");
                MVCViewLabel CreateDateToLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.dtmbCreateDateTo")
                {
                    Id = "CreateDateToLabel",
                    Controller = this,
                    Text = _DDN_dtmbCreateDateTo.Label,
                };
                this._dtmbCreateDateTo.AssociatedLabel = CreateDateToLabel;
                // Stored under the same key as its Id and Name.
                this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
            }
        }
        
        /// <summary>
        /// <para>Initializes MVCViewSelect instance and children elements. Sets MVCViewSelect instance to the ViewData if element is initialized here. 
        /// Placeholder for the UI customizations of the element regarding to the UI flow.</para>
        /// </summary>
        public virtual void InitializeCatalogTypeElement()
        {
            if (this._selCatalogType == null)
            {
                // Help text and title are empty here; the visible label text is set separately
                // below.
                StringValueWrapper _BHLabelWrapper = new StringValueWrapper("");
                // Options come from Model.BuyerCatalogTypes: each shows the enum name, submits its
                // integer value (a member with value 2 submits "2") and is selected only when the
                // criteria's CatalogType has a value equal to it.
                this._selCatalogType = new MVCViewSelect("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.selCatalogType")
                {
                    Controller = this,
                    Id = "selCatalogType",
                    Name = "selCatalogType",
                    ValueNode = (() => this.Model.SearchCriteria.Value.CatalogType),
                    HelpText = _BHLabelWrapper,
                    Title = _BHLabelWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.ShowBellow,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BuyerCatalogTypeValueNode, Nullable<BuyerCatalogTypeDataContract>>(this.Model.BuyerCatalogTypes, (itemCatalogType) => new MVCViewOption("Marketplace.Tendering.BuyerCatalogType." + itemCatalogType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemCatalogType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemCatalogType.Value).ToString()),
                        Selected = (this.Model.SearchCriteria.Value.CatalogType.HasValue && this.Model.SearchCriteria.Value.CatalogType.Value.Equals(itemCatalogType.Value)),
                    }),
                };
                // AddIfNew keeps the option screen-code prefix from being listed twice when
                // another element has already added it.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogType");
                MVCViewElementNodeIdentifier _DDN_selCatalogType = null;
                // Links the catalog-type criteria node and the select's name in both directions.
                _DDN_selCatalogType = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CatalogType);
                _DDN_selCatalogType.Name = "selCatalogType";
                this.Model.SearchCriteria.Value.CatalogType.NodeId = _DDN_selCatalogType;
                // The label reads "Contract Type" even though the help text and title stay empty.
                _DDN_selCatalogType.Label = new StringValueWrapper("Contract Type");
                MVCViewLabel CatalogTypeLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.selCatalogType")
                {
                    Id = "CatalogTypeLabel",
                    Controller = this,
                    Text = _DDN_selCatalogType.Label,
                };
                this._selCatalogType.AssociatedLabel = CatalogTypeLabel;
                // Registered in ViewData under the same key as its Id and Name.
                this.ViewData["selCatalogType"] = this._selCatalogType;
            }
        }
    }
}
