/*
 * Builds the lookup control for picking a preliminary report template on the award edit view, plus
 * its hidden id field and its text box. The lookup method creates the lookup first. It then calls
 * the hidden, text and button initializers, and the hidden and text elements take the lookup field
 * as their parent, so they must be created after it. Each initializer does nothing when its field
 * is already set. Otherwise it binds its element to a node of Model.PreliminaryReportTemplate and
 * registers the element by name. Typing in the text box triggers an AJAX lookup action, and the
 * autocomplete rows are built from the model's report catalogs.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        public virtual void InitializePreliminaryReportTemplateElement()
        {
            // Row creator for the autocomplete; it starts null, so the branch further down builds
            // it on this call.
            MVCViewAutoCompleteRowCreator<PDocPrintTemplateModelValueNode> refVal3 = null;
            // Because of this guard, repeat calls change nothing: the lookup and its wiring are
            // built once per controller instance.
            if ((_lkpPreliminaryReportTemplate == null))
            {
                // The delegate reads the description node again each time it is called, while
                // Value below captures that node once at construction.
                Func<INode> getDelegate0 = delegate ()
                {
                    return this.Model.PreliminaryReportTemplate.Value.Description;
                };
                Func<System.Nullable<bool>> getDelegate1 = delegate ()
                {
                    // Yields true only when the flag has a value and that inner value equals true;
                    // a missing flag gives false, so the lookup stays hidden.
                    return new System.Nullable<bool>(this.Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.HasValue 
                            && object.Equals(this.Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value.Value, true));
                };
                // The trigger argument gets the text box through this delegate, so the field is
                // read when the argument is evaluated, not when the trigger is built.
                Func<MVCViewElement> getDelegate2 = delegate ()
                {
                    return _txtPreliminaryReportTemplateText;
                };
                // IsEnabled is computed once here from the award's base state. For example,
                // Registered or DebtRegistered gives false and any other state gives true. A later
                // state change does not update it.
                this._lkpPreliminaryReportTemplate = new MVCViewLookup(null) { Controller = this, Id = "lkpPreliminaryReportTemplate", ValueNode = getDelegate0, IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(getDelegate1), IsEnabled = (!object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Registered) 
                            && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.DebtRegistered)), ParentElement = this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2, Value = this.Model.PreliminaryReportTemplate.Value.Description, HiddenValue = this.Model.PreliminaryReportTemplate.Value.Id, RemoveInputText = true };
                // Must come after the lookup is assigned, because the hidden field reads
                // _lkpPreliminaryReportTemplate as its ParentElement during creation.
                this.InitializePreliminaryReportTemplateHiddenElement();
                _lkpPreliminaryReportTemplate.HiddenField = this._hdnPreliminaryReportTemplateHidden;
                this._hdnPreliminaryReportTemplateHidden.Controller = this;
                // Same ordering rule as the hidden field: the text box also takes the lookup as
                // its parent.
                this.InitializePreliminaryReportTemplateTextElement();
                _lkpPreliminaryReportTemplate.TextField = this._txtPreliminaryReportTemplateText;
                this._txtPreliminaryReportTemplateText.Controller = this;
                this.InitializePreliminaryReportTemplateButtonElement();
                _lkpPreliminaryReportTemplate.OpenViewButton = this._btnPreliminaryReportTemplateButton;
                this._btnPreliminaryReportTemplateButton.Controller = this;
                _lkpPreliminaryReportTemplate.AutoComplete.Controller = this;
                // Sends a form-blocking AJAX GET to the LookupPreliminaryReportTemplate action of
                // AwardEdit in this area, passing the text box content URI-encoded as inputText.
                _lkpPreliminaryReportTemplate.BindTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "AwardEdit", ActionName = "LookupPreliminaryReportTemplate", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "inputText", Value = new MVCViewFormElementArgumentValue { Element = getDelegate2, AddEncodeUri = true } } }) };
                _lkpPreliminaryReportTemplate.DisplayButton = true;
                MVCViewAutoCompleteRowCreator<PDocPrintTemplateModelValueNode> refVal5 = refVal3;
                if ((refVal3 == null))
                {
                    // Each row gets a single column. Its HiddenValue and TextValue data keys carry
                    // the item's id and description, the same two values the lookup binds to its
                    // hidden and text fields. The visible part is a span built for that row index.
                    MVCViewAutoCompleteRowCreator<PDocPrintTemplateModelValueNode> getDelegateRes3 = delegate (int rowIdxAutoComplete, PDocPrintTemplateModelValueNode item)
                    {
                        MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpPreliminaryReportTemplate.AutoComplete, rowIdxAutoComplete, null);
                        MVCViewAutoCompleteColumn column = new MVCViewAutoCompleteColumn(row, null);
                        column.DataKeyValues.Add("HiddenValue", item.Value.Id);
                        column.DataKeyValues.Add("TextValue", item.Value.Description);
                        row.Columns.Add(column);
                        MVCViewSpan div = InitializePreliminaryReportTemplateAutoCompleteItemPreliminaryReportTemplateNameElement(row, item, rowIdxAutoComplete);
                        column.Elements.Add(div);
                        return row;
                    };
                    refVal5 = (refVal3 = getDelegateRes3);
                }
                // Rows come from Model.PreliminaryReportCatalogs, one per catalog value node, each
                // passed through the row creator above.
                _lkpPreliminaryReportTemplate.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<PDocPrintTemplateModelValueNode, PDocPrintTemplateModel>(this.Model.PreliminaryReportCatalogs, refVal5);
                // The node id is attached only when a template is present, its description node is
                // non-null and that node is enabled.
                if (((this.Model.PreliminaryReportTemplate.HasValue 
                            && (this.Model.PreliminaryReportTemplate.Value.Description != null) 
                            && this.Model.PreliminaryReportTemplate.Value.Description.IsEnabled) == true))
                {
                    // Identifies the description node by the text box name, which links the model
                    // value to the txtPreliminaryReportTemplateText input.
                    this.Model.PreliminaryReportTemplate.Value.Description.NodeId = new MVCViewElementNodeIdentifier(this.Model.PreliminaryReportTemplate.Value.Description) { Name = "txtPreliminaryReportTemplateText" };
                }
                // Registers the lookup under "PreliminaryReportTemplate"; its hidden and text
                // children registered themselves under their own names earlier in this call.
                this.AddViewElementInstance("PreliminaryReportTemplate", _lkpPreliminaryReportTemplate);
            }
        }

        public virtual void InitializePreliminaryReportTemplateHiddenElement()
        {
            // Returns without change when the hidden field exists, so a parent assigned on an
            // earlier call is kept.
            if ((_hdnPreliminaryReportTemplateHidden == null))
            {
                // Reads the template's id node on demand, unlike Value below, which holds the node
                // taken at construction.
                Func<INode> getDelegate4 = delegate ()
                {
                    return this.Model.PreliminaryReportTemplate.Value.Id;
                };
                // Holds the selected template id; Id and Name use the same string, and the lookup
                // is its parent.
                this._hdnPreliminaryReportTemplateHidden = new MVCViewHidden(null) { Controller = this, Id = "hdnPreliminaryReportTemplateHidden", Name = "hdnPreliminaryReportTemplateHidden", ValueNode = getDelegate4, ParentElement = this._lkpPreliminaryReportTemplate, Value = this.Model.PreliminaryReportTemplate.Value.Id };
                if (((this.Model.PreliminaryReportTemplate.HasValue 
                            && (this.Model.PreliminaryReportTemplate.Value.Id != null) 
                            && this.Model.PreliminaryReportTemplate.Value.Id.IsEnabled) == true))
                {
                    this.Model.PreliminaryReportTemplate.Value.Id.NodeId = new MVCViewElementNodeIdentifier(this.Model.PreliminaryReportTemplate.Value.Id) { Name = "txtPreliminaryReportTemplateText" };
                }
                // Registered as "PreliminaryReportTemplateHidden" before the lookup itself is
                // registered.
                this.AddViewElementInstance("PreliminaryReportTemplateHidden", _hdnPreliminaryReportTemplateHidden);
            }
        }

        public virtual void InitializePreliminaryReportTemplateTextElement()
        {
            // Skips creation when the text box exists, which also keeps repeated lookup
            // initialization from replacing it.
            if ((_txtPreliminaryReportTemplateText == null))
            {
                // One wrapper instance serves as both HelpText and Title of the text box.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpTextVW = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                Func<INode> getDelegate5 = delegate ()
                {
                    return this.Model.PreliminaryReportTemplate.Value.Description;
                };
                // The text box edits the template description node, accepts at most 500 characters
                // and is parented by the lookup.
                this._txtPreliminaryReportTemplateText = new MVCViewTextBox("BusinessLine.Tendering.AwardEdit.txtPreliminaryReportTemplateText") { Controller = this, Id = "txtPreliminaryReportTemplateText", Name = "txtPreliminaryReportTemplateText", ValueNode = getDelegate5, ParentElement = this._lkpPreliminaryReportTemplate, HelpText = HelpTextVW, Title = HelpTextVW, Value = this.Model.PreliminaryReportTemplate.Value.Description, MaxLength = 500 };
                // Same condition as in the lookup method; both write the same NodeId name to the
                // description node.
                if (((this.Model.PreliminaryReportTemplate.HasValue 
                            && (this.Model.PreliminaryReportTemplate.Value.Description != null) 
                            && this.Model.PreliminaryReportTemplate.Value.Description.IsEnabled) == true))
                {
                    this.Model.PreliminaryReportTemplate.Value.Description.NodeId = new MVCViewElementNodeIdentifier(this.Model.PreliminaryReportTemplate.Value.Description) { Name = "txtPreliminaryReportTemplateText" };
                }
                // Registered as "PreliminaryReportTemplateText"; the lookup then assigns it as its
                // TextField.
                this.AddViewElementInstance("PreliminaryReportTemplateText", _txtPreliminaryReportTemplateText);
            }
        }
    }
}
