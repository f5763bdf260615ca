/*
 * Builds the search widget for the bulk-action user page and the first of its input fields,
 * creating each element only while its backing field is still null so that repeated calls return
 * without change. The widget method creates and stores the widget, then calls every field
 * initializer, and only afterwards attaches the fields it gets back to the simple, top and bottom
 * sections, so the fields must exist before they are wired in. Each text box initializer binds its
 * box to a value in the model's search criteria, gives that value a node identifier and a label,
 * and publishes the box in ViewData under its id.
 */
#pragma warning disable 108

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using AlneDex.Mvc.Community.Users.Controllers;
    using AlneDex.Mvc.Community.Common;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Generated;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Exceptions;

    #endregion


    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the search widget under the main table's form cell and fills its sections from
        /// the fields created by the initializers it calls; a second call does nothing once the
        /// widget field is set.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // One empty wrapper serves as both HelpText and Title here; Title is replaced with
            // fixed text further down, but HelpText keeps this empty value.
            StringValueWrapper WidgetDefaultHelpTextValueWrapper = new StringValueWrapper(""); // Auto-Generated
            // This guard is the only thing that stops the widget and its section lists from being
            // built twice, so the Add calls below run once per widget.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null))
            {
                // Auto-Generated: Assignment
                UserManagementBulkActionControllerGenerated ThisInstance = this;
                // Auto-Generated: Widget
                MVCViewSearchWidget VarMVCViewSearchWidgetBottomSection1 = new MVCViewSearchWidget("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection"); 
                VarMVCViewSearchWidgetBottomSection1.Controller = this;
                // The Id drops the BottomSection suffix that the constructor's key string carries,
                // so the element id and that key differ.
                VarMVCViewSearchWidgetBottomSection1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // Visibility is a delegate, so it is read from the model each time it is asked for
                // rather than fixed now; with CustomSearchMode true the widget is hidden, and with
                // false it is shown.
                VarMVCViewSearchWidgetBottomSection1.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => {
                    return !(Model.CustomSearchMode.Value.Value);
                });
                // The enclosing cell's field is read as it stands at this moment, so that cell has
                // to be initialized before this method runs for the parent link to be set.
                VarMVCViewSearchWidgetBottomSection1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1; // Auto-Generated: Assignment
                VarMVCViewSearchWidgetBottomSection1.HelpText = WidgetDefaultHelpTextValueWrapper;
                VarMVCViewSearchWidgetBottomSection1.Title = WidgetDefaultHelpTextValueWrapper;
                // The widget is stored before the field initializers run, so any call back into
                // this method during their setup sees a non-null field and returns at once.
                ThisInstance._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = VarMVCViewSearchWidgetBottomSection1; // Auto-Generated: Assignment
                // Initialize Elements
                InitializeAllWords2SearchElement();
                // This box and the simple search box both bind to the same AllWords2Search value,
                // so one search term feeds both the simple and the advanced layout.
                InitializeAllWords2SearchAdvancedElement();
                InitializeUserCodeElement();
                InitializeCompleteNameElement();
                InitializeDisplayNameElement();
                InitializeUserNameElement();
                InitializeEmailElement();
                InitializeCreateDateFromElement();
                InitializeCreateDateToElement();
                InitializeJobTitleElement();
                InitializeIdNumberElement();
                InitializePhoneElement();
                InitializeFaxElement();
                InitializeMemberInElement();
                InitializeStateElement();
                InitializeGenderElement();
                InitializeAddressElement();
                InitializeZipCodeElement();
                InitializeProvinceElement();
                InitializeCountryElement();
                InitializeGoButtonElement();
                InitializeSearchButtonElement();
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The title code uses the UserManagement prefix, while the bottom and top section
                // codes below use UserManagementBulkAction.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the shared empty Title wrapper assigned earlier, so only the
                // widget's own title changes and HelpText stays empty.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Users");
                // These assignments read the fields the initializers just filled; calling them
                // afterwards is what keeps null out of these slots when the widget is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // Eighteen fields go into the bottom section in this sequence, from user code
                // through country; none of them is checked for null before being added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtCompleteName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDisplayName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtEmail);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateFrom);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_dtmbCreateDateTo);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtJobTitle);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtIdNumber);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtPhone);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtFax);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_lkpMemberIn);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selState);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selGender);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtAddress);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtZipCode);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtProvince);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selCountry);
                // The top section gets its own title and, next, just one field: the advanced copy
                // of the all-words box, not the simple search box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        /// <summary>
        /// Creates the simple all-words text box, its label and its Enter-key trigger, binding them
        /// to the model's AllWords2Search value; it does nothing if the box already exists.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            StringValueWrapper WidgetDefaultHelpTextValueWrapper = new StringValueWrapper(""); // Auto-Generated
            if ((_txtAllWords2Search == null))
            {
                // Auto-Generated: Assignment
                UserManagementBulkActionControllerGenerated ThisInstance = this;
                // Auto-Generated: ElementCreation
                MVCViewTextBox VarMVCViewTextBoxAllWords2Search2 = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtAllWords2Search");
                VarMVCViewTextBoxAllWords2Search2.Controller = this;
                VarMVCViewTextBoxAllWords2Search2.Id = "txtAllWords2Search";
                VarMVCViewTextBoxAllWords2Search2.Name = "txtAllWords2Search";
                // ValueNode is a lambda and is looked up again on each call, while Value below is
                // read once, when the box is created.
                VarMVCViewTextBoxAllWords2Search2.ValueNode = () => {
                    return Model.SearchCriteria.Value.AllWords2Search;
                };
                VarMVCViewTextBoxAllWords2Search2.HelpText = WidgetDefaultHelpTextValueWrapper;
                VarMVCViewTextBoxAllWords2Search2.Title = WidgetDefaultHelpTextValueWrapper;
                VarMVCViewTextBoxAllWords2Search2.Value = Model.SearchCriteria.Value.AllWords2Search;
                // Input is capped at 80 characters, the same limit the advanced copy of this box
                // uses.
                VarMVCViewTextBoxAllWords2Search2.MaxLength = 80;
                ThisInstance._txtAllWords2Search = VarMVCViewTextBoxAllWords2Search2; // Auto-Generated: Assignment
                // Auto-Generated: Node
                MVCViewElementNodeIdentifier NodeIdentifierTxtAllWords2SearchNode = null;
                // The node identifier wraps the model value, and the next lines name it after the
                // box and store it back on that value as its NodeId.
                NodeIdentifierTxtAllWords2SearchNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                NodeIdentifierTxtAllWords2SearchNode.Name = "txtAllWords2Search";
                // The advanced initializer later sets this same NodeId again; with the widget's
                // call order, the simple box runs first and the advanced one second, so the value
                // ends up pointing at the txtAllWords2SearchAdvanced node.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = NodeIdentifierTxtAllWords2SearchNode;
                // The label text is kept on the node, and the MVCViewLabel below takes that same
                // wrapper as its Text instead of a copy of the string.
                NodeIdentifierTxtAllWords2SearchNode.Label = new StringValueWrapper("...all these words");
                MVCViewLabel LabelTxtAllWords2Search = new MVCViewLabel("Community.Users.UserManagementBulkAction.txtAllWords2Search");
                LabelTxtAllWords2Search.Id = "AllWords2SearchLabel";
                LabelTxtAllWords2Search.Controller = this; // Auto-Generated: Assignment
                LabelTxtAllWords2Search.Text = NodeIdentifierTxtAllWords2SearchNode.Label; // Auto-Generated: Assignment
                _txtAllWords2Search.AssociatedLabel = LabelTxtAllWords2Search; // Auto-Generated: Assignment
                // The ViewData key matches the box's Id and Name, so the box can be looked up
                // under that key.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search; // Auto-Generated: Assignment
                // Auto-Generated: Trigger
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        /// <summary>
        /// Creates the advanced copy of the all-words box in the same way as the simple one,
        /// binding it to the same model value but under its own id, name and ViewData key.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            StringValueWrapper WidgetDefaultHelpTextValueWrapper = new StringValueWrapper(""); // Auto-Generated
            if ((_txtAllWords2SearchAdvanced == null))
            {
                // Auto-Generated: Assignment
                UserManagementBulkActionControllerGenerated ThisInstance = this;
                // Auto-Generated: ElementCreation
                MVCViewTextBox VarMVCViewTextBoxAllWords2SearchAdvanced3 = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtAllWords2SearchAdvanced");
                VarMVCViewTextBoxAllWords2SearchAdvanced3.Controller = this;
                VarMVCViewTextBoxAllWords2SearchAdvanced3.Id = "txtAllWords2SearchAdvanced";
                VarMVCViewTextBoxAllWords2SearchAdvanced3.Name = "txtAllWords2SearchAdvanced";
                VarMVCViewTextBoxAllWords2SearchAdvanced3.ValueNode = () => {
                    return Model.SearchCriteria.Value.AllWords2Search;
                };
                VarMVCViewTextBoxAllWords2SearchAdvanced3.HelpText = WidgetDefaultHelpTextValueWrapper;
                VarMVCViewTextBoxAllWords2SearchAdvanced3.Title = WidgetDefaultHelpTextValueWrapper;
                // Value is read from the same AllWords2Search entry as the simple box, so both
                // boxes start with the same text.
                VarMVCViewTextBoxAllWords2SearchAdvanced3.Value = Model.SearchCriteria.Value.AllWords2Search;
                VarMVCViewTextBoxAllWords2SearchAdvanced3.MaxLength = 80;
                ThisInstance._txtAllWords2SearchAdvanced = VarMVCViewTextBoxAllWords2SearchAdvanced3; // Auto-Generated: Assignment
                // Auto-Generated: Node
                MVCViewElementNodeIdentifier NodeIdentifierTxtAllWords2SearchAdvancedNode = null;
                NodeIdentifierTxtAllWords2SearchAdvancedNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                NodeIdentifierTxtAllWords2SearchAdvancedNode.Name = "txtAllWords2SearchAdvanced";
                // Assigning NodeId here overwrites the node the simple box set earlier, so the
                // model value keeps only this box's identifier.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = NodeIdentifierTxtAllWords2SearchAdvancedNode;
                // The label text is the same as the simple box's label; only the label Id and the
                // sentence key differ.
                NodeIdentifierTxtAllWords2SearchAdvancedNode.Label = new StringValueWrapper("...all these words");
                MVCViewLabel LabelTxtAllWords2SearchAdvanced = new MVCViewLabel("Community.Users.UserManagementBulkAction.txtAllWords2SearchAdvanced");
                LabelTxtAllWords2SearchAdvanced.Id = "AllWords2SearchAdvancedLabel";
                LabelTxtAllWords2SearchAdvanced.Controller = this; // Auto-Generated: Assignment
                LabelTxtAllWords2SearchAdvanced.Text = NodeIdentifierTxtAllWords2SearchAdvancedNode.Label; // Auto-Generated: Assignment
                _txtAllWords2SearchAdvanced.AssociatedLabel = LabelTxtAllWords2SearchAdvanced; // Auto-Generated: Assignment
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced; // Auto-Generated: Assignment
            }
        }
        /// <summary>
        /// Creates the user code text box and its label, binding them to the model's UserCode
        /// criterion; it does nothing if the box already exists.
        /// </summary>
        public virtual void InitializeUserCodeElement()
        {
            StringValueWrapper WidgetDefaultHelpTextValueWrapper = new StringValueWrapper(""); // Auto-Generated
            if ((_txtUserCode == null))
            {
                // Auto-Generated: Assignment
                UserManagementBulkActionControllerGenerated ThisInstance = this;
                // Auto-Generated: ElementCreation
                MVCViewTextBox VarMVCViewTextBoxUserCode4 = new MVCViewTextBox("Community.Users.UserManagementBulkAction.txtUserCode");
                VarMVCViewTextBoxUserCode4.Controller = this;
                VarMVCViewTextBoxUserCode4.Id = "txtUserCode";
                VarMVCViewTextBoxUserCode4.Name = "txtUserCode";
                // As with the other boxes, ValueNode is looked up again on each call, while Value
                // below is read only once, at creation.
                VarMVCViewTextBoxUserCode4.ValueNode = () => {
                    return Model.SearchCriteria.Value.UserCode;
                };
                VarMVCViewTextBoxUserCode4.HelpText = WidgetDefaultHelpTextValueWrapper;
                VarMVCViewTextBoxUserCode4.Title = WidgetDefaultHelpTextValueWrapper;
                VarMVCViewTextBoxUserCode4.Value = Model.SearchCriteria.Value.UserCode;
                // The user code box allows up to 100 characters, compared with 80 for the two
                // all-words boxes.
                VarMVCViewTextBoxUserCode4.MaxLength = 100;
                ThisInstance._txtUserCode = VarMVCViewTextBoxUserCode4; // Auto-Generated: Assignment
                // Auto-Generated: Node
                MVCViewElementNodeIdentifier NodeIdentifierTxtUserCodeNode = null;
                NodeIdentifierTxtUserCodeNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UserCode);
                NodeIdentifierTxtUserCodeNode.Name = "txtUserCode";
                // UserCode gets exactly one node identifier, so, unlike AllWords2Search, nothing
                // else overwrites it here.
                Model.SearchCriteria.Value.UserCode.NodeId = NodeIdentifierTxtUserCodeNode;
                NodeIdentifierTxtUserCodeNode.Label = new StringValueWrapper("User Code");
                // The label's key uses the UserManagement prefix, while the box's own key uses
                // UserManagementBulkAction.
                MVCViewLabel LabelTxtUserCode = new MVCViewLabel("Community.Users.UserManagement.txtUserCode");
                LabelTxtUserCode.Id = "UserCodeLabel";
                LabelTxtUserCode.Controller = this; // Auto-Generated: Assignment
                LabelTxtUserCode.Text = NodeIdentifierTxtUserCodeNode.Label; // Auto-Generated: Assignment
                _txtUserCode.AssociatedLabel = LabelTxtUserCode; // Auto-Generated: Assignment
                // The box is stored under its own id, the same key pattern used by the other text
                // boxes.
                ViewData["txtUserCode"] = _txtUserCode; // Auto-Generated: Assignment
            }
        }
    }
}
