/*
 * Builds part of the view-element tree for a rule-edit form: a table row with a label cell, a
 * market lookup cell and a third cell, a validation-styled cell in another row, and the spans
 * shown in autocomplete rows. Each Initialize…Element method that fills a field builds its element
 * only while that field is null, sets its parent, then calls its children's initializers and adds
 * them. Calling a parent initializer therefore builds its subtree once, and later calls change
 * nothing. The market lookup shows Model.CurrentMarket, sends typed text to the LookupMarket
 * action, and turns Model.Markets into autocomplete rows. Enabled model nodes get an identifier
 * naming the element they map to.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;
    using AlneDex.CommonBusiness.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Multilanguage;
    using AlneDex.Mvc.Community.Administration.Models;
    
    
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
    {
        #region elements
        /// <summary>
        ///Initialize autocomplete row for: Portal:
        ///</summary>
        public virtual MVCViewSpan InitializePortalAutoComplete1ItemPortalNameElement(MVCViewElement parent, PortalSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete1)
        {
            // The row index goes into the Id so each row's span is distinct; row 3 gives
            // "lkpPortal_acplAutoComplete1_spnItemPortalName_3". ValueNode is a lambda, so the
            // name is read when it is called, not here.
            MVCViewSpan resultElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("lkpPortal_acplAutoComplete1_spnItemPortalName_{0}", rowIdxAutoComplete1),
                ValueNode = (() => item.Value.Name),
                ParentElement = parent,
            };
            // Text stays null when the item has no value or its name has no value; otherwise it is
            // the name wrapper itself.
            resultElement.Text = ((item.HasValue && (item.Value.Name).HasValue) ? item.Value.Name : null);
            // Only a format wrapper carries placeholder values, so a plain string skips the
            // attribute.
            if ((resultElement.Text is StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper format = (resultElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in format.Values)
                {
                    // Each placeholder becomes an object with an empty TemplateId, and a value
                    // without content becomes an empty string, so the list keeps one entry per
                    // placeholder in order.
                    values.Add(new
                                {
                                    TemplateId = string.Empty, 
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                }
                // The list is stored as JSON in the data-sentencevalues attribute, escaped for use
                // inside an HTML attribute.
                resultElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The identifier is attached only when the name node exists and is enabled; otherwise
            // the node's NodeId is left untouched.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier gets the same string as the span's Id, so the node points at this
                // row's span.
                identifier.Name = string.Format("lkpPortal_acplAutoComplete1_spnItemPortalName_{0}", rowIdxAutoComplete1);
                item.Value.Name.NodeId = identifier;
            }
            return resultElement;
        }

        /// <summary>
        ///Initialize element _fdsRTFSP2GenTblRTTTrRTR2TdRTC6
        ///</summary>
        public virtual void InitializeRTFSP2GenRTTRTR2RTC6Element()
        {
            // ParentElement is read from the row field when the cell is built, so that row must
            // already exist or the cell gets a null parent.
            if((this._fdsRTFSP2GenTblRTTTrRTR2TdRTC6 == null))
            {
                this._fdsRTFSP2GenTblRTTTrRTR2TdRTC6 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR2_tdRTC6",
                    CssClass = "Validation",
                    ParentElement = this._fdsRTFSP2GenTblRTTTrRTR2,
                };
            }
        }

        /// <summary>
        ///Initialize element _fdsRTFSP2GenTblRTTTrRTR3
        ///</summary>
        public virtual void InitializeRTFSP2GenRTTRTR3Element()
        {
            if((this._fdsRTFSP2GenTblRTTTrRTR3 == null))
            {
                // The row takes _fdsRTFSP2GenTblRTT as its parent at this moment, so the table
                // must be set before this runs.
                this._fdsRTFSP2GenTblRTTTrRTR3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR3",
                    ParentElement = this._fdsRTFSP2GenTblRTT,
                };
                // The collection is created before any child, and each child initializer runs just
                // before its Add, so no field is null when it is added; the call order fixes the
                // cell order 7, 8, 9.
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRTFSP2GenRTTRTR3RTC7Element();
                // If the cell already existed, its initializer returns at once and the existing
                // cell is added.
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells.Add(this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7);
                this.InitializeRTFSP2GenRTTRTR3RTC8Element();
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells.Add(this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8);
                this.InitializeRTFSP2GenRTTRTR3RTC9Element();
                this._fdsRTFSP2GenTblRTTTrRTR3.Cells.Add(this._fdsRTFSP2GenTblRTTTrRTR3TdRTC9);
            }
        }

        /// <summary>
        ///Initialize element _fdsRTFSP2GenTblRTTTrRTR3TdRTC7
        ///</summary>
        public virtual void InitializeRTFSP2GenRTTRTR3RTC7Element()
        {
            if((this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7 == null))
            {
                // This runs only after the row field is assigned, so ParentElement refers to the
                // new row.
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC7",
                    CssClass = "Label",
                    ParentElement = this._fdsRTFSP2GenTblRTTTrRTR3,
                };
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketGenElement();
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7.ChildElements.Add(this._lblMarketGen);
            }
        }

        /// <summary>
        ///Initialize element _lblMarketGen
        ///</summary>
        public virtual void InitializeMarketGenElement()
        {
            if((this._lblMarketGen == null))
            {
                // One wrapper serves as help text, title and text, so all three show the same
                // sentence.
                StringValueWrapper sentence = new StringValueWrapper("Market:");
                // The sentence code given here is the same one later set on the market name node's
                // identifier; AssociatedElementId ties the label to the lookup's text box id.
                this._lblMarketGen = new MVCViewLabel("Community.Tsaproxy.TSARuleEdit.lblMarketGen")
                {
                    Controller = this,
                    Id = "lblMarketGen",
                    ParentElement = this._fdsRTFSP2GenTblRTTTrRTR3TdRTC7,
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    AssociatedElementId = "txtMarketText",
                };
                // Same handling as the autocomplete span: placeholder values of a format wrapper
                // go to data-sentencevalues as JSON.
                if ((this._lblMarketGen.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper format = (this._lblMarketGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        values.Add(new
                                    {
                                        TemplateId = string.Empty, 
                                        Value = value.HasValue ? value.Value : string.Empty
                                    });
                    }
                    this._lblMarketGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        ///Initialize element _fdsRTFSP2GenTblRTTTrRTR3TdRTC8
        ///</summary>
        public virtual void InitializeRTFSP2GenRTTRTR3RTC8Element()
        {
            if((this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8 == null))
            {
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsRTFSP2Gen_tblRTT_trRTR3_tdRTC8",
                    CssClass = "Field",
                    ParentElement = this._fdsRTFSP2GenTblRTTTrRTR3,
                };
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMarketElement();
                this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8.ChildElements.Add(this._lkpMarket);
            }
        }

        /// <summary>
        ///Initialize element _lkpMarket
        ///</summary>
        public virtual void InitializeMarketElement()
        {
            if((this._lkpMarket == null))
            {
                // Value and HiddenValue read CurrentMarket.Value once, at creation, while
                // ValueNode reads the name again whenever it is called.
                this._lkpMarket = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpMarket",
                    ValueNode = (() => this.Model.CurrentMarket.Value.Name),
                    ParentElement = this._fdsRTFSP2GenTblRTTTrRTR3TdRTC8,
                    Value = this.Model.CurrentMarket.Value.Name,
                    HiddenValue = this.Model.CurrentMarket.Value.Id,
                    RemoveInputText = true,
                };
                // The hidden field is built after _lkpMarket is assigned, so its ParentElement is
                // this lookup; the text field and button follow the same order.
                this.InitializeMarketHiddenElement();
                this._lkpMarket.HiddenField = this._hdnMarketHidden;
                // Each sub-element assigned to the lookup has its Controller set to this
                // controller.
                this._lkpMarket.HiddenField.Controller = this;
                this.InitializeMarketTextElement();
                this._lkpMarket.TextField = this._txtMarketText;
                this._lkpMarket.TextField.Controller = this;
                this.InitializeMarketButtonElement();
                this._lkpMarket.OpenViewButton = this._btnMarketButton;
                this._lkpMarket.OpenViewButton.Controller = this;
                // AutoComplete is not created here; the lookup already holds it and only its
                // controller is set.
                this._lkpMarket.AutoComplete.Controller = this;
                // Typed text triggers an AJAX GET to LookupMarket on TSARuleEdit in this
                // controller's area, and the form is blocked while it runs.
                this._lkpMarket.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "TSARuleEdit",
                    ActionName = "LookupMarket",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    // The lambda reads the text field when the trigger fires, so
                                    // the current input is sent, URI-encoded, as inputText.
                                    Name = "inputText",
                                    Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = (() => this._txtMarketText),
                                        AddEncodeUri = true,
                                    },
                                }}),
                };
                this._lkpMarket.DisplayButton = true;
                // For each result item the creator builds one row with one column; the HiddenValue
                // and TextValue data keys carry the market's id and name.
                MVCViewAutoCompleteRowCreator<MarketSearchQueryResultSetModelValueNode> rowAutoCompleteRowCreator = (rowIdxAutoComplete2, item) =>
                {
                    MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(this._lkpMarket.AutoComplete, rowIdxAutoComplete2, null);
                    MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row, null);
                    column.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    column.DataKeyValues.Add("TextValue", item.Value.Name);
                    row.Columns.Add(column);
                    // The name span comes from the autocomplete item initializer, with the row as
                    // its parent and the row index passed on for its Id.
                    MVCViewSpan nameElement = this.InitializeMarketAutoComplete2ItemMarketNameElement(row, item, rowIdxAutoComplete2);
                    column.Elements.Add(nameElement);
                    return row;
                };
                // Rows come from Model.Markets through the creator above, each row with its own
                // index.
                this._lkpMarket.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<MarketSearchQueryResultSetModelValueNode, MarketSearchQueryResultSetModel>(this.Model.Markets, rowAutoCompleteRowCreator);
                // The name node is tied to "txtMarketText" with the label's text and sentence
                // code, so it maps to the visible text box and its caption.
                if ((this.Model.CurrentMarket.HasValue && (this.Model.CurrentMarket.Value.Name != null) && this.Model.CurrentMarket.Value.Name.IsEnabled))
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentMarket.Value.Name);
                    identifier.Name = "txtMarketText";
                    identifier.Label = new StringValueWrapper("Market:");
                    identifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSARuleEdit.lblMarketGen");
                    this.Model.CurrentMarket.Value.Name.NodeId = identifier;
                }
            }
        }

        /// <summary>
        ///Initialize element _hdnMarketHidden
        ///</summary>
        public virtual void InitializeMarketHiddenElement()
        {
            if((this._hdnMarketHidden == null))
            {
                // Name equals Id, so the posted form field is keyed "hdnMarketHidden".
                this._hdnMarketHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnMarketHidden",
                    Name = "hdnMarketHidden",
                    ValueNode = (() => this.Model.CurrentMarket.Value.Id),
                    ParentElement = this._lkpMarket,
                    Value = this.Model.CurrentMarket.Value.Id,
                };
                // The id node is also named "txtMarketText", so both the market's id and name map
                // to the visible text box rather than the hidden field.
                if ((this.Model.CurrentMarket.HasValue && (this.Model.CurrentMarket.Value.Id != null) && this.Model.CurrentMarket.Value.Id.IsEnabled))
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentMarket.Value.Id);
                    identifier.Name = "txtMarketText";
                    this.Model.CurrentMarket.Value.Id.NodeId = identifier;
                }
            }
        }
        #endregion
    }
}
