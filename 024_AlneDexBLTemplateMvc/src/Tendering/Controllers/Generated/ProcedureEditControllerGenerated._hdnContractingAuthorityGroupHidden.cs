/*
 * Builds the contracting authority group lookup for the procedure edit view. The lookup is bound
 * to the group name, and it is made of three parts: a hidden field bound to the current dossier's
 * managing authority group id, a text box, and a button that opens a modal selection view.
 * InitializeContractingAuthorityGroupElement creates the lookup first and then calls the three
 * child initializers, each of which sets the lookup as its parent. Every initializer is guarded by
 * a null check, so repeated calls reuse the existing instance. Each element is registered through
 * AddViewElementInstance under its own key.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Hidden part of the lookup, bound to the dossier's managing authority group id; it is
        /// created by InitializeContractingAuthorityGroupHiddenElement.
        /// </summary>
        protected MVCViewHidden _hdnContractingAuthorityGroupHidden;

        /// <summary>
        /// Text part of the lookup, bound to the model's group name; its current value is sent as
        /// the inputText argument of the bind trigger.
        /// </summary>
        protected MVCViewTextBox _txtContractingAuthorityGroupText;

        /// <summary>
        /// Button part of the lookup; clicking it opens the contracting authority selection modal.
        /// </summary>
        protected MVCViewButton _btnContractingAuthorityGroupButton;

        public virtual void InitializeContractingAuthorityGroupElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing lookup
            // and its children and does not register them again.
            if (_lkpContractingAuthorityGroup == null)
            {
                _lkpContractingAuthorityGroup = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpContractingAuthorityGroup",
                    ValueNode = () => Model.ContractingAuthorityGroupName,
                    ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2
                };
                _lkpContractingAuthorityGroup.Value = Model.ContractingAuthorityGroupName;
                // HiddenValue comes from the same dossier node that the hidden field binds to, so
                // the lookup and its hidden field start with the same id.
                _lkpContractingAuthorityGroup.HiddenValue = Model.CurrentDossier.Value.ManagingAuthorityGroupId;
                _lkpContractingAuthorityGroup.RemoveInputText = true;
                // The child initializers must run after the lookup is assigned above, because each
                // child sets ParentElement to the lookup; run earlier, they would capture a null
                // parent.
                InitializeContractingAuthorityGroupHiddenElement();
                _lkpContractingAuthorityGroup.HiddenField = _hdnContractingAuthorityGroupHidden;
                _lkpContractingAuthorityGroup.HiddenField.Controller = this;
                InitializeContractingAuthorityGroupTextElement();
                _lkpContractingAuthorityGroup.TextField = _txtContractingAuthorityGroupText;
                _lkpContractingAuthorityGroup.TextField.Controller = this;
                InitializeContractingAuthorityGroupButtonElement();
                _lkpContractingAuthorityGroup.OpenViewButton = _btnContractingAuthorityGroupButton;
                _lkpContractingAuthorityGroup.OpenViewButton.Controller = this;
                _lkpContractingAuthorityGroup.AutoComplete.Controller = this;
                // Binding calls the GetDossiers action of the ProcedureEdit controller in this
                // area with an Ajax GET that blocks the form while it runs. It passes the text box
                // value, URI-encoded, as inputText; the element is given as a lambda, so it is
                // looked up when the argument is evaluated.
                _lkpContractingAuthorityGroup.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = nameof(GetDossiers),
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtContractingAuthorityGroupText, AddEncodeUri = true }
                        })
                };

                _lkpContractingAuthorityGroup.DisplayButton = true;
                // Builds one autocomplete row per result item at the given index. Each row has a
                // single column whose data keys hold the item's Id as HiddenValue and its Name as
                // TextValue. The visible span comes from
                // InitializeContractingAuthorityGroupAutoComplete3ItemContractAuthNameElement.
                MVCViewAutoCompleteRowCreator<GetAllGroupCompaniesQueryResultSetModelValueNode> _lkpContractingAuthorityGroupAutoComplete3RowCreator
                    = (rowIdxAutoComplete3, item) =>
                {
                    MVCViewAutoCompleteRow currentrowAutoComplete3 = new MVCViewAutoCompleteRow(_lkpContractingAuthorityGroup.AutoComplete, rowIdxAutoComplete3);
                    MVCViewAutoCompleteColumn autocompleltecolumnAutoComplete3 = new MVCViewAutoCompleteColumn(currentrowAutoComplete3);
                    autocompleltecolumnAutoComplete3.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    autocompleltecolumnAutoComplete3.DataKeyValues.Add("TextValue", item.Value.Name);
                    currentrowAutoComplete3.Columns.Add(autocompleltecolumnAutoComplete3);

                    MVCViewSpan spanAutoComplete3 = InitializeContractingAuthorityGroupAutoComplete3ItemContractAuthNameElement(currentrowAutoComplete3, item, rowIdxAutoComplete3);
                    autocompleltecolumnAutoComplete3.Elements.Add(spanAutoComplete3);

                    return currentrowAutoComplete3;
                };
                // Autocomplete rows are generated from Model.DummyLookupCompanyGroups through the
                // row creator defined above.
                _lkpContractingAuthorityGroup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<GetAllGroupCompaniesQueryResultSetModelValueNode, GetAllGroupCompaniesQueryResultSetModel>
                    (Model.DummyLookupCompanyGroups, _lkpContractingAuthorityGroupAutoComplete3RowCreator);
                // The group name node is tied to the element name txtContractingAuthorityGroupText
                // only when the node exists and is enabled. The text box initializer makes the
                // same assignment, so the result does not depend on which one runs.
                if (!ReferenceEquals(Model.ContractingAuthorityGroupName, null))
                    if (Model.ContractingAuthorityGroupName.IsEnabled)
                        Model.ContractingAuthorityGroupName.NodeId = new MVCViewElementNodeIdentifier(Model.ContractingAuthorityGroupName) { Name = "txtContractingAuthorityGroupText" };

                AddViewElementInstance("ContractingAuthorityGroup", _lkpContractingAuthorityGroup);
            }
        }
        
        /// <summary>
        /// Creates the hidden field once. The lookup must already exist, because the hidden field
        /// takes it as ParentElement.
        /// </summary>
        public virtual void InitializeContractingAuthorityGroupHiddenElement()
        {
            if (_hdnContractingAuthorityGroupHidden == null)
            {
                _hdnContractingAuthorityGroupHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnContractingAuthorityGroupHidden",
                    Name = "hdnContractingAuthorityGroupHidden",
                    ValueNode = () => Model.CurrentDossier.Value.ManagingAuthorityGroupId,
                    ParentElement = _lkpContractingAuthorityGroup
                };
                _hdnContractingAuthorityGroupHidden.Value = Model.CurrentDossier.Value.ManagingAuthorityGroupId;
                // A node id is assigned only when the dossier has a value and its group id node
                // exists and is enabled. The id is named after the text box, not after the hidden
                // field's own name.
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.ManagingAuthorityGroupId, null))
                    if (Model.CurrentDossier.Value.ManagingAuthorityGroupId.IsEnabled)
                        Model.CurrentDossier.Value.ManagingAuthorityGroupId.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ManagingAuthorityGroupId) { Name = "txtContractingAuthorityGroupText" };

                AddViewElementInstance("ContractingAuthorityGroupHidden", _hdnContractingAuthorityGroupHidden);
            }
        }

        public virtual void InitializeContractingAuthorityGroupTextElement()
        {
            if (_txtContractingAuthorityGroupText == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                var __helpAndTitleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtContractingAuthorityGroupText = new MVCViewTextBox("BusinessLine.Tendering.ProcedureEdit.txtContractingAuthorityGroupText")
                {
                    Controller = this,
                    Id = "txtContractingAuthorityGroupText",
                    Name = "txtContractingAuthorityGroupText",
                    ValueNode = () => Model.ContractingAuthorityGroupName,
                    ParentElement = _lkpContractingAuthorityGroup,
                    HelpText = __helpAndTitleText,
                    Title = __helpAndTitleText,
                    Value = Model.ContractingAuthorityGroupName
                };
                // Repeats the node id assignment made in the lookup initializer, so the name node
                // gets its id even when this method is called on its own.
                if (!ReferenceEquals(Model.ContractingAuthorityGroupName, null))
                    if (Model.ContractingAuthorityGroupName.IsEnabled)
                        Model.ContractingAuthorityGroupName.NodeId = new MVCViewElementNodeIdentifier(Model.ContractingAuthorityGroupName) { Name = "txtContractingAuthorityGroupText" };

                AddViewElementInstance("ContractingAuthorityGroupText", _txtContractingAuthorityGroupText);
            }
        }

        public virtual void InitializeContractingAuthorityGroupButtonElement()
        {
            if (_btnContractingAuthorityGroupButton == null)
            {
                _btnContractingAuthorityGroupButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnContractingAuthorityGroupButton",
                    ParentElement = _lkpContractingAuthorityGroup
                };
                // When the button text is a format wrapper, each of its values becomes an object
                // with an empty key. Missing values become empty strings. The list is serialized
                // into the data-sentencevalues attribute.
                if (_btnContractingAuthorityGroupButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = _btnContractingAuthorityGroupButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        values.Add(new { key = "", value = item.HasValue ? item.Value : "" });
                    }
                    _btnContractingAuthorityGroupButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking opens the ContractingAuthorityGroupModal dialog, which hosts the Index
                // action of SelectCompaniesContractingAuthoritySupport. Esc does not close it,
                // ModalClose is enabled, the title is shown, and the iframe scrolls while the
                // outer dialog does not.
                _btnContractingAuthorityGroupButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "ContractingAuthorityGroupModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectCompaniesContractingAuthoritySupport",
                    ActionName = "Index"
                });

                // The button is registered under its own key, in addition to being the lookup's
                // OpenViewButton.
                AddViewElementInstance("ContractingAuthorityGroupButton", _btnContractingAuthorityGroupButton);
            }
        }

    }
}
