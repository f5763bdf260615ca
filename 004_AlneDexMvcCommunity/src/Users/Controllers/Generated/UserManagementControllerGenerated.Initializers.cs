/*
 * Builds the "Member In" lookup for the user management screen and stores it in ViewData. The
 * lookup is made of a hidden key field, a text box, a button that opens a company search popup,
 * and an autocomplete list. InitializeMemberInElement is the entry point: it creates the lookup
 * first, then runs the hidden, text and button initializers, which set each child's ParentElement
 * to the lookup. Every initializer except the span builder creates its element once, in an
 * instance field, and reuses it on later calls. Autocomplete rows are built per data item, with
 * InitializeMemberInLookupSpanFriendlyIdElement making the visible span of each row.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.CommunityBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region Instance fields
        #endregion

        #region Initializers
        /// <remarks>
        /// Never remove or modify this element or its getter' name
        /// </remarks>
        public virtual void InitializeMemberInElement()
        {
            // The null guard makes repeated calls a no-op, so the ViewData entry and the node
            // identifiers are set only on the first call.
            if (_lkpMemberIn == null)
            {
                // One wrapper instance backs both HelpText and Title, so the two always show the
                // same text.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda and reads Model.MemberInText whenever it is evaluated,
                // while Value and HiddenValue take the values current at this moment.
                _lkpMemberIn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpMemberIn",
                    ValueNode = () => this.Model.MemberInText,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.MemberInText,
                    HiddenValue = this.Model.SearchCriteria.Value.MemberIn,
                    RemoveInputText = true
                };
                // The children are created only after _lkpMemberIn is assigned, so their
                // ParentElement points at the lookup. If a child initializer ran on its own before
                // this method, its element already exists with a null ParentElement, and its guard
                // leaves that element unchanged.
                InitializeMemberInHiddenElement();
                _lkpMemberIn.HiddenField = _hdnMemberInHidden;
                // Controller is set again on each child because an element created earlier by a
                // direct call is reused as it is.
                _lkpMemberIn.HiddenField.Controller = this;
                InitializeMemberInTextElement();
                _lkpMemberIn.TextField = _txtMemberInText;
                _lkpMemberIn.TextField.Controller = this;
                InitializeMemberInButtonElement();
                _lkpMemberIn.OpenViewButton = _btnMemberInButton;
                _lkpMemberIn.OpenViewButton.Controller = this;
                _lkpMemberIn.AutoComplete.Controller = this;
                // The bind trigger issues an AJAX GET to MemberInAutoCompleteAction of
                // UserManagement in AREA_NAME and blocks the form until the reply arrives.
                _lkpMemberIn.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagement",
                    ActionName = "MemberInAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The current text box content is sent under this argument name,
                            // URI-encoded. The Element lambda resolves _txtMemberInText when the
                            // argument is built, not now.
                            Name = "inputString",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtMemberInText,
                                AddEncodeUri = true
                            }
                            
                        }
                    })
                };
                _lkpMemberIn.DisplayButton = true;
                // For each data item and its row index, the row creator builds a row with a single
                // column. The column carries the item's key as HiddenValue and its text as
                // TextValue, plus a span showing the text. For example, key "K1" with text "Text
                // A" at index 0 gives HiddenValue=K1, TextValue=Text A and span id
                // spnMemberInLookupSpanFriendlyId_0.
                var RowCreatorMemberIn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>((rowIdxMemberInAutoComplete, item ) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow autoCompleteRowLookup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpMemberIn.AutoComplete, rowIdxMemberInAutoComplete, null);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn autoCompleteColumnLookup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(autoCompleteRowLookup, null);
                        autoCompleteColumnLookup.DataKeyValues.Add("HiddenValue", item.Value.Key);
                        autoCompleteColumnLookup.DataKeyValues.Add("TextValue", item.Value.Value);
                        autoCompleteRowLookup.Columns.Add(autoCompleteColumnLookup);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoCompleteElementSpanLookupSpanFriendlyId = InitializeMemberInLookupSpanFriendlyIdElement(autoCompleteRowLookup, item, rowIdxMemberInAutoComplete);
                        autoCompleteColumnLookup.Elements.Add(autoCompleteElementSpanLookupSpanFriendlyId);
                        return autoCompleteRowLookup;
                    });
                // Rows come from Model.MemberInAutoCompleteDatasource, with each entry passed
                // through RowCreatorMemberIn.
                _lkpMemberIn.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.MemberInAutoCompleteDatasource, RowCreatorMemberIn);
                MVCViewElementNodeIdentifier nIdMemberIn = null;
                // InitializeMemberInTextElement has already given MemberInText a node identifier
                // named "txtMemberInText" when the node is enabled. This identifier, named
                // "lkpMemberIn" with the label "Member In", replaces it because it is assigned
                // later.
                nIdMemberIn = new MVCViewElementNodeIdentifier(this.Model.MemberInText);
                nIdMemberIn.Name = "lkpMemberIn";
                this.Model.MemberInText.NodeId = nIdMemberIn;
                nIdMemberIn.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Member In");
                // The label's Text is the same wrapper as the node identifier's Label, so both
                // display "Member In".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lbltxtMemberIn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.lkpMemberIn")
                {
                    Id = "MemberInLabel",
                    Controller = this,
                    Text = nIdMemberIn.Label
                };
                _lkpMemberIn.AssociatedLabel = lbltxtMemberIn;
                // Views pick up the finished lookup by the ViewData key "lkpMemberIn".
                this.ViewData["lkpMemberIn"] = _lkpMemberIn;
            }
        }
        /// <remarks>
        /// Never remove or modify this element or its getter' name
        /// </remarks>
        public virtual void InitializeMemberInHiddenElement()
        {
            // The guard keeps an already built hidden field, including its original ParentElement.
            if (_hdnMemberInHidden == null)
            {
                _hdnMemberInHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnMemberInHidden",
                    Name = "hdnMemberInHidden",
                    ValueNode = () => this.Model.SearchCriteria.Value.MemberIn, 
                    ParentElement = _lkpMemberIn,
                    Value = this.Model.SearchCriteria.Value.MemberIn
                };
                // The criterion node gets an identifier only when SearchCriteria has a value and
                // MemberIn is non-null and enabled. The name given is "txtMemberInText", the same
                // one the text box uses.
                if (this.Model.SearchCriteria.HasValue && !object.ReferenceEquals(this.Model.SearchCriteria.Value.MemberIn, null) && this.Model.SearchCriteria.Value.MemberIn.IsEnabled)
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nidtxtMemberInText = null;
                        nidtxtMemberInText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MemberIn);
                        nidtxtMemberInText.Name = "txtMemberInText";
                        this.Model.SearchCriteria.Value.MemberIn.NodeId = nidtxtMemberInText;
                    }
            }
        }
        /// <remarks>
        /// Never remove or modify this element or its getter' name
        /// </remarks>
        public virtual void InitializeMemberInTextElement()
        {
            if (_txtMemberInText == null)
            {
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor argument is the resource key in the same
                // "Community.Users.UserManagement" form that the label uses.
                _txtMemberInText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagement.txtMemberInText")
                {
                    Controller = this,
                    Id = "txtMemberInText",
                    Name = "txtMemberInText",
                    ValueNode = () => this.Model.MemberInText, 
                    ParentElement = _lkpMemberIn,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.MemberInText                };
                // A null or disabled MemberInText node keeps whatever NodeId it already has.
                if (!object.ReferenceEquals(this.Model.MemberInText, null) && this.Model.MemberInText.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nidtxtMemberInText = null;
                    nidtxtMemberInText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MemberInText);
                    nidtxtMemberInText.Name = "txtMemberInText";
                    this.Model.MemberInText.NodeId = nidtxtMemberInText;
                }
            }
        }
        /// <remarks>
        /// Never remove or modify this element or its getter' name
        /// </remarks>
        public virtual void InitializeMemberInButtonElement()
        {
            if (_btnMemberInButton == null)
            {
                _btnMemberInButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnMemberInButton",
                    ParentElement = _lkpMemberIn
                };
                // The Text value read here is the one the button has right after construction.
                // When it is a format wrapper, its values are written to data-sentencevalues as
                // pairs with an empty first part, and values that are missing become empty
                // strings. For example, values "a" and a missing value serialize as ("", "a") and
                // ("", "").
                if (_btnMemberInButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValuesXBtnMemberIn = new List<object>();
                    var stringFormatValueWrapper = (_btnMemberInButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var i in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesXBtnMemberIn.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, i.HasValue ? i.Value : string.Empty ));
                    }
                    _btnMemberInButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesXBtnMemberIn);
                }
                // Clicking opens the Single action of CompanySearchView in the Companies area as a
                // resizable popup with scroll bars. The callback URL targets
                // MemberInSingleSelected on UserManagement in Users and is built from the model
                // key.
                _btnMemberInButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Users", "UserManagement", "MemberInSingleSelected")
                });
                // The button is passed along with the popup's service action name
                // "CompanySearchView.Single".
                GetServiceActionConfiguration(new string[] { "CompanySearchView.Single" }, _btnMemberInButton);
            }
        }
        /// <remarks>
        /// Never remove or modify this element or its getter' name
        /// </remarks>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMemberInLookupSpanFriendlyIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxMemberInAutoComplete)
        {
            // Unlike the other initializers, this method has no guard and builds a new span on
            // every call. The row index suffix keeps span ids distinct per row, so row 3 gets
            // spnMemberInLookupSpanFriendlyId_3.
            var autoCompleteElementSpanLookupSpanFriendlyId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnMemberInLookupSpanFriendlyId_{0}", rowIdxMemberInAutoComplete),
                ParentElement = parent
            };
            {
                // The span shows the item's text only when both the item and its Value hold a
                // value; otherwise its Text is null.
                autoCompleteElementSpanLookupSpanFriendlyId.Text = (
                    (item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null)
);
                // This uses the same sentence-values step as the button, applied to whatever Text
                // was just assigned.
                if (autoCompleteElementSpanLookupSpanFriendlyId.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValuesXAutoCompleteSpanLookupSpanFriendly = new List<object>();
                    var stringFormatValueWrapper = (autoCompleteElementSpanLookupSpanFriendlyId.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var i in stringFormatValueWrapper.Values)
                    {
                        sentenceValuesXAutoCompleteSpanLookupSpanFriendly.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, i.HasValue ? i.Value : string.Empty ));
                    }
                    autoCompleteElementSpanLookupSpanFriendlyId.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesXAutoCompleteSpanLookupSpanFriendly);
                }
                // The row creator adds the returned span to the row's single column.
                return autoCompleteElementSpanLookupSpanFriendlyId;
            }
        }
        #endregion
    }
}
