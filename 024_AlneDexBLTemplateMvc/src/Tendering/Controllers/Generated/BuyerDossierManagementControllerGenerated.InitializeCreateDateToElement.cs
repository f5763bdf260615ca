/*
 * Lazily builds three elements of the buyer dossier search form: an end-date box, a state dropdown
 * and the search button. Each Initialize method runs only while its backing field is null, so
 * later calls reuse the first element. The two input methods bind their element to a value in
 * Model.SearchCriteria.Value and attach a node identifier and label to that value; every method
 * stores its element in ViewData under its id. Model.SearchCriteria.Value must be set before the
 * input methods run, since both read it directly.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Diagnostics = System.Diagnostics;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel> {
        
        /// <summary>
        /// Builds the date box for the upper bound of the creation-date filter; the "Create Date
        /// to" text serves as help text, title and node label.
        /// </summary>
        public virtual void InitializeCreateDateToElement() {
            if ((this._dtmbCreateDateTo == null)) {
                StringValueWrapper labelValue = new StringValueWrapper("Create Date to");
                this._dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierManagement.dtmbCreateDateTo");
                this._dtmbCreateDateTo.Controller = this;
                this._dtmbCreateDateTo.Id = "dtmbCreateDateTo";
                this._dtmbCreateDateTo.Name = "dtmbCreateDateTo";
                // The lambda reads CreateDateTo each time it is called, so the element follows the
                // criteria value rather than keeping this snapshot.
                this._dtmbCreateDateTo.ValueNode = (() => {
                            return this.Model.SearchCriteria.Value.CreateDateTo;
                        });
                this._dtmbCreateDateTo.HelpText = labelValue;
                this._dtmbCreateDateTo.Title = labelValue;
                // Value is copied once at creation, unlike ValueNode above.
                this._dtmbCreateDateTo.Value = this.Model.SearchCriteria.Value.CreateDateTo;
                // The validation flag is computed once here from this element and its model path
                // key, then wrapped.
                this._dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCreateDateToNodeId = null;
                dtmbCreateDateToNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
                dtmbCreateDateToNodeId.Name = "dtmbCreateDateTo";
                // Storing the identifier on the criteria value links the model value back to the
                // element name "dtmbCreateDateTo" and its label.
                this.Model.SearchCriteria.Value.CreateDateTo.NodeId = dtmbCreateDateToNodeId;
                dtmbCreateDateToNodeId.Label = new StringValueWrapper("Create Date to");
                // The label's Text shares the node identifier's label wrapper instead of holding a
                // separate copy of the string.
                MVCViewLabel internalLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.dtmbCreateDateTo");
                internalLabel.Id = "CreateDateToLabel";
                internalLabel.Controller = this;
                internalLabel.Text = dtmbCreateDateToNodeId.Label;
                this._dtmbCreateDateTo.AssociatedLabel = internalLabel;
                // The ViewData key matches the element Id, which is how the view finds this
                // element.
                this.ViewData["dtmbCreateDateTo"] = this._dtmbCreateDateTo;
            }
        }
        
        /// <summary>
        /// Builds the state filter dropdown; its help text and title are empty, while the node
        /// label set below reads "State".
        /// </summary>
        public virtual void InitializeBaseStateElement() {
            if ((this._selBaseState == null)) {
                StringValueWrapper labelValue = new StringValueWrapper("");
                this._selBaseState = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierManagement.selBaseState");
                this._selBaseState.Controller = this;
                this._selBaseState.Id = "selBaseState";
                this._selBaseState.Name = "selBaseState";
                this._selBaseState.ValueNode = (() => {
                            return this.Model.SearchCriteria.Value.BaseState;
                        });
                this._selBaseState.HelpText = labelValue;
                this._selBaseState.Title = labelValue;
                this._selBaseState.LoadMSDropdownScript = false;
                this._selBaseState.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                // The options come from Model.BuyerDossierStates.
                BuyerDossierStateValueNodeCollection selBaseState_valueNodeCollection = this.Model.BuyerDossierStates;
                this._selBaseState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BuyerDossierStateValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract>>(selBaseState_valueNodeCollection, (BuyerDossierStateValueNode itemBaseState) => {
                            // Each state becomes an option whose text is its name and whose posted
                            // value is its integer; for a state with underlying value 3 the Value
                            // is "3". An option is selected only when the criteria state has a
                            // value equal to that item, so a null criterion leaves every option
                            // unselected.
                            return new MVCViewOption(("Marketplace.Tendering.BuyerDossierState." + itemBaseState.Value.ToString())) {Text = new StringValueWrapper(itemBaseState.Value.ToString()), Value = new StringValueWrapper(((int)(itemBaseState.Value.Value)).ToString()), Selected = (this.Model.SearchCriteria.Value.BaseState.HasValue && this.Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value))};
                        });
                // Adds the shared state screen-code prefix, used in the option codes above, to
                // IncludedScreenCodes; AddIfNew avoids duplicate entries on repeated builds.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerDossierState");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selBaseState_NodeId = null;
                selBaseState_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BaseState);
                selBaseState_NodeId.Name = "selBaseState";
                this.Model.SearchCriteria.Value.BaseState.NodeId = selBaseState_NodeId;
                selBaseState_NodeId.Label = new StringValueWrapper("State");
                MVCViewLabel internalLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.selBaseState");
                internalLabel.Id = "BaseStateLabel";
                internalLabel.Controller = this;
                internalLabel.Text = selBaseState_NodeId.Label;
                this._selBaseState.AssociatedLabel = internalLabel;
                this.ViewData["selBaseState"] = this._selBaseState;
            }
        }
        
        /// <summary>
        /// Builds the "Search" button that submits the quick search.
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            if ((this._btnGoButton == null)) {
                StringValueWrapper labelValue = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.btnGoButton");
                this._btnGoButton.Controller = this;
                this._btnGoButton.Id = "btnGoButton";
                this._btnGoButton.CssClass = "btn btn-main btn-sm";
                this._btnGoButton.HelpText = labelValue;
                this._btnGoButton.Title = labelValue;
                this._btnGoButton.Text = labelValue;
                // This branch runs only when Text holds a StringFormatValueWrapper; each format
                // value becomes a code/val pair, and a value without content becomes an empty
                // string.
                if ((this._btnGoButton.Text is StringFormatValueWrapper)) {
                    List<object> _btnGoButtonsentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatTextValue = (this._btnGoButton.Text as StringFormatValueWrapper);
                    foreach (StringValueWrapper sentence in stringFormatTextValue.Values) {
                        _btnGoButtonsentenceValues.Add(new {
                                    code = string.Empty, 
                                    val = ((sentence.HasValue ? sentence.Value : string.Empty))
                                });
                    }
                    // The pairs are serialized in a form fit for an HTML attribute so client
                    // script can read them from data-sentencevalues.
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnGoButtonsentenceValues);
                }
                // On click, the form is blocked and posted by Ajax to QuickSearchAjax with the
                // current perspective, the init action, the URI-encoded free-text box and
                // displayAdvancedParams forced to "false". The text box is passed as a lambda, so
                // the field is read only when the lambda is called, not here.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName=AREA_NAME, ControllerName="BuyerDossierManagement", ActionName="QuickSearchAjax", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post, Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name="perspective", Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name="initAction", Value=new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument() {Name="allWords2Search", Value=new MVCViewFormElementArgumentValue() {Element=()=>this._txtAllWords2Search, AddEncodeUri=true}}, new MVCViewArgument() {Name="displayAdvancedParams", Value=new StringValueWrapper("false")}})});
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // Passes the QuickSearchAjax service action key together with the button to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                            "BuyerDossierManagement.QuickSearchAjax"}, this._btnGoButton);
            }
        }
    }
}
