/*
 * Builds, on first use, the company picker of the skin management screen. The picker is a lookup
 * element that owns a hidden field for the chosen company id, a text box for the company name, a
 * button that opens a company search popup, and an autocomplete list. InitializeCompanyIdElement
 * drives the rest: it creates the lookup first and only then calls the hidden, text and button
 * initializers, so each child can take the lookup as its ParentElement. Each initializer is
 * guarded by a null check on its backing field, so later calls keep the stored element.
 * Autocomplete rows are built per data source item by a row creator that calls the span
 * initializer with the row index.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Administration.Views.Generated;
    using AlneDex.Mvc.Community.Administration.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.IO;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Dto;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Administration.Models.Generated;

    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementModel>
    {
        #region Methods
        /// <summary>
        /// Initializes the <see cref="MVCViewLookup" /> element by the name _lkpCompanyId.
        /// </summary>
        public virtual void InitializeCompanyIdElement()
        {
            // Runs once per controller instance; later calls leave the existing lookup untouched,
            // so Value and HiddenValue keep the model objects read on the first call, while the
            // ValueNode delegate reads the model each time it is invoked.
            if (this._lkpCompanyId == null)
            {
                this._lkpCompanyId = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpCompanyId",
                    ValueNode = () => this.Model.CompanyIdText,
                    Value = this.Model.CompanyIdText,
                    HiddenValue = this.Model.SearchCriteria.Value.CompanyId,
                    RemoveInputText = true,
                };
                // Order matters: the lookup must already be assigned so the child initializers can
                // set it as their ParentElement. A child created earlier by a direct call is
                // reused by its null guard and keeps a null parent.
                this.InitializeCompanyIdHiddenElement();
                this._lkpCompanyId.HiddenField = this._hdnCompanyIdHidden;
                this._lkpCompanyId.HiddenField.Controller = this;
                this.InitializeCompanyIdTextElement();
                this._lkpCompanyId.TextField = this._txtCompanyIdText;
                this._lkpCompanyId.TextField.Controller = this;
                this.InitializeCompanyIdButtonElement();
                this._lkpCompanyId.OpenViewButton = this._btnCompanyIdButton;
                this._lkpCompanyId.OpenViewButton.Controller = this;
                // The autocomplete object comes from the lookup itself; it only needs its
                // controller set here.
                this._lkpCompanyId.AutoComplete.Controller = this;
                // Typing in the text box posts to CompanyIdAutoCompleteAction by Ajax and blocks
                // the form meanwhile; the typed text is sent as inputString, URI-encoded.
                this._lkpCompanyId.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = "CompanyIdAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "inputString",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._txtCompanyIdText,
                                AddEncodeUri = true
                            }
                        }
                    })
                };
                this._lkpCompanyId.DisplayButton = true;
                // Builds one suggestion row per data source item. The row has a single column
                // whose data keys carry the item's key as HiddenValue and its text as TextValue,
                // which the lookup can copy into the hidden field and text box when a row is
                // picked.
                var autoComplete1RowCreator = new MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>((rowIdxAutoComplete1, item) => 
                {
                    var autoComplete1Row = new MVCViewAutoCompleteRow(this._lkpCompanyId.AutoComplete, rowIdxAutoComplete1);
                    var autoComplete1Column = new MVCViewAutoCompleteColumn(autoComplete1Row) { DataKeyValues = { { "HiddenValue", item.Value.Key }, { "TextValue", item.Value.Value } } };
                    autoComplete1Row.Columns.Add(autoComplete1Column);
                    var autoComplete1Column1ItemCompanyNameElement = this.InitializeCompanyIdAutoComplete1ItemCompanyNameElement(autoComplete1Row, item, rowIdxAutoComplete1);
                    autoComplete1Column.Elements.Add(autoComplete1Column1ItemCompanyNameElement);
                    return autoComplete1Row;
                });
                // Pairs the model's autocomplete data source with the per-item row builder above.
                this._lkpCompanyId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.CompanyIdAutoCompleteDatasource, autoComplete1RowCreator);
                var lkpCompanyIdLabelIdentifier = new MVCViewElementNodeIdentifier(this.Model.CompanyIdText);
                lkpCompanyIdLabelIdentifier.Name = "lkpCompanyId";
                // This runs after InitializeCompanyIdTextElement, so it replaces any
                // txtCompanyIdText identifier set there; CompanyIdText ends up with the identifier
                // named lkpCompanyId and labelled Company.
                this.Model.CompanyIdText.NodeId = lkpCompanyIdLabelIdentifier;
                lkpCompanyIdLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company");
                var lkpCompanyIdLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.lkpCompanyId")
                {
                    Id = "CompanyIdLabel",
                    Controller = this,
                    Text = lkpCompanyIdLabelIdentifier.Label
                };
                this._lkpCompanyId.AssociatedLabel = lkpCompanyIdLabel;
                // Exposes the lookup to the view under the same key as its Id; this happens only
                // on the first call.
                this.ViewData["lkpCompanyId"] = this._lkpCompanyId;
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewHidden" /> element by the name _hdnCompanyIdHidden.
        /// </summary>
        public virtual void InitializeCompanyIdHiddenElement()
        {
            // Normally called from InitializeCompanyIdElement after the lookup exists, so
            // ParentElement points to it.
            if (this._hdnCompanyIdHidden == null)
            {
                this._hdnCompanyIdHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnCompanyIdHidden",
                    Name = "hdnCompanyIdHidden",
                    ValueNode = () => this.Model.SearchCriteria.Value.CompanyId,
                    ParentElement = this._lkpCompanyId,
                    Value = this.Model.SearchCriteria.Value.CompanyId
                };
                // The node identifier is attached only when search criteria are present and the
                // company id node exists and is enabled. It is named after the text box, not the
                // hidden field, so both share the name txtCompanyIdText.
                if (this.Model.SearchCriteria.HasValue && (this.Model.SearchCriteria.Value.CompanyId != null) && this.Model.SearchCriteria.Value.CompanyId.IsEnabled)
                {
                    var hdnCompanyIdHiddenNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompanyId);
                    hdnCompanyIdHiddenNodeId.Name = "txtCompanyIdText";
                    this.Model.SearchCriteria.Value.CompanyId.NodeId = hdnCompanyIdHiddenNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTextBox" /> element by the name _txtCompanyIdText.
        /// </summary>
        public virtual void InitializeCompanyIdTextElement()
        {
            if (this._txtCompanyIdText == null)
            {
                // One empty wrapper serves as both help text and title.
                var help = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtCompanyIdText = new MVCViewTextBox("Community.Administration.SkinManagement.txtCompanyIdText")
                {
                    Controller = this,
                    Id = "txtCompanyIdText",
                    Name = "txtCompanyIdText",
                    ValueNode = () => this.Model.CompanyIdText,
                    ParentElement = this._lkpCompanyId,
                    HelpText = help,
                    Title = help,
                    Value = this.Model.CompanyIdText
                };
                // Skipped when the company text node is null or disabled, so no identifier is
                // attached in that case.
                if ((this.Model.CompanyIdText != null) && this.Model.CompanyIdText.IsEnabled)
                {
                    var txtCompanyIdTextNodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyIdText);
                    txtCompanyIdTextNodeId.Name = "txtCompanyIdText";
                    this.Model.CompanyIdText.NodeId = txtCompanyIdTextNodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewButton" /> element by the name _btnCompanyIdButton.
        /// </summary>
        public virtual void InitializeCompanyIdButtonElement()
        {
            if (this._btnCompanyIdButton == null)
            {
                this._btnCompanyIdButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnCompanyIdButton",
                    ParentElement = this._lkpCompanyId
                };
                // If the button text is a format wrapper, each of its values becomes an entry with
                // an empty Value and the value's text as Suffix, or an empty Suffix when it has
                // none. Two values, "of" and an empty wrapper, give two entries with suffixes "of"
                // and "".
                if (this._btnCompanyIdButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in sentence.Values)
                    {
                        sentenceValues.Add(new 
                        {
                            Value = "",
                            Suffix = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entries are serialized for an HTML attribute so client script can read
                    // them from data-sentencevalues.
                    this._btnCompanyIdButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking opens the Single action of the company search view in a resizable,
                // scrollable popup; the popup calls back to OnCompanySelected, with a URL built
                // from this model's key.
                this._btnCompanyIdButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Companies",
                    ControllerName = "CompanySearchView",
                    ActionName = "Single",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SkinManagement", "OnCompanySelected"),
                });

                // service action configuration for dynamic view links
                GetServiceActionConfiguration(new[] { "CompanySearchView.Single" }, this._btnCompanyIdButton);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan" /> element by the name Item_CompanyName_@rowIdxAutoComplete1.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public virtual MVCViewSpan InitializeCompanyIdAutoComplete1ItemCompanyNameElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
        {
            // Each suggestion row's span gets its own Id, since the row index is part of it.
            var lkpCompanyIdAutoComplete1ItemCompanyNameElement = new MVCViewSpan()
            {
                Controller = this,
                Id = $"lkpCompanyId_acplAutoComplete1_spnItemCompanyName_{rowIdxAutoComplete1}",
                ValueNode = () => item.Value.Value,
                ParentElement = parent,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
            };
            // Same sentence handling as the button: each format value becomes an entry with an
            // empty Value and its text, or empty, as Suffix.
            if (lkpCompanyIdAutoComplete1ItemCompanyNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence)
            {
                List<object> sentenceValues = new List<object>();
                foreach (IValueWrapper<string> value in sentence.Values)
                {
                    sentenceValues.Add(new 
                    {
                        Value = "",
                        Suffix = value.HasValue ? value.Value : string.Empty
                    });
                }
                lkpCompanyIdAutoComplete1ItemCompanyNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier uses the same row-indexed name as the span's Id, for example
            // lkpCompanyId_acplAutoComplete1_spnItemCompanyName_2 for row 2. It is set only when
            // the item has a value and its text node exists and is enabled.
            if (item.HasValue && (item.Value.Value != null) && item.Value.Value.IsEnabled)
            {
                var lkpCompanyIdAutoComplete1ItemCompanyNameElementNodeId = new MVCViewElementNodeIdentifier(item.Value.Value);
                lkpCompanyIdAutoComplete1ItemCompanyNameElementNodeId.Name = $"lkpCompanyId_acplAutoComplete1_spnItemCompanyName_{rowIdxAutoComplete1}";
                item.Value.Value.NodeId = lkpCompanyIdAutoComplete1ItemCompanyNameElementNodeId;
            }
            // The caller adds the returned span to the row's single column.
            return lkpCompanyIdAutoComplete1ItemCompanyNameElement;
        }
        #endregion
    }
}
