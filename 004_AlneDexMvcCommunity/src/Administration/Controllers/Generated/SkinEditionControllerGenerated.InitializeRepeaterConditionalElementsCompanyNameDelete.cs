/*
 * Builds, on demand, part of the skin edition screen's view-element tree: a per-row delete icon
 * for the skin's company associations, the company section's line break, and the market section,
 * which holds a bold label, a market lookup with its hidden id field and a markets repeater. The
 * section initializers that cache into fields create each element at most once, behind a null
 * check, and they can run again without side effects. Each parent field is assigned before its
 * children are initialized, so the children's ParentElement points at a live object. The lookup
 * reads and writes the model's Market value, and its hidden field carries the market's Id.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        /// <summary>
        /// Builds a new image every time it is called, one per repeater row, rather than caching it
        /// in a field. item.Value must be a KeyValuePairModelGenerated, or the cast in the click
        /// arguments throws.
        /// </summary>
        public virtual MVCViewImage InitializeSkinCompaniesRepeaterConditionalElementsCompanyNameDeleteElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxSkinCompaniesRepeater)
        {
            // A single wrapper instance is shared by HelpText and Title, so both always show the
            // same text.
            StringValueWrapper htmlAttributeValue= "Delete Association to this Company";
            MVCViewImage element = null;
            element = new MVCViewImage("Community.Administration.SkinEdition.imgSkinCompaniesRepeaterConditionalElementsCompanyNameDelete@Alt");
            element.Controller = this;
            // The row index keeps ids unique across rows; for row 3 the id ends in "_3".
            element.Id = string.Format("imgSkinCompaniesRepeaterConditionalElementsCompanyNameDelete_{0}", rowIdxSkinCompaniesRepeater);
            element.CssClass = "MarginLeft2 VerticalAlignMiddle ImgHover";
            // A delegate is used, so visibility is re-evaluated against the current perspective on
            // each read. The icon is hidden in the View perspective and shown in every other
            // perspective.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View); });
            element.Alt = new StringValueWrapper("Delete Association to this Company");
            element.ParentElement = parent;
            element.HelpText = htmlAttributeValue;
            element.Title = htmlAttributeValue;
            element.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\Icons\\cross_small_gray.png"));
            // The trigger is added to the element's own OnClick collection through this alias, so
            // there is no need to assign it back.
            MVCViewElementTriggerCollection onClickTriggers = element.OnClick;
            {
                var trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "SkinEdition";
                trigger.ActionName = "DeleteSkinCompanyAssociationAction";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = System.Web.Mvc.HttpVerbs.Post;
                // The posted associatedCompanyId is the Key of the row's key/value pair, which
                // ties the click to the company that row displays.
                trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "associatedCompanyId", Value = ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Key } });
                onClickTriggers.Add(trigger);
                // The base configuration is looked up by the same
                // "SkinEdition.DeleteSkinCompanyAssociationAction" name that the trigger calls,
                // and it is applied to this element before the element is returned.
                base.GetServiceActionConfiguration(new string[] { "SkinEdition.DeleteSkinCompanyAssociationAction" }, element);
                return element;
            }
        }

        /// <summary>
        /// Only sets the parent reference on the break line. Adding it to the company container's
        /// ChildElements is left to the caller. If the container has not been created yet, the
        /// parent is recorded as null and stays null, because later calls skip the block.
        /// </summary>
        public virtual void InitializeBreaklineSkinCompaniesElement()
        {
            if (_brkBreaklineSkinCompanies == null)
            {
                _brkBreaklineSkinCompanies = new MVCViewBreakline(null);
                _brkBreaklineSkinCompanies.Controller = this;
                _brkBreaklineSkinCompanies.Id = "brkBreaklineSkinCompanies";
                _brkBreaklineSkinCompanies.ParentElement = _divSkinCompany_Container;
            }
        }

        /// <summary>
        /// The Add calls fix the render order as label, lookup, repeater, then break line. Each
        /// child initializer runs just before its Add, so the field being added is already
        /// populated.
        /// </summary>
        public virtual void InitializeSkinMarket_ContainerElement()
        {
            if (_divSkinMarket_Container == null)
            {
                _divSkinMarket_Container = new MVCViewDiv(null);
                _divSkinMarket_Container.Controller = this;
                _divSkinMarket_Container.Id = "divSkinMarket_Container";
                // CanEditMarket.Value.Value is read each time visibility is evaluated, so the
                // whole market section follows the current model rather than its state at build
                // time.
                _divSkinMarket_Container.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return this.Model.CanEditMarket.Value.Value;
                    });
                // The container is attached to the general information fieldset through its parent
                // reference only.
                _divSkinMarket_Container.ParentElement = _fdsSkinGeneralInformation;
                _divSkinMarket_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinMarket_DivElement();
                _divSkinMarket_Container.ChildElements.Add(_divSkinMarket_Div);
                InitializeSkinMarket_FieldElement();
                _divSkinMarket_Container.ChildElements.Add(_lkpSkinMarket_Field);
                InitializeSkinMarketsRepeaterElement();
                _divSkinMarket_Container.ChildElements.Add(_rptSkinMarketsRepeater);
                InitializeBreaklineSkinMarketsElement();
                _divSkinMarket_Container.ChildElements.Add(_brkBreaklineSkinMarkets);
            }
        }

        /// <summary>
        /// Creates the label column for the market row and nests the "Markets" span inside it.
        /// _divSkinMarket_Div is set before the span initializer so the span's parent is not null.
        /// </summary>
        public virtual void InitializeSkinMarket_DivElement()
        {
            if (_divSkinMarket_Div == null)
            {
                _divSkinMarket_Div = new MVCViewDiv(null);
                _divSkinMarket_Div.Controller = this;
                _divSkinMarket_Div.Id = "divSkinMarket_Div";
                _divSkinMarket_Div.CssClass = "Bold Label Width30 AlignRight MarginLeft5 FloatLeft";
                _divSkinMarket_Div.ParentElement = _divSkinMarket_Container;
                _divSkinMarket_Div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSkinMarket_SpanElement();
                _divSkinMarket_Div.ChildElements.Add(_spnSkinMarket_Span);
            }
        }

        /// <summary>
        /// The span's HelpText, Title and Text all use the same "Markets" wrapper.
        /// </summary>
        public virtual void InitializeSkinMarket_SpanElement()
        {
            if (_spnSkinMarket_Span == null)
            {
                StringValueWrapper htmlAttributeValue = "Markets";
                _spnSkinMarket_Span = new MVCViewSpan("Community.Administration.SkinEdition.spnSkinMarket_Span");
                _spnSkinMarket_Span.Controller = this;
                _spnSkinMarket_Span.Id = "spnSkinMarket_Span";
                _spnSkinMarket_Span.ParentElement = _divSkinMarket_Div;
                _spnSkinMarket_Span.HelpText = htmlAttributeValue;
                _spnSkinMarket_Span.Title = htmlAttributeValue;
                _spnSkinMarket_Span.Text = htmlAttributeValue;
                // Format values are exported only when the text is a format wrapper. Each value
                // becomes a pair with an empty key, and a value without content becomes an empty
                // string. For example, values "EU" and an empty one serialize as two pairs, ("",
                // "EU") and ("", ""), into data-sentencevalues.
                if (_spnSkinMarket_Span.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatted = _spnSkinMarket_Span.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in stringFormatted.Values)
                    {
                        sentenceValues.Add(new KeyValuePairModel<string, string>(
                            string.Empty
                            , value.HasValue ? value.Value : string.Empty));
                    }

                    _spnSkinMarket_Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Wires the lookup's hidden id, text box and open button, then sets up server search, the
        /// postback on selection and the autocomplete rows.
        /// </summary>
        public virtual void InitializeSkinMarket_FieldElement()
        {
            if (_lkpSkinMarket_Field == null)
            {
                _lkpSkinMarket_Field = new MVCViewLookup(null);
                _lkpSkinMarket_Field.Controller = this;
                _lkpSkinMarket_Field.Id = "lkpSkinMarket_Field";
                // ValueNode is a delegate that resolves Market.Name when read, while Value below
                // is a snapshot taken now. Both point at the same model node.
                _lkpSkinMarket_Field.ValueNode = () =>
                    {
                        return this.Model.Market.Value.Name;
                    };
                _lkpSkinMarket_Field.CssClass = "Width30 HeightPixel28";
                // Unlike the delete icon's visibility, this is computed once at build time, so a
                // later perspective change does not re-enable or disable the lookup.
                _lkpSkinMarket_Field.IsEnabled = !Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View);
                _lkpSkinMarket_Field.ParentElement = _divSkinMarket_Container;
                _lkpSkinMarket_Field.Value = this.Model.Market.Value.Name;
                _lkpSkinMarket_Field.HiddenValue = this.Model.Market.Value.Id;
                _lkpSkinMarket_Field.RemoveInputText = true;
                // The hidden field is initialized after _lkpSkinMarket_Field is assigned, so its
                // ParentElement refers to this lookup.
                InitializeSkinMarket_FieldHiddenElement();
                _lkpSkinMarket_Field.HiddenField = _hdnSkinMarket_FieldHidden;
                _lkpSkinMarket_Field.HiddenField.Controller = this;
                InitializeSkinMarket_FieldTextElement();
                _lkpSkinMarket_Field.TextField = _txtSkinMarket_FieldText;
                _lkpSkinMarket_Field.TextField.Controller = this;
                InitializeSkinMarket_FieldButtonElement();
                _lkpSkinMarket_Field.OpenViewButton = _btnSkinMarket_FieldButton;
                _lkpSkinMarket_Field.OpenViewButton.Controller = this;
                _lkpSkinMarket_Field.AutoComplete.Controller = this;
                // The search request posts to GetMarkets with the text box's current content as
                // inputText, URI-encoded. The element is supplied through a lambda, so the text
                // field is resolved when the argument is evaluated, not when the trigger is built.
                _lkpSkinMarket_Field.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinEdition",
                    ActionName = "GetMarkets",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "inputText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => { return this._txtSkinMarket_FieldText; }, AddEncodeUri = true } } })
                };
                // Choosing a market posts back to MarketSelection on the current controller with
                // the form submitted, since BypassFormSubmit is false, and the form is blocked
                // during the request.
                _lkpSkinMarket_Field.OnSelectTriggers.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MarketSelection",
                    UseAjax = true,
                    BlockForm = true
                });
                _lkpSkinMarket_Field.DisplayButton = true;
                // One autocomplete row is produced per entry in Model.Markets, using that entry's
                // index as the row index.
                _lkpSkinMarket_Field.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketModel>(
                    this.Model.Markets,
                    new MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Administration.Models.MarketModelValueNode>((rowIdxMarketLookupId, item) =>
                {
                    var autoCompleteRow = new MVCViewAutoCompleteRow(
                        autoComplete: _lkpSkinMarket_Field.AutoComplete,
                        rowIndex: rowIdxMarketLookupId);
                    var autoCompleteColumn = new MVCViewAutoCompleteColumn(
                        row: autoCompleteRow);
                    // HiddenValue and TextValue carry the market's Id and Name on the column,
                    // matching the lookup's HiddenValue and Value bindings above.
                    autoCompleteColumn.DataKeyValues.Add(
                        key: "HiddenValue",
                        value: item.Value.Id);
                    autoCompleteColumn.DataKeyValues.Add(
                        key: "TextValue",
                        value: item.Value.Name);

                    autoCompleteRow.Columns.Add(autoCompleteColumn);

                    // The row, not the lookup, is passed as the parent of the market name element.
                    var marketNameElement = InitializeMarketNameElement(autoCompleteRow, item, rowIdxMarketLookupId);
                    autoCompleteColumn.Elements.Add(marketNameElement);
                    return autoCompleteRow;
                }));
                // Registers Market.Name as a trackable node under the lookup's id with the label
                // "Market".
                var lookupTrackableNode = new MVCViewElementNodeIdentifier(this.Model.Market.Value.Name);
                lookupTrackableNode.Name = "lkpSkinMarket_Field";
                this.Model.Market.Value.Name.NodeId = lookupTrackableNode;
                lookupTrackableNode.Label = new StringValueWrapper("Market");
                // The associated label reuses the node's Label wrapper, so it shows the same
                // "Market" text that the node reports.
                var testAssociatedLabel = new MVCViewLabel(null)
                {
                    Id = "SkinMarket_FieldLabel",
                    Controller = this,
                    Text = lookupTrackableNode.Label
                };
                _lkpSkinMarket_Field.AssociatedLabel = testAssociatedLabel;
            }
        }

        public virtual void InitializeSkinMarket_FieldHiddenElement()
        {
            if (_hdnSkinMarket_FieldHidden == null)
            {
                _hdnSkinMarket_FieldHidden = new MVCViewHidden(null);
                _hdnSkinMarket_FieldHidden.Controller = this;
                _hdnSkinMarket_FieldHidden.Id = "hdnSkinMarket_FieldHidden";
                _hdnSkinMarket_FieldHidden.Name = "hdnSkinMarket_FieldHidden";
                // Like the lookup, the field is bound both lazily through ValueNode and eagerly
                // through Value to Market.Id.
                _hdnSkinMarket_FieldHidden.ValueNode = () =>
                    {
                        return this.Model.Market.Value.Id;
                    };
                _hdnSkinMarket_FieldHidden.ParentElement = _lkpSkinMarket_Field;
                _hdnSkinMarket_FieldHidden.Value = this.Model.Market.Value.Id;
                // The tracking node is attached only when a market is present, its Id node exists
                // and that node is enabled. In any other case Market.Id keeps whatever NodeId it
                // already had.
                if (this.Model.Market.HasValue && (!Object.ReferenceEquals(this.Model.Market.Value.Id, null)) && this.Model.Market.Value.Id.IsEnabled)
                {
                    var lookupValueTrackableNode = new MVCViewElementNodeIdentifier(this.Model.Market.Value.Id);
                    // The node is named after the lookup's text field id rather than after this
                    // hidden field.
                    lookupValueTrackableNode.Name = "txtSkinMarket_FieldText";
                    this.Model.Market.Value.Id.NodeId = lookupValueTrackableNode;
                }
            }
        }
    }
}
