/*
 * Builds the contracting-authority-group lookup for the first buyer dossier step as a composite
 * view element: a hidden field holding the group id, a text box showing the group name, and a
 * button that opens a company-selection modal. The lookup initializer creates and stores the
 * lookup first, then calls the three child initializers, which read it as their parent, and wires
 * each child back into it. Typed text goes to this controller's GetDossiers action by AJAX, while
 * suggestion rows are built from Model.CompanyGroups. Every initializer checks its field for null
 * first, so repeated calls reuse the instance and register it only once.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        public virtual void InitializeContractingAuthorityGroupElement()
        {
            if (_lkpContractingAuthorityGroup == null)
            {
                // The lookup is assigned to its field before any child is initialized, because
                // each child initializer reads _lkpContractingAuthorityGroup as its ParentElement;
                // called on its own before this point, a child would get a null parent.
                _lkpContractingAuthorityGroup = new MVCViewLookup() { Controller = this, Id = "lkpContractingAuthorityGroup", ValueNode = () => Model.ContractingAuthorityGroupName, ParentElement = _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2, Value = Model.ContractingAuthorityGroupName, HiddenValue = Model.CurrentDossier.Value.ManagingAuthorityGroupId, RemoveInputText = true };
                InitializeContractingAuthorityGroupHiddenElement();
                // Each child gets its controller set again after being attached, so that the
                // instance reached through the lookup property also points back to this
                // controller.
                _lkpContractingAuthorityGroup.HiddenField = _hdnContractingAuthorityGroupHidden; _lkpContractingAuthorityGroup.HiddenField.Controller = this;
                InitializeContractingAuthorityGroupTextElement();
                _lkpContractingAuthorityGroup.TextField = _txtContractingAuthorityGroupText; _lkpContractingAuthorityGroup.TextField.Controller = this;
                InitializeContractingAuthorityGroupButtonElement();
                _lkpContractingAuthorityGroup.OpenViewButton = _btnContractingAuthorityGroupButton; _lkpContractingAuthorityGroup.OpenViewButton.Controller = this;
                // The autocomplete object is reached through the lookup without being created
                // here, so only its controller reference is set.
                _lkpContractingAuthorityGroup.AutoComplete.Controller = this;
                // The typed text is read from the text box when the trigger fires and is
                // URI-encoded, so characters such as spaces or ampersands stay inside the single
                // inputText query argument of the GET request; BlockForm keeps the form blocked
                // while the AJAX call runs.
                _lkpContractingAuthorityGroup.BindTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "BuyerDossierEditFirstStep", ActionName = "GetDossiers", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "inputText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtContractingAuthorityGroupText, AddEncodeUri = true } }) };
                _lkpContractingAuthorityGroup.DisplayButton = true;
                // The row factory gets a row index and one result item, and yields a row with a
                // single column whose data keys carry the item's Id as HiddenValue and its Name as
                // TextValue; choosing a suggestion fills the hidden field and the text box from
                // those two keys.
                var rowCreatorAutoComplete3 = new MVCViewAutoCompleteRowCreator<GetAllGroupCompaniesQueryResultSetModelValueNode>(( rowIdxAutoComplete3,  item) =>
                {
                    var row = new MVCViewAutoCompleteRow(_lkpContractingAuthorityGroup.AutoComplete, rowIdxAutoComplete3);
                    var columnItemAutoComplete3 = new MVCViewAutoCompleteColumn(row);
                    columnItemAutoComplete3.DataKeyValues.Add( "HiddenValue", item.Value.Id);
                    columnItemAutoComplete3.DataKeyValues.Add ( "TextValue", item.Value.Name );
                    row.Columns.Add(columnItemAutoComplete3);
                    // The column's visible content is a per-row element built from the row, the
                    // item and the row index.
                    var elementContractAuthName =InitializeContractingAuthorityGroupAutoComplete3ItemContractAuthNameElement(row, item, rowIdxAutoComplete3);
                    columnItemAutoComplete3.Elements.Add ( elementContractAuthName );
                    return row;
                });
                // Suggestion rows are produced by applying the row factory to the items of
                // Model.CompanyGroups.
                _lkpContractingAuthorityGroup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<GetAllGroupCompaniesQueryResultSetModelValueNode,GetAllGroupCompaniesQueryResultSetModel>(Model.CompanyGroups, rowCreatorAutoComplete3);
                // The group-name node is only tagged when it exists and is enabled; its identifier
                // uses the text box name, tying that model node to the visible input.
                if ( Model.ContractingAuthorityGroupName != null && Model.ContractingAuthorityGroupName.IsEnabled ) {
                    var nodeIdContractingAuthorityGroupName = new MVCViewElementNodeIdentifier (Model.ContractingAuthorityGroupName ) { Name = "txtContractingAuthorityGroupText" };
                    Model.ContractingAuthorityGroupName.NodeId = nodeIdContractingAuthorityGroupName;
                }
                // Registered under a logical key separate from its HTML id, here
                // ContractingAuthorityGroup versus lkpContractingAuthorityGroup.
                AddViewElementInstance("ContractingAuthorityGroup", _lkpContractingAuthorityGroup);
            }
        }

        public virtual void InitializeContractingAuthorityGroupHiddenElement()
        {
            if (_hdnContractingAuthorityGroupHidden == null)
            {
                // Name is set alongside Id so the group id is posted with the form under
                // hdnContractingAuthorityGroupHidden.
                _hdnContractingAuthorityGroupHidden = new MVCViewHidden() { Controller = this,
                                                                               Id = "hdnContractingAuthorityGroupHidden", 
                                                                              Name = "hdnContractingAuthorityGroupHidden", ValueNode = () => Model.CurrentDossier.Value.ManagingAuthorityGroupId , ParentElement = _lkpContractingAuthorityGroup, Value = Model.CurrentDossier.Value.ManagingAuthorityGroupId };
                
                // HasValue is checked before the group-id node is touched, so a dossier with no
                // value skips the tagging.
                if ( Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ManagingAuthorityGroupId !=null && Model.CurrentDossier.Value.ManagingAuthorityGroupId.IsEnabled ) {
                    // The group-id node is identified by the text box name, not the hidden field
                    // name, so both the id node and the name node map to
                    // txtContractingAuthorityGroupText.
                    var nodeIdManagingAuthorityGroupId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ManagingAuthorityGroupId) { Name = "txtContractingAuthorityGroupText" };
                    Model.CurrentDossier.Value.ManagingAuthorityGroupId.NodeId = nodeIdManagingAuthorityGroupId;
                }
                AddViewElementInstance("ContractingAuthorityGroupHidden", _hdnContractingAuthorityGroupHidden);
            }
        }

        public virtual void InitializeContractingAuthorityGroupTextElement()
        {
            if (_txtContractingAuthorityGroupText == null)
            {
                // One wrapper serves as both help text and title, so the two always show the same
                // tooltip text.
                var helpTooltipContractingAuthorityGroupText = new StringValueWrapper(@"");
                _txtContractingAuthorityGroupText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtContractingAuthorityGroupText") { Controller = this, Id = "txtContractingAuthorityGroupText",
                                                                              Name = "txtContractingAuthorityGroupText", ValueNode = () => Model.ContractingAuthorityGroupName , ParentElement = _lkpContractingAuthorityGroup, HelpText = helpTooltipContractingAuthorityGroupText, Title = helpTooltipContractingAuthorityGroupText, Value = Model.ContractingAuthorityGroupName };
                
                if ( Model.ContractingAuthorityGroupName != null && Model.ContractingAuthorityGroupName.IsEnabled ) {
                    var nodeIdContractingAuthorityGroupName = new MVCViewElementNodeIdentifier(Model.ContractingAuthorityGroupName) { Name = "txtContractingAuthorityGroupText" };
                    Model.ContractingAuthorityGroupName.NodeId = nodeIdContractingAuthorityGroupName;
                }
                AddViewElementInstance("ContractingAuthorityGroupText", _txtContractingAuthorityGroupText);
            }
        }

        public virtual void InitializeContractingAuthorityGroupButtonElement()
        {
            if (_btnContractingAuthorityGroupButton == null)
            {
                 _btnContractingAuthorityGroupButton = new MVCViewButton() { Controller = this,
                                                                              Id = "btnContractingAuthorityGroupButton", ParentElement = _lkpContractingAuthorityGroup };
                // This block runs only when the new button's Text is a format wrapper; otherwise
                // no data-sentencevalues attribute is written.
                if (_btnContractingAuthorityGroupButton.Text is StringFormatValueWrapper)
                {
                    var tmpValue = new List<object>();
                    var txtVal = (_btnContractingAuthorityGroupButton.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty HelpTooltipUID and its
                    // value, or an empty string when it has none; values "Select" and an unset one
                    // give [{HelpTooltipUID:"",Value:"Select"},{HelpTooltipUID:"",Value:""}].
                    foreach (IValueWrapper<string> item in txtVal.Values)
                    {
                        tmpValue.Add(new { HelpTooltipUID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnContractingAuthorityGroupButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpValue);
                }
                // The button is a second way to choose a group besides typing: it opens the Index
                // action of SelectCompaniesSupport in the modal ContractingAuthorityGroupModal,
                // which the Esc key does not close and whose iframe, not the dialog, scrolls.
                _btnContractingAuthorityGroupButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger {
                                                                                         ModalDialogId = "ContractingAuthorityGroupModal",
                                                                                         ScrollBar = false,
                                                                                         EscClose = false,
                                                                                         ModalClose = true,
                                                                                         ShowTitle = true,
                                                                                         IframeScrollBar = true,
                                                                                         AreaName = AREA_NAME,
                                                                                         ControllerName = "SelectCompaniesSupport",
                                                                                         ActionName = "Index" });

                // Registered last, after its click trigger is attached, so the registered instance
                // already carries the modal behavior.
                AddViewElementInstance("ContractingAuthorityGroupButton", _btnContractingAuthorityGroupButton);
            }
        }
    }
}
