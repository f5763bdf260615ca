/*
 * Builds, on demand, the view elements for two search fields of the buyer catalog management
 * screen in the Tendering area: a main category picker made of a hidden value, a text box, a popup
 * button and a span for each suggestion row, and a supplier name lookup with autocomplete. Each
 * initializer reads the model, creates its element only once and keeps it in a protected field for
 * later calls. The main category elements take _lkpMainCategoryCALVALIO as their parent, so that
 * lookup must be built before they run. The supplier initializer builds its hidden, text and
 * button parts in order, links them to the lookup, adds the autocomplete call and row layout, and
 * places the finished lookup in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Types.Query;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controls.TextField;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for Tendering/BuyerCatalogManagementController
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        #region Control fields
        /// <summary>
        /// Used for the callback URL and the autocomplete trigger; AreaName returns its own copy of
        /// the same literal, so changing one does not change the other.
        /// </summary>
        private const String AREA_NAME = "Tendering";

        /// <summary>
        /// MVCViewLookup that contains all view elements for MainCategoryCALVALIOText
        /// </summary>
        protected MVCViewLookup _lkpMainCategoryCALVALIO;

        /// <summary>
        /// MVCViewHidden for MainCategoryCALVALIOHidden that represents the hidden part of the filled MainCategoryCALVALIOText
        /// </summary>
        protected MVCViewHidden _hdnMainCategoryCALVALIOHidden;

        /// <summary>
        /// MVCViewTextBox for MainCategoryCALVALIOText that contains the value of the field
        /// </summary>
        protected MVCViewTextBox _txtMainCategoryCALVALIOText;

        /// <summary>
        /// MVCViewButton for MainCategoryCALVALIOText that is the open button of the MainCategoryCALVALIOText
        /// </summary>
        protected MVCViewButton _btnMainCategoryCALVALIOButton;

        /// <summary>
        /// MVCViewLookup that contains all view elements for SupplierNameText
        /// </summary>
        protected MVCViewLookup _lkpSupplierName;

        /// <summary>
        /// MVCViewHidden for SupplierNameHidden that represents the hidden part of the filled SupplierNameText
        /// </summary>
        protected MVCViewHidden _hdnSupplierNameHidden;

        /// <summary>
        /// MVCViewTextBox for SupplierNameText that contains the value of the field
        /// </summary>
        protected MVCViewTextBox _txtSupplierNameText;

        /// <summary>
        /// MVCViewButton for SupplierNameText that is the open button of the SupplierNameText
        /// </summary>
        protected MVCViewButton _btnSupplierNameButton;

        #endregion

        #region Override

        /// <summary>
        /// Gets the area name of the controller
        /// </summary>
        public override String  AreaName  {  get { return "Tendering";  } }

        /// <summary>
        /// Gets the controller name
        /// </summary>
        public override String  ControllerName  {  get { return "BuyerCatalogManagement";  } }
        #endregion

        #region Elements initializers

        /// <summary>
        /// Initializes the MainCategoryCALVALIOHidden element
        /// </summary>
        public virtual void InitializeMainCategoryCALVALIOHiddenElement()
        {
            // The null guard means repeated calls reuse the first element, so model values are
            // captured only when it is first built.
            if(_hdnMainCategoryCALVALIOHidden == null)
            {
                // ParentElement is read from _lkpMainCategoryCALVALIO when this runs; if the lookup
                // has not been built yet, the parent stays null.
                this._hdnMainCategoryCALVALIOHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnMainCategoryCALVALIOHidden",
                    Name = "hdnMainCategoryCALVALIOHidden",
                    ValueNode = () => Model.SearchCriteria.Value.MainCategoryCALVALIO,
                    ParentElement = this._lkpMainCategoryCALVALIO,                                            
                    Value = Model.SearchCriteria.Value.MainCategoryCALVALIO,
                };
                // A node id is attached only when search criteria exist and the category field is
                // present and enabled; a disabled or missing field gets no node id.
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategoryCALVALIO != null && Model.SearchCriteria.Value.MainCategoryCALVALIO.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MainCategoryCALVALIO);
                    // The hidden value's node is named after the visible text box, so both model
                    // values are identified by txtMainCategoryCALVALIOText.
                    nodeId.Name = "txtMainCategoryCALVALIOText";
                    Model.SearchCriteria.Value.MainCategoryCALVALIO.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the MainCategoryCALVALIOText element
        /// </summary>
        public virtual void InitializeMainCategoryCALVALIOTextElement()
        {
            // One wrapper instance serves as both HelpText and Title, so anything that changes it
            // changes both.
            StringValueWrapper helpText = new StringValueWrapper(String.Empty);
            if(_txtMainCategoryCALVALIOText == null)
            {
                this._txtMainCategoryCALVALIOText = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtMainCategoryCALVALIOText")
                {
                    Controller = this,
                    Id = "txtMainCategoryCALVALIOText",
                    Name = "txtMainCategoryCALVALIOText",
                    ValueNode = () => Model.MainCategoryCALVALIOText,                      
                    ParentElement = this._lkpMainCategoryCALVALIO,                    
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.MainCategoryCALVALIOText,
                };
                // As with the hidden element, a node id is assigned only to an enabled text value.
                if(Model.MainCategoryCALVALIOText != null && Model.MainCategoryCALVALIOText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.MainCategoryCALVALIOText);
                    nodeId.Name = "txtMainCategoryCALVALIOText";
                    Model.MainCategoryCALVALIOText.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the MainCategoryCALVALIOButton element
        /// </summary>
        public virtual void InitializeMainCategoryCALVALIOButtonElement()
        {
            if(_btnMainCategoryCALVALIOButton == null)
            {
                this._btnMainCategoryCALVALIOButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnMainCategoryCALVALIOButton",                    
                    ParentElement = this._lkpMainCategoryCALVALIO,
                };
                // Placeholder values are written to an attribute only when the button text is a
                // format wrapper; any other text type leaves the button without
                // data-sentencevalues.
                if(_btnMainCategoryCALVALIOButton.Text is StringFormatValueWrapper stringFormatWrapper)
                {
                    List<Object> listValues = new List<object>();
                    foreach(IValueWrapper<string> x in stringFormatWrapper.Values)
                    {
                        // Every entry gets an empty name, and a value that is not set becomes an
                        // empty string; for example values "A" and an unset one serialize as
                        // [{name:"",value:"A"},{name:"",value:""}].
                        listValues.Add(new { name = String.Empty, value = x.HasValue ? x.Value : String.Empty });
                    }
                    // The list is serialized in a form fit for an HTML attribute so the page
                    // script can read the sentence values.
                    _btnMainCategoryCALVALIOButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // The popup shows the category tree and, after a choice, calls back
                // MainCategoryCALVALIOSingleSelected on this controller.
                _btnMainCategoryCALVALIOButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger 
                {
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {            
                        new MVCViewArgument()
                        {
                            // CALVALIO restricts the tree to that category type and is also passed
                            // back in the callback so the handler knows which field was filled.
                            Name = "categTypeCode",
                            Value = new StringValueWrapper("CALVALIO")
                        },
                        new MVCViewArgument()
                        {
                            Name = "categSelectionRule",
                            Value = new StringValueWrapper("1")
                        },
                        new MVCViewArgument()
                        {
                            Name = "extraCallBackArgument",
                            Value = new StringValueWrapper("CALVALIO")
                        },
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagement", "MainCategoryCALVALIOSingleSelected"),
                });
                // Runs only when the button is first created, after its popup trigger has been
                // added, and passes the popup action's key with the button.
                base.GetServiceActionConfiguration(new[] { "CategoryTreeView.Index" }, this._btnMainCategoryCALVALIOButton);    
            }
        }

        /// <summary>
        /// Initializes the MainCategoryCALVALIOSpanFriendlyId element
        /// </summary>
        public virtual MVCViewSpan InitializeMainCategoryCALVALIOSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, Int32 rowIdxMainCategoryCALVALIOAutoComplete)
        {
            // The row index goes into the id so each suggestion row gets its own span id, for
            // example index 3 gives spnMainCategoryCALVALIOSpanFriendlyId_3.
            MVCViewSpan lookupComponent = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnMainCategoryCALVALIOSpanFriendlyId_{0}", rowIdxMainCategoryCALVALIOAutoComplete),
                ParentElement = parent,
            };                              
            // The span gets text only when both the item and its inner value are set; otherwise
            // Text is null, and the format wrapper check below is skipped.
            lookupComponent.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
            if(lookupComponent.Text is StringFormatValueWrapper stringFormatWrapper)
            {
                List<Object> listValues = new List<object>();
                foreach(IValueWrapper<string> x in stringFormatWrapper.Values)
                {
                    listValues.Add(new { name = String.Empty, value = x.HasValue ? x.Value : String.Empty });
                }
                // The same serialization as for the button, applied to each suggestion row's span.
                lookupComponent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
            }
            return lookupComponent;
        }

        /// <summary>
        /// Initializes the SupplierName element
        /// </summary>
        public virtual void InitializeSupplierNameElement()
        {
            // The whole lookup, with its parts, trigger, rows and label, is built only on the
            // first call.
            if(_lkpSupplierName == null)
            {
                _lkpSupplierName = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpSupplierName",
                    ValueNode = () => Model.SupplierNameText,
                    Value = Model.SupplierNameText,
                    HiddenValue = Model.SearchCriteria.Value.SupplierName,
                    RemoveInputText = true
                };
                // Each part is initialized just before it is linked, because the initializer is
                // what fills the field that is read on the next line.
                InitializeSupplierNameHiddenElement();
                _lkpSupplierName.HiddenField = _hdnSupplierNameHidden;
                // Controller is set again on each part after linking, so every part refers to this
                // controller however it was created.
                this._lkpSupplierName.HiddenField.Controller = this;
                InitializeSupplierNameTextElement();
                _lkpSupplierName.TextField = _txtSupplierNameText;
                this._lkpSupplierName.TextField.Controller = this;
                InitializeSupplierNameButtonElement();
                _lkpSupplierName.OpenViewButton = _btnSupplierNameButton;
                this._lkpSupplierName.OpenViewButton.Controller = this;
                // AutoComplete is not created here; it is taken from the lookup and only its
                // Controller is set.
                this._lkpSupplierName.AutoComplete.Controller = this;
                // Typing in the lookup sends an ajax GET to SupplierNameAutoCompleteAction, and
                // BlockForm is set for that request.
                _lkpSupplierName.BindTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerCatalogManagement",
                        ActionName = "SupplierNameAutoCompleteAction",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments= new MVCViewArgumentCollection(new[]
                        {               
                            new MVCViewArgument()
                            {
                                // The argument name is the key under which the action receives the
                                // typed text; the element is read through a lambda, so the text
                                // box's current content is sent, URI-encoded.
                                Name = "inputString",                             
                                Value = new MVCViewFormElementArgumentValue()
                                { 
                                    Element = () => _txtSupplierNameText,
                                    AddEncodeUri = true 
                                }
                            },
                        })
                    };
                // Shows the open button alongside the autocomplete input.
                _lkpSupplierName.DisplayButton = true;

                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowCreator = null;
                if(rowCreator == null)
                {
                    // The lambda gets a row index and a datasource item and returns one row with a
                    // single column; for example an item with key 7 and text "Supplier A" gives a
                    // column with HiddenValue 7 and TextValue "Supplier A".
                    rowCreator = (rowIdxSupplierNameAutoComplete, item) =>
                        {
                            MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpSupplierName.AutoComplete, rowIdxSupplierNameAutoComplete, null);
                            MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row, null);
                            // The key becomes the hidden value and the display text the text
                            // value, so choosing a row can fill both parts of the lookup.
                            column.DataKeyValues.Add("HiddenValue", item.Value.Key);                                                                                              
                            column.DataKeyValues.Add("TextValue", item.Value.Value);                                                                                              
                            row.Columns.Add(column);
                            // The row index is passed on so each row's span can get its own id.
                            MVCViewSpan spanFriendlyIdElement = this.InitializeSupplierNameLookupSpanFriendlyIdElement(row, item, rowIdxSupplierNameAutoComplete);
                            column.Elements.Add(spanFriendlyIdElement);                            
                            return row;
                        };
                }
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowsCreator = rowCreator;
                // Rows are created from Model.SupplierNameAutoCompleteDatasource, with the row
                // creator called once for each item.
                _lkpSupplierName.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.SupplierNameAutoCompleteDatasource, rowsCreator);


                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(Model.SupplierNameText);
                // The node id takes the lookup's id, unlike the main category text box, whose node
                // is named after its own text box.
                nodeId.Name = "lkpSupplierName";
                Model.SupplierNameText.NodeId = nodeId;                
                // The same label wrapper is used as the node label and as the label's Text below,
                // so both show one shared value.
                nodeId.Label = new StringValueWrapper("Containing this supplier...");
                MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpSupplierName")
                {
                    Id = "SupplierNameLabel",
                    Controller = this,
                    Text = nodeId.Label                    
                };
                // The label is attached to the lookup, which holds it from here on.
                _lkpSupplierName.AssociatedLabel = label;
                // Storing the lookup in ViewData under its id lets the view find the built element
                // by that key.
                base.ViewData["lkpSupplierName"] = this._lkpSupplierName;                
            }
        }
        #endregion        
    } // Class BuyerCatalogManagementControllerGenerated
} // Namespace
