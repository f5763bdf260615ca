/*
 * Builds the company lookup control for the bulk-action screen. The control is made of a hidden id
 * field, a visible text box, a popup button, an autocomplete list and a label, and each part is
 * created once and cached in a controller field. InitializeCompanyIdElement creates the lookup
 * first and then calls the hidden, text and button initializers, so the children can point their
 * ParentElement at it; it then plugs their results into the lookup. Typing sends the text box
 * content to CompanyIdAutoCompleteAction over AJAX, and the button opens a company search popup
 * that calls back to OnCompanySelected. Model value nodes get node identifiers that tie them to
 * view elements, and the finished lookup is stored in ViewData.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;

    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;

    using AlneDex.Mvc.Community.Administration.Models;

    /// <summary>
    /// Represents a controller named "SkinManagementBulkAction" in the area "Administration"
    /// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes a new element to display: lkpCompanyId
        /// </summary>
        public virtual void InitializeCompanyIdElement()
        {
            // The null guard makes repeat calls reuse the cached lookup, so triggers, the row
            // creator and the ViewData entry are not rebuilt a second time.
            if (this._lkpCompanyId == null)
            {

                // A single empty wrapper instance is shared by HelpText and Title, so both start
                // with no text.
                StringValueWrapper helpTextWrapper =  new  StringValueWrapper("");
                // ValueNode is a lambda, so the current model text node is read whenever it is
                // evaluated; Value and HiddenValue take the text node and the criteria's CompanyId
                // node as they are now.
                this._lkpCompanyId = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpCompanyId",
                    ValueNode = () => this.Model.CompanyIdText,
                    HelpText = helpTextWrapper,
                    Title  = helpTextWrapper,
                    Value = this.Model.CompanyIdText,
                    HiddenValue = this.Model.SearchCriteria.Value.CompanyId,
                    RemoveInputText = true,
                };

                // The child initializers run only after _lkpCompanyId is assigned, because each
                // sets ParentElement from that field. If a child was already created earlier, its
                // guard skips it and it keeps the parent it had then.
                this.InitializeCompanyIdHiddenElement();
                this._lkpCompanyId.HiddenField = this._hdnCompanyIdHidden;
                // Controller is set again through the lookup's properties, which also covers
                // children created before this method ran.
                this._lkpCompanyId.HiddenField.Controller = this;
                this.InitializeCompanyIdTextElement();
                this._lkpCompanyId.TextField = this._txtCompanyIdText;
                this._lkpCompanyId.TextField.Controller = this;
                this.InitializeCompanyIdButtonElement();
                this._lkpCompanyId.OpenViewButton = this._btnCompanyIdButton;
                this._lkpCompanyId.OpenViewButton.Controller = this;
				// AutoComplete is not created in this method; only its Controller is set here and
				// its RowCreator further down.
				this._lkpCompanyId.AutoComplete.Controller = this;
                
                MVCViewLookup lookup = this._lkpCompanyId;
                // The bind trigger sends an AJAX GET to CompanyIdAutoCompleteAction in this area
                // and blocks the form while it runs. The argument's Element is a lambda, so the
                // text box is looked up when the argument value is taken, not when the trigger is
                // built.
                lookup.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagementBulkAction", 
                    ActionName = "CompanyIdAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                            {
                                 new MVCViewArgument
                                 {
                                     // MVC model binding matches this value to the action
                                     // parameter by the name inputString, so the two names must
                                     // stay equal.
                                     Name = @"inputString",
                                     Value = new MVCViewFormElementArgumentValue
                                     {
                                         Element = () => this._txtCompanyIdText,
                            AddEncodeUri = true,
                                     },
                                 },
                    })
                };
                
                // DisplayButton turns on the button that opens the popup search, next to the
                // autocomplete text box.
                this._lkpCompanyId.DisplayButton = true;
				// Builds one autocomplete row per item, with a single column. The column's data
				// keys carry the company key and display text, and its only element is the company
				// name span. For example, an item with Key 42 and Value "Acme" at row index 3
				// gives HiddenValue 42, TextValue "Acme" and a span whose Id ends in _3.
				MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> rowCreatorArgumentLkpCompanyIdAcpl = (rowIdxLkpCompanyIdAcpl, itemArgument) =>
					{
						MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(
												_lkpCompanyId.AutoComplete,
												rowIdxLkpCompanyIdAcpl);

						MVCViewAutoCompleteColumn col = new MVCViewAutoCompleteColumn(row);
						// HiddenValue and TextValue are both read from the item without a HasValue
						// check, unlike the span text built for the same item.
						col.DataKeyValues.Add("HiddenValue", itemArgument.Value.Key);
						col.DataKeyValues.Add("TextValue", itemArgument.Value.Value);
                        row.Columns.Add(col);
                        MVCViewSpan lkpCompanyId_acplAutoComplete1_spnItemCompanyName = this.InitializeCompanyIdAutoComplete1ItemCompanyNameElement(row, itemArgument,rowIdxLkpCompanyIdAcpl);
                        col.Elements.Add(lkpCompanyId_acplAutoComplete1_spnItemCompanyName);

						return row;
					};

				// Rows come from the model's CompanyIdAutoCompleteDatasource, and each item is
				// passed through the row lambda above.
				this._lkpCompanyId.AutoComplete.RowCreator =
					new MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.CompanyIdAutoCompleteDatasource, rowCreatorArgumentLkpCompanyIdAcpl);

                
                // The text node gets an identifier named after the lookup and labelled "Company".
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifierArgumentLkpCompanyIdLabel = null;
                identifierArgumentLkpCompanyIdLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompanyIdText);
                identifierArgumentLkpCompanyIdLabel.Name = "lkpCompanyId";
                

                // This replaces any NodeId that InitializeCompanyIdTextElement gave CompanyIdText
                // (named txtCompanyIdText), so when both run in this order the lookup's identifier
                // is the one kept.
                this.Model.CompanyIdText.NodeId = identifierArgumentLkpCompanyIdLabel;
                // The same label wrapper instance becomes the identifier's Label and the
                // MVCViewLabel's Text.
                identifierArgumentLkpCompanyIdLabel.Label = new StringValueWrapper("Company");
                var associatedLabelLkpCompanyId = new MVCViewLabel(@"Community.Administration.SkinManagementBulkAction.lkpCompanyId")
                {
                    Id = "CompanyIdLabel",
                    Controller = this,
                    Text = identifierArgumentLkpCompanyIdLabel.Label
                };
                this._lkpCompanyId.AssociatedLabel = associatedLabelLkpCompanyId;
                // The lookup is stored in ViewData under the same string as its Id, lkpCompanyId.
                base.ViewData["lkpCompanyId"] = this._lkpCompanyId;
            }
        }
        
        /// <summary>
        /// Initializes a new element to display: hdnCompanyIdHidden
        /// </summary>
        public virtual void InitializeCompanyIdHiddenElement()
        {
            // The guard creates the hidden field only once. Its ValueNode and Value both point at
            // the search criteria's CompanyId node.
            if (this._hdnCompanyIdHidden == null)
            {

                this._hdnCompanyIdHidden = new MVCViewHidden(null) 
                {
                    Controller = this, 
                    Id = "hdnCompanyIdHidden",
                    Name = "hdnCompanyIdHidden",
                    ValueNode = () => this.Model.SearchCriteria.Value.CompanyId,
                    ParentElement = this._lkpCompanyId,
                    Value = this.Model.SearchCriteria.Value.CompanyId,
                };             

                // A NodeId is assigned only when criteria exist and CompanyId is present and
                // enabled; a disabled or missing node keeps whatever NodeId it had before.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompanyId != null && this.Model.SearchCriteria.Value.CompanyId.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifierArgumentInputViewElement = null;
                    identifierArgumentInputViewElement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CompanyId);
                    // The identifier is named txtCompanyIdText, the text box's name, not the
                    // hidden field's.
                    identifierArgumentInputViewElement.Name = "txtCompanyIdText";
                     
                    this.Model.SearchCriteria.Value.CompanyId.NodeId = identifierArgumentInputViewElement;
                }
            }
        }
        
        /// <summary>
        /// Initializes a new element to display: txtCompanyIdText
        /// </summary>
        public virtual void InitializeCompanyIdTextElement()
        {
            // The guard creates the text box only once. Its ValueNode reads CompanyIdText, the
            // same node the lookup itself displays.
            if (this._txtCompanyIdText == null)
            {

                StringValueWrapper helpTextWrapper =  new  StringValueWrapper("");
                this._txtCompanyIdText = new MVCViewTextBox(@"Community.Administration.SkinManagementBulkAction.txtCompanyIdText") 
                {
                    Controller = this, 
                    Id = "txtCompanyIdText",
                    Name = "txtCompanyIdText",
                    ValueNode = () => this.Model.CompanyIdText,
                    ParentElement = this._lkpCompanyId,
                    HelpText = helpTextWrapper,
                    Title  = helpTextWrapper,
                    Value = this.Model.CompanyIdText,
                };             

                // As with the hidden field, only an enabled, non-null text node is given an
                // identifier. When called from InitializeCompanyIdElement, that identifier is
                // later replaced.
                if (this.Model.CompanyIdText != null && this.Model.CompanyIdText.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifierArgumentInputViewElement = null;
                    identifierArgumentInputViewElement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompanyIdText);
                    identifierArgumentInputViewElement.Name = "txtCompanyIdText";
                     
                    this.Model.CompanyIdText.NodeId = identifierArgumentInputViewElement;
                }
            }
        }
        
        /// <summary>
        /// Initializes a new element to display: btnCompanyIdButton
        /// </summary>
        public virtual void InitializeCompanyIdButtonElement()
        {
            // The guard creates the button only once, parented to the lookup; the button gets no
            // Text in this method.
            if (this._btnCompanyIdButton == null)
            {

                this._btnCompanyIdButton = new MVCViewButton(null) 
                {
                    Controller = this, 
                    Id = "btnCompanyIdButton",
                    ParentElement = this._lkpCompanyId,
                };             

                // Text is not assigned here, so this branch depends on what the button holds after
                // construction. Each format value becomes an entry with an empty Key, and an unset
                // value becomes an empty string. For example, values "5" and unset give two
                // entries with Value "5" and "". The list is serialized into data-sentencevalues.
                if (this._btnCompanyIdButton.Text is StringFormatValueWrapper)
                {
                    List<object> htmlSentenceValuesAttributebtnCompanyIdButton = new List<object>();
                    var formatValueWrapperArgumentbtnCompanyIdButton = this._btnCompanyIdButton.Text as StringFormatValueWrapper;
                    foreach (var valueArgument in formatValueWrapperArgumentbtnCompanyIdButton.Values)
                    {
                        htmlSentenceValuesAttributebtnCompanyIdButton.Add(new
                                                              {
                                                                  Key = string.Empty,
                                                                  Value = valueArgument.HasValue ? valueArgument.Value : string.Empty
                                                              });
                    }

                    this._btnCompanyIdButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(htmlSentenceValuesAttributebtnCompanyIdButton);
                }
                
				    // A click opens the Single action of CompanySearchView in the Companies area
				    // as a resizable, scrollable popup. The callback URL is built from this
				    // model's key, this area, this controller and OnCompanySelected.
				    this._btnCompanyIdButton.OnClick.Add(
				     new MVCViewElementOpenPopupViewTrigger()
							     {
                                     AreaName = "Companies",
									 ControllerName = @"CompanySearchView",
									 ActionName = "Single",
									 ShowScrollBars = true,					 	
									 PopupResizable = true,					 					 
						             CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,"SkinManagementBulkAction","OnCompanySelected",false)
							     });
                
                // The configuration lookup uses the key CompanySearchView.Single, the same
                // controller and action that the popup opens.
                this.GetServiceActionConfiguration(new string[] { @"CompanySearchView.Single"}, this._btnCompanyIdButton);
            }
        }
        
        /// <summary>
        /// Builds the span that shows one autocomplete item's company name. The Id ends with the
        /// row index, so row 0 gets lkpCompanyId_acplAutoComplete1_spnItemCompanyName_0 and each
        /// row's span is distinct.
        /// </summary>
        public virtual MVCViewSpan InitializeCompanyIdAutoComplete1ItemCompanyNameElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
        {
            // Text is null when the item, or its Value node, has no value; ValueNode is a lambda
            // over the same item.
            MVCViewSpan lkpCompanyId_acplAutoComplete1_spnItemCompanyName = new MVCViewSpan(null)
                                                                                {
                                                                                    Controller = this,
                                                                                    Id = String.Format("lkpCompanyId_acplAutoComplete1_spnItemCompanyName_{0}", rowIdxAutoComplete1),
                                                                                    ValueNode = () => item.Value.Value,
                                                                                    ParentElement = parent,
                                                                                    Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
                                                                                };
            
            // This mirrors the button's handling: a formatted text's values are written into
            // data-sentencevalues, with unset values as empty strings.
            if (lkpCompanyId_acplAutoComplete1_spnItemCompanyName.Text is StringFormatValueWrapper)
            {
            List<object> htmlSentenceValuesAttribute = new List<object>();
            var formatValueWrapperArgument = lkpCompanyId_acplAutoComplete1_spnItemCompanyName.Text as StringFormatValueWrapper;
            foreach(var valueArgument in formatValueWrapperArgument.Values)
            {
                htmlSentenceValuesAttribute.Add(new { Key = string.Empty, Value = valueArgument.HasValue ? valueArgument.Value : string.Empty });
            }

            lkpCompanyId_acplAutoComplete1_spnItemCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(htmlSentenceValuesAttribute);
            }
             
            // Only an enabled value node gets an identifier, and its Name equals the span's Id, so
            // each row's node maps to its own span.
            if (item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifierArgument = null;
                identifierArgument = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Value);
                identifierArgument.Name = String.Format("lkpCompanyId_acplAutoComplete1_spnItemCompanyName_{0}", rowIdxAutoComplete1);
                 
                item.Value.Value.NodeId = identifierArgument;
            }
        
            // The caller, the row lambda, adds this span to the row's single column.
            return lkpCompanyId_acplAutoComplete1_spnItemCompanyName;
        }
    }
}
