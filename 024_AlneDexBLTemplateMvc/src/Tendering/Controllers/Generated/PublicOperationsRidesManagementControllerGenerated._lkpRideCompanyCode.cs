/*
 * Builds the view elements for a ride company lookup on the rides management controller. The
 * lookup wraps a hidden field that holds the selected company code, a text box bound to the
 * display text, a button that opens a company search popup, and an autocomplete list filled by an
 * ajax GET action. InitializeRideCompanyCodeElement is the entry point: it creates the lookup,
 * then calls the hidden, text and button initializers in that order and attaches what each one
 * builds. Every initializer builds only while its field is null, so repeated calls reuse the
 * existing elements. The finished lookup is stored in ViewData under "lkpRideCompanyCode".
 */
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated { 

public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<Tendering.Models.PublicOperationsRidesManagementModel>
{
    
    
    /// <summary>
    /// Lookup control shared by all initializers below; it stays null until
    /// InitializeRideCompanyCodeElement assigns it, and the child elements read it as their
    /// ParentElement.
    /// </summary>
    protected MVCViewLookup _lkpRideCompanyCode;
    
    
    
    /// <summary>
    /// Popup button of the lookup, created lazily by InitializeRideCompanyCodeButtonElement.
    /// </summary>
    protected MVCViewButton _btnRideCompanyCodeButton;
    
    
    
    
    public virtual void InitializeRideCompanyCodeElement()
    {
        // Guard so a second call keeps the existing lookup and its children instead of rebuilding
        // them.
        if ((_lkpRideCompanyCode == null))
        {
            // A single empty wrapper instance serves as both HelpText and Title, so the two always
            // show the same text.
            StringValueWrapper tempHelpText = new StringValueWrapper("");
            this._lkpRideCompanyCode = new MVCViewLookup(null)
            {
                    Controller = this,
                    Id = "lkpRideCompanyCode",
                    ValueNode = () => base.Model.RideCompanyCodeText,
                    HelpText =  tempHelpText,
                    Title =  tempHelpText,
                    Value = ((IValueWrapper<string>)(base.Model.RideCompanyCodeText)),
                    HiddenValue =  Model.SearchCriteria.Value.RideCompanyCode,
                    RemoveInputText = true
            };
            // The lookup must be assigned before the children are built, because each child copies
            // _lkpRideCompanyCode into ParentElement when it is constructed; built earlier, they
            // would get a null parent.
            this.InitializeRideCompanyCodeHiddenElement();
            this._lkpRideCompanyCode.HiddenField = this._hdnRideCompanyCodeHidden;
            this._lkpRideCompanyCode.HiddenField.Controller = this;
            this.InitializeRideCompanyCodeTextElement();
            this._lkpRideCompanyCode.TextField = this._txtRideCompanyCodeText;
            this._lkpRideCompanyCode.TextField.Controller = this;
            this.InitializeRideCompanyCodeButtonElement();
            this._lkpRideCompanyCode.OpenViewButton = this._btnRideCompanyCodeButton;
            this._lkpRideCompanyCode.OpenViewButton.Controller = this;
            // AutoComplete is not created here; it is used as the lookup already holds it, and it
            // gets the same controller as the other children.
            this._lkpRideCompanyCode.AutoComplete.Controller = this;
            // When bound, the autocomplete sends a GET ajax request to
            // RideCompanyCodeAutoCompleteAction in the Tendering area and blocks the form until
            // the call finishes.
            this._lkpRideCompanyCode.BindTrigger = new MVCViewElementCallActionTrigger
            {
                    AreaName = "Tendering",
                    ControllerName = "PublicOperationsRidesManagement",
                    ActionName = "RideCompanyCodeAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = 
                    new MVCViewArgumentCollection(new [] {
                            new MVCViewArgument { 
                                    // The argument reads the text box through a lambda, so the
                                    // value sent is whatever the text box holds when the trigger
                                    // runs, URI-encoded.
                                    Name = "inputString", 
                                    Value =  new MVCViewFormElementArgumentValue { Element = () => _txtRideCompanyCodeText, AddEncodeUri = true}}})
            };
            this._lkpRideCompanyCode.DisplayButton = true;
            // Row factory for the autocomplete: for each datasource item and its index it builds a
            // row with one column that carries the item's key as HiddenValue and its text as
            // TextValue, plus a span showing the text. For example, row index 2 with key "K1" and
            // text "T1" yields data keys HiddenValue=K1 and TextValue=T1 and a span with id
            // spnRideCompanyLookupSpanFriendlyId_2.
            MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowsCreatorRideCompanyCode = ( (int rowIdxRideCompanyAutoComplete, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item) => 
             {
                     MVCViewAutoCompleteRow createdRow = new MVCViewAutoCompleteRow(_lkpRideCompanyCode.AutoComplete, rowIdxRideCompanyAutoComplete);
                     MVCViewAutoCompleteColumn mainColumn = new MVCViewAutoCompleteColumn(createdRow);
                     mainColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                     mainColumn.DataKeyValues.Add("TextValue", item.Value.Value);
                     createdRow.Columns.Add(mainColumn);
                     MVCViewSpan lkpRideCompanyAutoCompleteSpanFriendlyId = this.InitializeRideCompanyLookupSpanFriendlyIdElement(createdRow, item, rowIdxRideCompanyAutoComplete);
                     mainColumn.Elements.Add(lkpRideCompanyAutoCompleteSpanFriendlyId);
                     return createdRow;
             });
            // Rows come from the model's RideCompanyCodeAutoCompleteDatasource, each one passed
            // through the factory above.
            this._lkpRideCompanyCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(base.Model.RideCompanyCodeAutoCompleteDatasource, rowsCreatorRideCompanyCode);
            MVCViewElementNodeIdentifier customIdentifier_RideCompanyCode = null;
            // This runs after InitializeRideCompanyCodeTextElement, so on the same display text
            // node it replaces any identifier named "txtRideCompanyCodeText" with one named
            // "lkpRideCompanyCode".
            customIdentifier_RideCompanyCode = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(base.Model.RideCompanyCodeText)));
            customIdentifier_RideCompanyCode.Name = "lkpRideCompanyCode";
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RideCompanyCodeText)).NodeId = customIdentifier_RideCompanyCode;
            // The label element below reuses this wrapper as its Text, so the identifier label and
            // the visible label share one value.
            customIdentifier_RideCompanyCode.Label = new StringValueWrapper("Ride Owner");
            MVCViewLabel RideCompanyCodeLabel = new MVCViewLabel("BusinessLine.Tendering.PublicOperationsRidesManagement.lkpRideCompanyCode")
            {
                    Id = "RideCompanyCodeLabel",
                    Controller = this,
                    Text = customIdentifier_RideCompanyCode.Label,
            };
            this._lkpRideCompanyCode.AssociatedLabel = RideCompanyCodeLabel;
            // The view picks the lookup up from ViewData under this key, which matches the
            // control's Id.
            base.ViewData["lkpRideCompanyCode"] = this._lkpRideCompanyCode;
        }
    }
    
    /// <summary>
    /// Builds the hidden field that carries the selected company code; ValueNode reads the search
    /// criteria lazily, while Value takes the node present at construction.
    /// </summary>
    public virtual void InitializeRideCompanyCodeHiddenElement()
    {
        if ((this._hdnRideCompanyCodeHidden == null))
        {
            this._hdnRideCompanyCodeHidden = new MVCViewHidden(null)
            {
                    Controller = this,
                    Id = "hdnRideCompanyCodeHidden",
                    Name = "hdnRideCompanyCodeHidden",
                    ValueNode = () => Model.SearchCriteria.Value.RideCompanyCode,
                    ParentElement = _lkpRideCompanyCode,
                    Value = Model.SearchCriteria.Value.RideCompanyCode
            };
            // An identifier is attached only when the search criteria exist, the code node is not
            // null and the node is enabled; otherwise the node keeps whatever identifier it had.
            if (((Model.SearchCriteria.HasValue && (Model.SearchCriteria.Value.RideCompanyCode != null)) 
                        && Model.SearchCriteria.Value.RideCompanyCode.IsEnabled))
            {
                MVCViewElementNodeIdentifier customIdentifier_RideCompanyCode = null;
                customIdentifier_RideCompanyCode = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(Model.SearchCriteria.Value.RideCompanyCode)));
                // The hidden node's identifier is named "txtRideCompanyCodeText", the same name
                // the text box initializer uses for its own node.
                customIdentifier_RideCompanyCode.Name = "txtRideCompanyCodeText";
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(Model.SearchCriteria.Value.RideCompanyCode)).NodeId = customIdentifier_RideCompanyCode;
            }
        }
    }
    
    /// <summary>
    /// Builds the visible text box of the lookup, bound to the model's display text and localized
    /// through the given resource key.
    /// </summary>
    public virtual void InitializeRideCompanyCodeTextElement()
    {
        if ((_txtRideCompanyCodeText == null))
        {
            StringValueWrapper tempHelpText = new StringValueWrapper("");
            this._txtRideCompanyCodeText = new MVCViewTextBox("BusinessLine.Tendering.PublicOperationsRidesManagement.txtRideCompanyCodeText")
            {
                    Controller = this,
                    Id = "txtRideCompanyCodeText",
                    Name = "txtRideCompanyCodeText",
                    ValueNode = () => base.Model.RideCompanyCodeText,
                    ParentElement = _lkpRideCompanyCode,
                    HelpText =  tempHelpText,
                    Title =  tempHelpText,
                    Value = ((IValueWrapper<string>)(base.Model.RideCompanyCodeText))
            };
            // The text node gets an identifier only when it exists and is enabled; a null or
            // disabled node is left as it is.
            if ((base.Model.RideCompanyCodeText != null) 
                        && base.Model.RideCompanyCodeText.IsEnabled)
            {
                MVCViewElementNodeIdentifier customIdentifier_RideCompanyCodeText = null;
                customIdentifier_RideCompanyCodeText = new MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(base.Model.RideCompanyCodeText)));
                customIdentifier_RideCompanyCodeText.Name = "txtRideCompanyCodeText";
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RideCompanyCodeText)).NodeId = customIdentifier_RideCompanyCodeText;
            }
        }
    }
    
    /// <summary>
    /// Builds the button that opens the company search popup.
    /// </summary>
    public virtual void InitializeRideCompanyCodeButtonElement()
    {
        if ((this._btnRideCompanyCodeButton == null))
        {
            this._btnRideCompanyCodeButton = new MVCViewButton(null)
            {
                    Controller = this,
                    Id = "btnRideCompanyCodeButton",
                    ParentElement = _lkpRideCompanyCode
            };
            // When the button text is a format wrapper, each format value is turned into an entry
            // with an empty key and its label, and a missing value becomes an empty label. For
            // example, values "A" and one without a value give two entries, with labels "A" and
            // "".
            if ((this._btnRideCompanyCodeButton.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper temp = (this._btnRideCompanyCodeButton.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item in temp.Values)
                {
                    string label = string.Empty;
                    if (item.HasValue)
                    {
                        label = item.Value;
                    }
                    sentenceValues.Add(new { key=string.Empty,value=label});
                }
                // The list is serialized into the data-sentencevalues HTML attribute for the
                // client side to read.
                this._btnRideCompanyCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // A click opens the Single action of CompanySearchView in the Companies area,
            // resizable and with scroll bars; the callback URL, built from the model key, points
            // back to RideCompanySingleSelected on this controller.
            this._btnRideCompanyCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
            {
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "PublicOperationsRidesManagement", "RideCompanySingleSelected", false)
            });
            // The button is passed to the base class's service action configuration together with
            // the key "CompanySearchView.Single".
            base.GetServiceActionConfiguration(new string[] {
                    "CompanySearchView.Single"}, this._btnRideCompanyCodeButton);
        }
    }
    
    /// <summary>
    /// Builds the span shown in one autocomplete row; the row index keeps each span id unique
    /// within the list.
    /// </summary>
    public virtual MVCViewSpan InitializeRideCompanyLookupSpanFriendlyIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxRideCompanyAutoComplete)
    {
        MVCViewSpan created = new MVCViewSpan(null)
        {
            Controller = this,
            Id = string.Format("spnRideCompanyLookupSpanFriendlyId_{0}", rowIdxRideCompanyAutoComplete),
            ParentElement = parent,
            Text = (item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null)
        };
        // Flattens format values into data-sentencevalues in the same way as the popup button
        // does.
        if ((created.Text is StringFormatValueWrapper))
        {
            List<object> sentenceValues = new List<object>();
            StringFormatValueWrapper temp = (created.Text as StringFormatValueWrapper);
            foreach (IValueWrapper<string> sentenceItem in temp.Values)
            {
                string label = string.Empty;
                if (sentenceItem.HasValue)
                {
                    label = sentenceItem.Value;
                }
                sentenceValues.Add(new { key = string.Empty, value = label });
            }
            created.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }
        // The caller adds this span to the row's main column.
        return created;
    }
}
}
