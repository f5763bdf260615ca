/*
 * Builds the buyer catalog picker for the procedure being edited: a lookup control with a hidden
 * field for the catalog id, a text box and an open button, all bound to the OriginBuyerCatalogName
 * and OriginBuyerCatalogId nodes of the current request. Each element is created lazily, once per
 * controller instance, guarded by a null check, and then registered with AddViewElementInstance
 * under a fixed key. Typing sends an Ajax GET to ProcedureEdit/GetBuyerCatalogs, and picking a
 * suggestion sends another to OnBuyerCatalogSelectedAutoComplete. The suggestion rows are built
 * from Model.FoundBuyerCatalogs, and each row carries the catalog Id as its hidden value and the
 * CatalogTitle as its text.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Views;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web;
    using System.Web.Mvc;

    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Table cell that becomes the lookup's ParentElement; the lookup takes whatever this field
        /// holds when it is initialized.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trOriginBuyerCatalogSelectRowTdCell2;
        
        /// <summary>
        /// Null until InitializeOriginBuyerCatalogSelectElement runs; the null check there makes
        /// later calls return without rebuilding or re-registering the lookup.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpOriginBuyerCatalogSelect;
        
        /// <summary>
        /// Holds the selected catalog id and is sent as the "id" argument when a suggestion is
        /// chosen.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnOriginBuyerCatalogSelectHidden;
        
        /// <summary>
        /// Supplies the typed text as "inputText" when loading suggestions and as "name" when a
        /// suggestion is chosen.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOriginBuyerCatalogSelectText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnOriginBuyerCatalogSelectButton;
        
        /// <summary>
        /// Builds the lookup together with its parts. It reads CurrentRequest.Value directly when
        /// assigning Value and HiddenValue, so the request value must be present when it is called.
        /// </summary>
        public virtual void InitializeOriginBuyerCatalogSelectElement()
        {
			// Use InitializeOriginBuyerCatalogSelectHiddenElement to intialize _hdnOriginBuyerCatalogSelectHidden element
			// Use InitializeOriginBuyerCatalogSelectTextElement to intialize _txtOriginBuyerCatalogSelectText element
			// Use InitializeOriginBuyerCatalogSelectButtonElement to intialize _btnOriginBuyerCatalogSelectButton element
			if ((this._lkpOriginBuyerCatalogSelect == null))
			{
				this._lkpOriginBuyerCatalogSelect = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null);
				this._lkpOriginBuyerCatalogSelect.Controller = this;
				this._lkpOriginBuyerCatalogSelect.Id = "lkpOriginBuyerCatalogSelect";
				// The lambda reads the name node each time it is invoked rather than once here, so
				// it follows later changes to CurrentRequest.
				this._lkpOriginBuyerCatalogSelect.ValueNode = () =>
				{
					return this.Model.CurrentRequest.Value.OriginBuyerCatalogName;
				}
				;
				this._lkpOriginBuyerCatalogSelect.CssClass = "Name";
				this._lkpOriginBuyerCatalogSelect.ParentElement = _trOriginBuyerCatalogSelectRowTdCell2;
				// Value and HiddenValue are taken from the nodes at this moment, cast to string
				// wrappers; the name feeds the visible text and the id feeds the hidden part.
				this._lkpOriginBuyerCatalogSelect.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.CurrentRequest.Value.OriginBuyerCatalogName));
				this._lkpOriginBuyerCatalogSelect.HiddenValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.CurrentRequest.Value.OriginBuyerCatalogId));
				this._lkpOriginBuyerCatalogSelect.RemoveInputText = true;
				// The hidden field is built only after the lookup field has been assigned, because
				// its initializer uses the lookup as its ParentElement. Reversing these steps
				// would leave that parent null.
				this.InitializeOriginBuyerCatalogSelectHiddenElement();
				this._lkpOriginBuyerCatalogSelect.HiddenField = this._hdnOriginBuyerCatalogSelectHidden;
				this._lkpOriginBuyerCatalogSelect.HiddenField.Controller = this;
				InitializeOriginBuyerCatalogSelectTextElement();
				this._lkpOriginBuyerCatalogSelect.TextField = this._txtOriginBuyerCatalogSelectText;
				this._lkpOriginBuyerCatalogSelect.TextField.Controller = this;
				this.InitializeOriginBuyerCatalogSelectButtonElement();
				this._lkpOriginBuyerCatalogSelect.OpenViewButton = this._btnOriginBuyerCatalogSelectButton;
				this._lkpOriginBuyerCatalogSelect.OpenViewButton.Controller = this;
				this._lkpOriginBuyerCatalogSelect.AutoComplete.Controller = this;
				// Binding trigger that sends a form-blocking Ajax GET to GetBuyerCatalogs in
				// AREA_NAME, passing the current text box content URI-encoded as "inputText".
				this._lkpOriginBuyerCatalogSelect.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "GetBuyerCatalogs",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "inputText",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                // Resolved when the trigger runs, so the argument
                                                // always refers to the text box the field holds at
                                                // that time.
                                                return this._txtOriginBuyerCatalogSelectText;
                                            }
                                            , AddEncodeUri = true
                                        }
                                }})
                };
				// When a suggestion is selected, OnBuyerCatalogSelectedAutoComplete is called by
				// Ajax GET with the hidden id and the visible name, both URI-encoded.
				this._lkpOriginBuyerCatalogSelect.OnSelectTriggers.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "OnBuyerCatalogSelectedAutoComplete",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The hidden field is the source of the id argument, and it
                                    // holds the HiddenValue of the chosen row.
                                    Name = "id",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                return this._hdnOriginBuyerCatalogSelectHidden;
                                            }
                                            , AddEncodeUri = true
                                        }
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () =>
                                            {
                                                return this._txtOriginBuyerCatalogSelectText;
                                            }
                                            , AddEncodeUri = true
                                        }
                                }})
                });
				this._lkpOriginBuyerCatalogSelect.DisplayButton = true;
				// Row factory invoked per search result with its row index. It builds one row
				// holding one column, whose data keys tell the lookup what to put in each field.
				// For example, an item with Id "C1" and CatalogTitle "Tenders" gives HiddenValue
				// "C1" and TextValue "Tenders".
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode> creator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>(delegate (int rowIdxAutocompleteOriginBuyerCatalogSelect, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode item)
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow autocompleteOriginBuyerCatalogSelectitemRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(this._lkpOriginBuyerCatalogSelect.AutoComplete, rowIdxAutocompleteOriginBuyerCatalogSelect);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn autocompleteOriginBuyerCatalogSelectitemRowColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(autocompleteOriginBuyerCatalogSelectitemRow);
					autocompleteOriginBuyerCatalogSelectitemRowColumn.DataKeyValues.Add("HiddenValue", item.Value.Id);
					autocompleteOriginBuyerCatalogSelectitemRowColumn.DataKeyValues.Add("TextValue", item.Value.CatalogTitle);
					autocompleteOriginBuyerCatalogSelectitemRow.Columns.Add(autocompleteOriginBuyerCatalogSelectitemRowColumn);
					// The visible content of each suggestion is a span produced by a separate
					// initializer, which gets the row, the item and the index.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autocompleteOriginBuyerCatalogSelectitemElement = this.InitializeOriginBuyerCatalogSelectAutocompleteOriginBuyerCatalogSelectitemElement(autocompleteOriginBuyerCatalogSelectitemRow, item, rowIdxAutocompleteOriginBuyerCatalogSelect);
					autocompleteOriginBuyerCatalogSelectitemRowColumn.Elements.Add(autocompleteOriginBuyerCatalogSelectitemElement);
					return autocompleteOriginBuyerCatalogSelectitemRow;
				}
				);
				// Suggestion rows come from Model.FoundBuyerCatalogs, taken from the model when
				// this line runs, with one row per result node passed through the factory above.
				this._lkpOriginBuyerCatalogSelect.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModel>(this.Model.FoundBuyerCatalogs, creator);
				// Only when a request value is present and the name node exists and is enabled is
				// the node given an identifier tying it to the form name
				// "txtOriginBuyerCatalogSelectText"; otherwise the node keeps its NodeId
				// unchanged.
				if (((this.Model.CurrentRequest.HasValue 
							&& (!object.ReferenceEquals(this.Model.CurrentRequest.Value.OriginBuyerCatalogName, null) 
							&& this.Model.CurrentRequest.Value.OriginBuyerCatalogName.IsEnabled))))
				{
					MVCViewElementNodeIdentifier btnOriginBuyerCatalogSelect_Identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.OriginBuyerCatalogName);
					btnOriginBuyerCatalogSelect_Identifier.Name = "txtOriginBuyerCatalogSelectText";
					this.Model.CurrentRequest.Value.OriginBuyerCatalogName.NodeId = btnOriginBuyerCatalogSelect_Identifier;
				}
				// Registered under "OriginBuyerCatalogSelect"; because of the null guard this
				// happens at most once per controller instance.
				this.AddViewElementInstance("OriginBuyerCatalogSelect", this._lkpOriginBuyerCatalogSelect);
			}
        }
        
        /// <summary>
        /// Creates the hidden id field once; the lookup initializer calls it before it assigns
        /// HiddenField.
        /// </summary>
        public virtual void InitializeOriginBuyerCatalogSelectHiddenElement()
        {
			if ((this._hdnOriginBuyerCatalogSelectHidden == null))
			{
				this._hdnOriginBuyerCatalogSelectHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
				this._hdnOriginBuyerCatalogSelectHidden.Controller = this;
				this._hdnOriginBuyerCatalogSelectHidden.Id = "hdnOriginBuyerCatalogSelectHidden";
				this._hdnOriginBuyerCatalogSelectHidden.Name = "hdnOriginBuyerCatalogSelectHidden";
				// Like the lookup, the value node is looked up again from the current request each
				// time it is read.
				this._hdnOriginBuyerCatalogSelectHidden.ValueNode = () =>
				{
					return this.Model.CurrentRequest.Value.OriginBuyerCatalogId;
				}
				;
				// ParentElement is whatever the lookup field holds now, so calling this method on
				// its own before the lookup exists leaves the parent null.
				this._hdnOriginBuyerCatalogSelectHidden.ParentElement = _lkpOriginBuyerCatalogSelect;
				this._hdnOriginBuyerCatalogSelectHidden.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(this.Model.CurrentRequest.Value.OriginBuyerCatalogId));
				// Uses the same guard as the name node: a request value must exist and the id node
				// must be non-null and enabled before a NodeId is assigned.
				if (((this.Model.CurrentRequest.HasValue 
							&& (!object.ReferenceEquals(this.Model.CurrentRequest.Value.OriginBuyerCatalogId, null) 
							&& this.Model.CurrentRequest.Value.OriginBuyerCatalogId.IsEnabled))))
				{
					MVCViewElementNodeIdentifier hdnOriginBuyerCatalogSelectHidden_Identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.OriginBuyerCatalogId);
					// The id node is given the same form name, "txtOriginBuyerCatalogSelectText",
					// as the name node.
					hdnOriginBuyerCatalogSelectHidden_Identifier.Name = "txtOriginBuyerCatalogSelectText";
					this.Model.CurrentRequest.Value.OriginBuyerCatalogId.NodeId = hdnOriginBuyerCatalogSelectHidden_Identifier;
				}
				// Registered under "OriginBuyerCatalogSelectHidden", separately from the lookup's
				// own key.
				this.AddViewElementInstance("OriginBuyerCatalogSelectHidden", this._hdnOriginBuyerCatalogSelectHidden);
			}
        }
    }
}
