/*
 * Builds the search panel for evaluation sheet management in the Tendering area: a name text box,
 * two date boxes for a create-date range, and a Search button. Each Initialize method creates its
 * element only once, binds it to a property of Model.SearchCriteria.Value, links that model node
 * to the element name and a label, and publishes the element through ViewData under its Id. The
 * button's click trigger posts an AJAX call to QuickSearchAjax. Model and SearchCriteria.Value
 * must already be set before any Initialize method runs, or the property reads throw.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Holder of the evaluation sheet management controller
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetManagementModel> {
        
        /// <summary>
        /// Shared by the AreaName property and the Search button's trigger, so routing and the
        /// trigger's target area stay the same when this value changes.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        



        

        /// <summary>
        /// Returns the constant instead of a literal so the area used for routing matches the one
        /// the button trigger posts to.
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Hardcoded again in the button trigger's ControllerName, so a rename must change both
        /// places or the AJAX call targets a controller that does not match this one.
        /// </summary>
        public override string ControllerName {
            get {
                return "EvaluationSheetManagement";
            }
        }

        /// <summary>
        /// Safe to call repeatedly: the null check on _txtName makes every call after the first do
        /// nothing, so ViewData keeps the first instance and the model node is not re-linked.
        /// </summary>
        public virtual void InitializeNameElement() {
            if ((_txtName == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper txtNameHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                EvaluationSheetManagementControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtNameLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.EvaluationSheetManagement.txtName");
                txtNameLocal.Controller = this;
                txtNameLocal.Id = "txtName";
                txtNameLocal.Name = "txtName";
                // The lambda reads the model property each time it is invoked, so the element
                // follows later changes to SearchCriteria; the Value assignment below only
                // captures the node present now.
                txtNameLocal.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.Name;
                };
                // HelpText and Title share one wrapper instance, so changing its value changes
                // both; here the text is empty, so the name box has no tooltip.
                txtNameLocal.HelpText = txtNameHelpText;
                txtNameLocal.Title = txtNameHelpText;
                // Copies the current node as the initial value; ValueNode above stays the live
                // link back to the model.
                txtNameLocal.Value = this.Model.SearchCriteria.Value.Name;
                txtNameLocal.MaxLength = 100;
                self._txtName = txtNameLocal;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtNameIdentifier = null;
                // The identifier wraps the model node, and the next lines attach it back to that
                // node as NodeId, so model and view element can each find the other by the name
                // "txtName".
                txtNameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                txtNameIdentifier.Name = "txtName";
                // Overwrites any NodeId the Name node already had, so only the most recently
                // initialized element stays linked to it.
                this.Model.SearchCriteria.Value.Name.NodeId = txtNameIdentifier;
                txtNameIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Name");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.txtName");
                txtNameLabel.Id = "NameLabel";
                txtNameLabel.Controller = this;
                // Uses the same wrapper object as the identifier's Label, so the visible label
                // text and the node's label stay identical ("Evaluation Name"), even though the
                // label Id "NameLabel" differs from the element Id.
                txtNameLabel.Text = @txtNameIdentifier.Label;
                this._txtName.AssociatedLabel = txtNameLabel;
                // The ViewData key equals the element Id; views look the element up by this key,
                // so renaming one without the other leaves the view without the element.
                this.ViewData["txtName"] = _txtName;
            }
        }
        
        /// <summary>
        /// Follows the same create-once pattern as the name box, adding a working-hours validation
        /// flag for the lower bound of the create-date range.
        /// </summary>
        public virtual void InitializeCreateDateFromElement() {
            if ((_dtmbCreateDateFrom == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbCreateDateFromHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date from");
                EvaluationSheetManagementControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbCreateDateFromLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.EvaluationSheetManagement.dtmbCreateDateFrom");
                dtmbCreateDateFromLocal.Controller = this;
                dtmbCreateDateFromLocal.Id = "dtmbCreateDateFrom";
                dtmbCreateDateFromLocal.Name = "dtmbCreateDateFrom";
                // Bound to CreateDateFrom; with the CreateDateTo box it forms the
                // inclusive-or-exclusive range the search receives, and this code does not check
                // that From is before To.
                dtmbCreateDateFromLocal.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.CreateDateFrom;
                };
                dtmbCreateDateFromLocal.HelpText = dtmbCreateDateFromHelpText;
                dtmbCreateDateFromLocal.Title = dtmbCreateDateFromHelpText;
                dtmbCreateDateFromLocal.Value = this.Model.SearchCriteria.Value.CreateDateFrom;
                self._dtmbCreateDateFrom = dtmbCreateDateFromLocal;
                // Must run after the field is assigned, because ValidateWorkingHours receives
                // _dtmbCreateDateFrom itself; the key "Model_SearchCriteria_CreateDateFrom" is the
                // model path of the bound property with dots turned into underscores.
                _dtmbCreateDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCreateDateFromIdentifier = null;
                dtmbCreateDateFromIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateFrom);
                dtmbCreateDateFromIdentifier.Name = "dtmbCreateDateFrom";
                this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = dtmbCreateDateFromIdentifier;
                dtmbCreateDateFromIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date from");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dtmbCreateDateFromLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.dtmbCreateDateFrom");
                dtmbCreateDateFromLabel.Id = "CreateDateFromLabel";
                dtmbCreateDateFromLabel.Controller = this;
                dtmbCreateDateFromLabel.Text = @dtmbCreateDateFromIdentifier.Label;
                this._dtmbCreateDateFrom.AssociatedLabel = dtmbCreateDateFromLabel;
                this.ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        }
        
        /// <summary>
        /// Mirror of InitializeCreateDateFromElement for the upper bound; only the property, Ids,
        /// labels and validation key differ.
        /// </summary>
        public virtual void InitializeCreateDateToElement() {
            if ((_dtmbCreateDateTo == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dtmbCreateDateToHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date to");
                EvaluationSheetManagementControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbCreateDateToLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.EvaluationSheetManagement.dtmbCreateDateTo");
                dtmbCreateDateToLocal.Controller = this;
                dtmbCreateDateToLocal.Id = "dtmbCreateDateTo";
                dtmbCreateDateToLocal.Name = "dtmbCreateDateTo";
                dtmbCreateDateToLocal.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.CreateDateTo;
                };
                dtmbCreateDateToLocal.HelpText = dtmbCreateDateToHelpText;
                dtmbCreateDateToLocal.Title = dtmbCreateDateToHelpText;
                dtmbCreateDateToLocal.Value = this.Model.SearchCriteria.Value.CreateDateTo;
                self._dtmbCreateDateTo = dtmbCreateDateToLocal;
                // Same ordering rule as for the From box: the field must be set before it is
                // passed to ValidateWorkingHours.
                _dtmbCreateDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCreateDateToIdentifier = null;
                dtmbCreateDateToIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo);
                dtmbCreateDateToIdentifier.Name = "dtmbCreateDateTo";
                this.Model.SearchCriteria.Value.CreateDateTo.NodeId = dtmbCreateDateToIdentifier;
                dtmbCreateDateToIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create Date to");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel dtmbCreateDateToLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationSheetManagement.dtmbCreateDateTo");
                dtmbCreateDateToLabel.Id = "CreateDateToLabel";
                dtmbCreateDateToLabel.Controller = this;
                dtmbCreateDateToLabel.Text = @dtmbCreateDateToIdentifier.Label;
                this._dtmbCreateDateTo.AssociatedLabel = dtmbCreateDateToLabel;
                this.ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }
        }

        /// <summary>
        /// The null guard matters most here: without it, each call would add another
        /// QuickSearchAjax trigger to the same OnClick collection, and one click would fire several
        /// searches.
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            if ((_btnGoButton == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnGoButtonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
                EvaluationSheetManagementControllerGenerated self = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnGoButtonLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.EvaluationSheetManagement.btnGoButton");
                btnGoButtonLocal.Controller = this;
                btnGoButtonLocal.Id = "btnGoButton";
                btnGoButtonLocal.CssClass = "btn btn-main btn-sm";
                btnGoButtonLocal.HelpText = btnGoButtonHelpText;
                btnGoButtonLocal.Title = btnGoButtonHelpText;
                btnGoButtonLocal.Text = btnGoButtonHelpText;
                self._btnGoButton = btnGoButtonLocal;
                // Only a format wrapper carries sentence values; each value becomes a pair with an
                // empty key and the value text (an unset value becomes an empty string), and the
                // list is serialized into a data-sentencevalues attribute. For example, values "A"
                // and unset become ("", "A") and ("", "").
                if ((_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> resources = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sbtmp = (_btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in sbtmp.Values) {
                        resources.Add(new NProperty<string, string>(string.Empty, (val.HasValue ? val.Value : string.Empty)));
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resources);
                }
                // Keeps a reference to the button's existing OnClick collection, so the trigger is
                // appended to it and does not replace triggers already there.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClickViewElementTriggerCollection = this._btnGoButton.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callEvaluationSheetManagementQuickSearchAjax = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                callEvaluationSheetManagementQuickSearchAjax.AreaName = AREA_NAME;
                callEvaluationSheetManagementQuickSearchAjax.ControllerName = "EvaluationSheetManagement";
                callEvaluationSheetManagementQuickSearchAjax.ActionName = "QuickSearchAjax";
                // Sends the request by AJAX as an HTTP POST and sets BlockForm, so the form is
                // blocked while the request runs.
                callEvaluationSheetManagementQuickSearchAjax.UseAjax = true;
                callEvaluationSheetManagementQuickSearchAjax.BlockForm = true;
                callEvaluationSheetManagementQuickSearchAjax.Method = System.Web.Mvc.HttpVerbs.Post;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callEvaluationSheetManagementQuickSearchAjaxTriggerLocal = callEvaluationSheetManagementQuickSearchAjax;
                // The alias above refers to the same trigger object, so these arguments set after
                // the alias was taken still reach the instance added to OnClick.
                callEvaluationSheetManagementQuickSearchAjax.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Perspective and initAction are converted to strings now,
                                    // when the button is built, so later changes to the model are
                                    // not sent; a null value would throw on ToString.
                                    // docUniqueIdentifier is passed as the model's own wrapper.
                                    Name = "perspective", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(this.Model.CurrentPerspective)).ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((object)(this.Model.InitAction)).ToString())}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "docUniqueIdentifier", 
                                    Value = this.Model.DocUniqueIdentifier}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "allWords2Search", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => {
                                                // The lambda defers reading _txtAllWords2Search
                                                // until the trigger is evaluated, so that element
                                                // may be initialized after this button; its value is
                                                // URI-encoded before sending. displayAdvancedParams
                                                // is always sent as "false".
                                                return this._txtAllWords2Search;
                                            }, 
                                            AddEncodeUri = true}}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "displayAdvancedParams", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")}});
                // Added only after the arguments are set, so the trigger in the collection is
                // complete from the start.
                onClickViewElementTriggerCollection.Add(callEvaluationSheetManagementQuickSearchAjaxTriggerLocal);
                this.ViewData["btnGoButton"] = _btnGoButton;
                // Passes the action key "EvaluationSheetManagement.QuickSearchAjax", built from
                // controller and action names, together with the button, so the button is
                // configured for the service action it calls; this runs after the button is stored
                // in ViewData.
                this.GetServiceActionConfiguration(new string[] {
                            "EvaluationSheetManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }
    }
}
