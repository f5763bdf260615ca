/*
 * Builds the replying authority lookup for the change main info screen: a lookup element with a
 * hidden field for the company code, a text box for the company name, an open button and
 * autocomplete rows. The lookup initializer calls the hidden, text and button initializers in
 * turn, then assigns each resulting controller field to the lookup and sets its controller. Each
 * initializer does its work only while its own field is null, so repeated calls return at once and
 * keep the first element built. The lookup field is assigned before the child initializers run,
 * and the children read it as their parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Models;
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    
    
    public abstract partial class ChangeMainInfoSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityWorkAreaModel>
    {
        
        /// <summary>
        /// Creates the lookup only on the first call, reading the originator company name and code
        /// from the model at that moment.
        /// </summary>
        public virtual void InitializeReplyingAuthoritySelectTextElement()
        {
            if ((this._lkpReplyingAuthoritySelectText == null))
            {
                ChangeMainInfoSupportControllerGenerated current = this;
                this._lkpReplyingAuthoritySelectText = new MVCViewLookup(null);
                this._lkpReplyingAuthoritySelectText.Controller = this;
                this._lkpReplyingAuthoritySelectText.Id = "lkpReplyingAuthoritySelectText";
                // The lambda reads the name node each time it is called, while the Value set
                // further down is a copy of the name node taken once, here.
                this._lkpReplyingAuthoritySelectText.ValueNode = (() => base.Model.OriginatorCompany.Value.Name);
                // This condition is evaluated once, during initialization. It is true only when
                // HasOtherReplyManagingAuthorities holds true and ReplyList either has no value or
                // has no child nodes. For example, true with two replies gives false, and true
                // with no ReplyList gives true.
                this._lkpReplyingAuthoritySelectText.IsEnabled = ((base.Model.HasOtherReplyManagingAuthorities.HasValue 
                            && (base.Model.HasOtherReplyManagingAuthorities.Value == true)) 
                            && ((base.Model.ReplyList.HasValue == false) 
                            || (base.Model.ReplyList.Value.ChildNodesCount == 0)));
                // Takes whatever the container field holds right now, so the container's
                // initialization order decides whether this parent is set.
                this._lkpReplyingAuthoritySelectText.ParentElement = this._divReplyingAuthorityFieldContainer;
                this._lkpReplyingAuthoritySelectText.Value = base.Model.OriginatorCompany.Value.Name;
                this._lkpReplyingAuthoritySelectText.HiddenValue = base.Model.OriginatorCompany.Value.Code;
                this._lkpReplyingAuthoritySelectText.RemoveInputText = true;
                this._lkpReplyingAuthoritySelectText = this._lkpReplyingAuthoritySelectText;
                // The lookup field is already assigned at this point, so the hidden element built
                // here gets the lookup as its ParentElement rather than null.
                InitializeReplyingAuthoritySelectTextHiddenElement();
                this._lkpReplyingAuthoritySelectText.HiddenField = this._hdnReplyingAuthoritySelectTextHidden;
                this._lkpReplyingAuthoritySelectText.HiddenField.Controller = this;
                // Same ordering for the text box: it is created after the lookup exists, so its
                // ParentElement is the lookup.
                InitializeReplyingAuthoritySelectTextTextElement();
                this._lkpReplyingAuthoritySelectText.TextField = this._txtReplyingAuthoritySelectTextText;
                this._lkpReplyingAuthoritySelectText.TextField.Controller = this;
                InitializeReplyingAuthoritySelectTextButtonElement();
                this._lkpReplyingAuthoritySelectText.OpenViewButton = this._btnReplyingAuthoritySelectTextButton;
                this._lkpReplyingAuthoritySelectText.OpenViewButton.Controller = this;
                this._lkpReplyingAuthoritySelectText.AutoComplete.Controller = this;
                // When bound, the lookup sends an AJAX GET to GetAvailableCompanies on this
                // controller's area and controller and blocks the form during the request.
                this._lkpReplyingAuthoritySelectText.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "GetAvailableCompanies",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument()
                            {
                                // The companyName argument takes the hidden field's value,
                                // URI-encoded, and the lambda resolves the hidden field when the
                                // trigger runs.
                                Name = "companyName",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => this._hdnReplyingAuthoritySelectTextHidden,
                                    AddEncodeUri = true
                                }
                            }})
                };
                this._lkpReplyingAuthoritySelectText.DisplayButton = true;
                MVCViewAutoCompleteRowCreator<CompanyRefModelValueNode> autoCompleteRowCreator;
                // Builds one autocomplete row per company at the given index, with a single
                // column. The column carries the code as HiddenValue and the name as TextValue,
                // plus a span built by the item initializer. For instance, item 2 with code A1 and
                // name North becomes row 2 with HiddenValue A1 and TextValue North.
                autoCompleteRowCreator = delegate(int rowIdxAutoCompleteReplyingAuthoritySelect, CompanyRefModelValueNode item)
                {
                    MVCViewAutoCompleteRow autoCompleteRow = new MVCViewAutoCompleteRow(this._lkpReplyingAuthoritySelectText.AutoComplete, rowIdxAutoCompleteReplyingAuthoritySelect, null);
                    MVCViewAutoCompleteColumn itemColumn0 = new MVCViewAutoCompleteColumn(autoCompleteRow, null);
                    itemColumn0.DataKeyValues.Add("HiddenValue", item.Value.Code);
                    itemColumn0.DataKeyValues.Add("TextValue", item.Value.Name);
                    autoCompleteRow.Columns.Add(itemColumn0);
                    MVCViewSpan viewSpan = this.InitializeReplyingAuthoritySelectTextAutoCompleteReplyingAuthoritySelectitemElement(autoCompleteRow, item, rowIdxAutoCompleteReplyingAuthoritySelect);
                    itemColumn0.Elements.Add(viewSpan);
                    return autoCompleteRow;
                };
                // Rows are produced from Model.FilteredCompanies, and each value node is passed to
                // the delegate above.
                this._lkpReplyingAuthoritySelectText.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompanyRefModelValueNode, CompanyRefModel>(base.Model.FilteredCompanies, autoCompleteRowCreator);
                if (((base.Model.OriginatorCompany.HasValue && (Object.ReferenceEquals(base.Model.OriginatorCompany.Value.Name, null) == false)) 
                            && base.Model.OriginatorCompany.Value.Name.IsEnabled))
                {
                    // The identifier is named after the text box id, which links the model's name
                    // node to the text box.
                    MVCViewElementNodeIdentifier _txtReplyingAuthoritySelectText_nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.OriginatorCompany.Value.Name);
                    _txtReplyingAuthoritySelectText_nodeIdentifier.Name = "txtReplyingAuthoritySelectTextText";
                    base.Model.OriginatorCompany.Value.Name.NodeId = _txtReplyingAuthoritySelectText_nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the hidden code field once. It is bound to the originator company code, and the
        /// lookup's BindTrigger reads its value.
        /// </summary>
        public virtual void InitializeReplyingAuthoritySelectTextHiddenElement()
        {
            if ((this._hdnReplyingAuthoritySelectTextHidden == null))
            {
                ChangeMainInfoSupportControllerGenerated current = this;
                this._hdnReplyingAuthoritySelectTextHidden = new MVCViewHidden(null);
                this._hdnReplyingAuthoritySelectTextHidden.Controller = this;
                this._hdnReplyingAuthoritySelectTextHidden.Id = "hdnReplyingAuthoritySelectTextHidden";
                this._hdnReplyingAuthoritySelectTextHidden.Name = "hdnReplyingAuthoritySelectTextHidden";
                this._hdnReplyingAuthoritySelectTextHidden.ValueNode = (() => base.Model.OriginatorCompany.Value.Code);
                // Refers to the lookup field, so the result depends on the lookup being assigned
                // before this method is called.
                this._hdnReplyingAuthoritySelectTextHidden.ParentElement = this._lkpReplyingAuthoritySelectText;
                this._hdnReplyingAuthoritySelectTextHidden.Value = base.Model.OriginatorCompany.Value.Code;
                this._hdnReplyingAuthoritySelectTextHidden = this._hdnReplyingAuthoritySelectTextHidden;
                // Tags the code node only when the company is present and its Code node exists and
                // is enabled. The identifier is named after the text box, as the name node's is.
                if (((base.Model.OriginatorCompany.HasValue && (Object.ReferenceEquals(base.Model.OriginatorCompany.Value.Code, null) == false)) 
                            && base.Model.OriginatorCompany.Value.Code.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _txtReplyingAuthoritySelectText_nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.OriginatorCompany.Value.Code);
                    _txtReplyingAuthoritySelectText_nodeIdentifier.Name = "txtReplyingAuthoritySelectTextText";
                    base.Model.OriginatorCompany.Value.Code.NodeId = _txtReplyingAuthoritySelectText_nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the visible name text box once, bound to the originator company name.
        /// </summary>
        public virtual void InitializeReplyingAuthoritySelectTextTextElement()
        {
            if ((this._txtReplyingAuthoritySelectTextText == null))
            {
                // A single wrapper instance serves as both HelpText and Title, so they share one
                // object.
                StringValueWrapper _txtReplyingAuthoritySelectTextText_StringValueWrapper = new StringValueWrapper("");
                ChangeMainInfoSupportControllerGenerated current = this;
                this._txtReplyingAuthoritySelectTextText = new MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo.txtReplyingAuthoritySelectTextText");
                this._txtReplyingAuthoritySelectTextText.Controller = this;
                this._txtReplyingAuthoritySelectTextText.Id = "txtReplyingAuthoritySelectTextText";
                this._txtReplyingAuthoritySelectTextText.Name = "txtReplyingAuthoritySelectTextText";
                this._txtReplyingAuthoritySelectTextText.ValueNode = (() => base.Model.OriginatorCompany.Value.Name);
                this._txtReplyingAuthoritySelectTextText.ParentElement = this._lkpReplyingAuthoritySelectText;
                this._txtReplyingAuthoritySelectTextText.HelpText = _txtReplyingAuthoritySelectTextText_StringValueWrapper;
                this._txtReplyingAuthoritySelectTextText.Title = _txtReplyingAuthoritySelectTextText_StringValueWrapper;
                this._txtReplyingAuthoritySelectTextText.Value = base.Model.OriginatorCompany.Value.Name;
                // Limits input to 150 characters.
                this._txtReplyingAuthoritySelectTextText.MaxLength = 150;
                this._txtReplyingAuthoritySelectTextText = this._txtReplyingAuthoritySelectTextText;
                // Same enabled-node check as in the lookup initializer. Because this runs before
                // the lookup's own check, the identifier set here is overwritten there when both
                // conditions hold.
                if (((base.Model.OriginatorCompany.HasValue && (Object.ReferenceEquals(base.Model.OriginatorCompany.Value.Name, null) == false)) 
                            && base.Model.OriginatorCompany.Value.Name.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _txtReplyingAuthoritySelectText_nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.OriginatorCompany.Value.Name);
                    _txtReplyingAuthoritySelectText_nodeIdentifier.Name = "txtReplyingAuthoritySelectTextText";
                    base.Model.OriginatorCompany.Value.Name.NodeId = _txtReplyingAuthoritySelectText_nodeIdentifier;
                }
            }
        }
    }
}
