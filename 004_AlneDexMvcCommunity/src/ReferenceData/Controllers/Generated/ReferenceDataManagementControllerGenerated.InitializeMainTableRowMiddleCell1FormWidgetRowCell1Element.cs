/*
 * Builds, once per controller, the search widget cell in the main table's middle row and the form
 * fields it holds. The cell initializer calls the widget initializer, which calls one initializer
 * per field and then wires the resulting fields into the widget's simple, top and bottom sections.
 * Each initializer checks its own field for null first, so repeated or nested calls reuse the
 * element already built. The fields bind to nodes under the model's search criteria, set each
 * node's NodeId, attach a label and publish the element in ViewData under its Id.
 */
using System;
using System.Web.Mvc;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UIFormats;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.ServiceOperations.Requests;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    /// <summary>Encapsulation of the functions associated with the ReferenceDataManagement 
/// form.
/// Warning: Never change this file manually, all changes will be overwritten when the code generation is executed. Instead make your changes in its child. 
/// <description>Manage ReferenceData</description></summary>

    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase <ReferenceDataManagementModel>
    {
        /// <summary>
        /// Creates the cell only if its field is still null, so later calls leave the existing cell
        /// and its children unchanged.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
            // ParentElement reads the row field at this moment, so the row has to be built before
            // this call for the cell to get a non-null parent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell
            {
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                Controller = this,
                CssClass = "SingleTD",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
            };
            // A fresh child collection is created here, and the search widget is its only child.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The widget is built before the Add call on the next line so that the field being
            // added is not null; if it already exists, the existing instance is the one added.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            };
        }
        /// <summary>
        /// Assembles the search widget: it constructs the widget, builds every field and link it
        /// refers to, and then attaches them, so all the assignments below rely on the initializer
        /// calls coming first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                StringValueWrapper strEmptyString = new StringValueWrapper("");

                ReferenceDataManagementControllerGenerated controller = this;
                // IsVisible is a delegate, so it is checked against the model whenever it is read
                // and not only once here; the widget is hidden only when CustomSearchMode is true.
                // Title starts empty and is replaced further down.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget", IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => (base.Model.CustomSearchMode.Value.Value != true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1, HelpText = strEmptyString, Title = strEmptyString};
            // The simple box is built before the advanced one. Both bind to the same
            // AllWords2Search node, so the advanced box's identifier, set second, is the NodeId
            // the node keeps.
            InitializeAllWords2SearchElement();
            InitializeAllWords2SearchAdvancedElement();
            InitializeTypeElement();
            // Both buttons and both links are built here only so they can be attached below. Their
            // initializers are called by name.
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Reference Data Lists");
                // The simple section has one text box and the Go button. The advanced section uses
                // the Search button, with the two links to switch between the modes.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
                // The Type dropdown is the only field in the bottom section. The top section gets
                // the advanced copy of the words box.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selType);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            };
        }
        /// <summary>
        /// Builds the single-line search box. Its value comes from AllWords2Search, and input is
        /// limited to 80 characters.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            if (_txtAllWords2Search == null)
            {
                StringValueWrapper strEmptyString = new StringValueWrapper("");

                ReferenceDataManagementControllerGenerated controller = this;
                _txtAllWords2Search = new MVCViewTextBox("Community.ReferenceData.ReferenceDataManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search, HelpText = strEmptyString, Title = strEmptyString, Value = base.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                // The field was already set by the assignment above, so this line assigns it the
                // same instance again.
                controller._txtAllWords2Search = _txtAllWords2Search;
                MVCViewElementNodeIdentifier identifier = null;
                // The identifier wraps the bound node and becomes that node's NodeId, linking the
                // model value back to the element named txtAllWords2Search. It also carries the
                // label text shared with the visible label.
                identifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                identifier.Name = "txtAllWords2Search";
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
                identifier.Label = new StringValueWrapper("...all these words");
                    // The label's Text is the identifier's Label wrapper, so the label and the
                    // identifier show the same text.
                    MVCViewLabel lblAllWords2SearchLabel = new MVCViewLabel("Community.ReferenceData.ReferenceDataManagement.txtAllWords2Search"){Id = "AllWords2SearchLabel", Controller = this, Text = identifier.Label};
                    _txtAllWords2Search.AssociatedLabel = lblAllWords2SearchLabel;
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
            // Pressing Enter in this box fires the trigger for the Go button. It refers to the
            // button only by Id from GetId, so it does not need the button to be built yet.
            _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            };
        }
        /// <summary>
        /// Builds the advanced copy of the words box, bound to the same node and with the same
        /// 80-character limit. There is no Enter-key trigger, and it gets its own Id, name, label
        /// and ViewData entry.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper strEmptyString = new StringValueWrapper("");

                ReferenceDataManagementControllerGenerated controller = this;
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.ReferenceData.ReferenceDataManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search, HelpText = strEmptyString, Title = strEmptyString, Value = base.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80};
                controller._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search);
                identifier.Name = "txtAllWords2SearchAdvanced";
                // This replaces the NodeId the simple box set on the same node, so after both
                // initializers run, the node points at txtAllWords2SearchAdvanced.
                base.Model.SearchCriteria.Value.AllWords2Search.NodeId = identifier;
                identifier.Label = new StringValueWrapper("...all these words");
                    MVCViewLabel lblAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.ReferenceData.ReferenceDataManagement.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = identifier.Label};
                    _txtAllWords2SearchAdvanced.AssociatedLabel = lblAllWords2SearchAdvancedLabel;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            };
        }
        /// <summary>
        /// Builds the Type dropdown, bound to SearchCriteria.Type and opening upward.
        /// LoadMSDropdownScript is turned off.
        /// </summary>
        public virtual void InitializeTypeElement()
        {
            if (_selType == null)
            {
                StringValueWrapper strEmptyString = new StringValueWrapper("");

                ReferenceDataManagementControllerGenerated controller = this;
                _selType = new MVCViewSelect("Community.ReferenceData.ReferenceDataManagement.selType")
                {
                    Controller = this,
                    Id = "selType",
                    Name = "selType",ValueNode = () => base.Model.SearchCriteria.Value.Type, HelpText = strEmptyString, Title = strEmptyString, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.DropUp};
                MVCViewSelect typeSelect = _selType;
                // The list of options comes from the model's ReferenceDataTypes collection, and
                // the creator below makes one option per node.
                Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNodeCollection typeNodes = base.Model.ReferenceDataTypes;
                MVCViewOptionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNode> optionCreator = new MVCViewOptionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNode>((itemType) =>
                {
                    // For each type, the option's sentence code and visible text use the enum
                    // member's name, while the submitted value is its integer. For example, a
                    // member whose integer is 3 gives Value "3". It is marked selected only when
                    // the criteria Type has a value equal to this item, so an empty Type leaves
                    // every option unselected.
                    return new MVCViewOption("ReferenceData.Core.ReferenceDataType." + itemType.Value.ToString())
                    {
                            Text = new StringValueWrapper(itemType.Value.ToString()),Value = new StringValueWrapper(((int)itemType.Value.Value).ToString()),Selected = base.Model.SearchCriteria.Value.Type.HasValue && (base.Model.SearchCriteria.Value.Type.Value.Equals(itemType.Value))};
                });
                // The collection creator combines the type nodes with the option creator. The
                // second type argument is the nullable enum contract type the options represent.
                typeSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNode, Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>>(typeNodes, optionCreator);
                controller._selType = typeSelect;
            // Adds the ReferenceDataType sentence code set that the option codes above use.
            // AddIfNew keeps repeated calls from adding it twice.
            IncludedScreenCodes.AddIfNew("ReferenceData.Core.ReferenceDataType");
                MVCViewElementNodeIdentifier identifier = null;
                identifier = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Type);
                identifier.Name = "selType";
                // Sets the Type node's NodeId so that node can be linked back to the dropdown by
                // the name selType.
                base.Model.SearchCriteria.Value.Type.NodeId = identifier;
                identifier.Label = new StringValueWrapper("Type");
                    MVCViewLabel lblTypeLabel = new MVCViewLabel("Community.ReferenceData.ReferenceDataManagement.selType"){Id = "TypeLabel", Controller = this, Text = identifier.Label};
                    _selType.AssociatedLabel = lblTypeLabel;
                // Publishes the dropdown in ViewData under its Id, as the two text box
                // initializers do.
                ViewData["selType"] = _selType;
            };
        }
    }
}
