/*
 * Builds, once per controller instance, the search widget for the relative evaluation scale
 * management page along with its text fields and labels. The widget method creates the widget
 * shell and then calls the per-element initializers. Afterwards it wires the controls those
 * initializers stored in controller fields into the widget's simple-search, top-section and
 * bottom-section slots. Every initializer is guarded by a null check on its field, so repeated
 * calls reuse the existing control instead of rebuilding it. The simple and advanced "all words"
 * boxes both bind to the same search-criteria node.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.HTTP;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements.Widgets;
using Fenlalio.BI.MvcLib.ViewElements.Elements;


#region RelativeEvaluationScaleManagementControllerGenerated

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// This controller should not be modified. Create the RelativeEvaluationScaleManagementController - the modification of that file will be preserved.
    /// </summary>
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        #region InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement

        /// <summary>
        /// Initialzie SearchWidget for the RelativeEvaluationScaleManagement page.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            // The null guard makes this method idempotent: a second call, or a derived override
            // that already populated the field, leaves the existing widget untouched.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
            {
                // One shared empty wrapper serves as the default for both HelpText and Title;
                // Title is replaced with real text further down.
                StringValueWrapper emptyString = new StringValueWrapper("");

                // IsVisible is a delegate, so visibility is re-evaluated from the model each time
                // it is read: the widget shows only while CustomSearchMode holds false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                };

                // These initializers must run before the property assignments below, because those
                // assignments read the fields they populate; calling them later would hand null
                // controls to the widget on first initialization.
                InitializeAllWords2SearchElement();
                InitializeAllWords2SearchAdvancedElement();
                // Name, Description and InputType become the advanced-search bottom-section fields
                // added further down.
                InitializeNameElement();
                InitializeDescriptionElement();
                InitializeInputTypeElement();
                // The Go button serves simple search, while the Search button serves advanced
                // search.
                InitializeGoButtonElement();
                InitializeSearchButtonElement();

                // The collapse and advanced-search links are created here so they can be attached
                // to the widget as toggle controls.
                InitializeCollapseFieldsElement();
                InitializeAdvancedSearchElement();
                // The sentence codes are keys, separate from the literal English Title and section
                // titles set alongside them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Evaluation Scales");
                // Simple search pairs the single all-words box with the Go button; the Enter-key
                // trigger on that box targets the same button.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;

                // The advanced-search link and the collapse link are the controls that switch
                // between the simple and the advanced layout.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");

                // Bottom-section fields are added in display order: Name, then Description, then
                // InputType.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_selInputType);

                // The top-section title is followed by the advanced all-words box, whose label
                // "...all these words" completes the title's phrase.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
                // Only the advanced copy of the all-words box goes in the top section; the simple
                // copy stays in the SimpleSearchField slot.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            }
        }
        #endregion
        #region InitializeAllWords2SearchElement

        /// <summary>
        /// Initializes the "Query field to search in all fields of the document." field for simple search. 
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Reused both when the widget calls this method and on any later direct call; once the
            // field is set, nothing is rebuilt.
            if (_txtAllWords2Search == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("");
                // ValueNode is a delegate that re-reads the criteria node whenever it is invoked,
                // while Value holds the node fetched at construction time.
                _txtAllWords2Search = new MVCViewTextBox("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                //define label                
                MVCViewElementNodeIdentifier labelId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                // The identifier's Name matches the control's Id and Name, linking the label
                // metadata to this text box.
                labelId.Name = "txtAllWords2Search";
                // Assigning NodeId on the shared AllWords2Search node affects the advanced box
                // too; whichever initializer runs last leaves its identifier on the node, and the
                // widget calls the advanced one second.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = labelId;
                labelId.Label = new StringValueWrapper("...all these words");
                // The label takes its text from the identifier's Label wrapper, so the node
                // metadata and the visible label carry the same wrapper.
                MVCViewLabel label = new MVCViewLabel("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = labelId.Label
                };


                // Attaching the label to the control lets the label render together with its
                // field.
                _txtAllWords2Search.AssociatedLabel = label;
                // Publishing the control in ViewData under its Id lets a view fetch it by name.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                // Pressing Enter in this box is routed to the Go button, so the simple search
                // submits without a click.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        #endregion
        #region InitializeAllWords2SearchAdvancedElement

        /// <summary>
        /// Initializes the "Query field to search in all fields of the document." field for advanced search. 
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same guard as the simple box; this control is separate but bound to the same
            // criteria value.
            if (_txtAllWords2SearchAdvanced == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("");
                // Binds to AllWords2Search as the simple box does, so both boxes read and write
                // one shared criteria value.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };

                //define label                
                MVCViewElementNodeIdentifier labelId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                // The distinct Name keeps this identifier apart from the simple box's identifier,
                // even though both are attached to the same node.
                labelId.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = labelId;
                labelId.Label = new StringValueWrapper("...all these words");
                MVCViewLabel label = new MVCViewLabel("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = labelId.Label
                };


                // Unlike the simple box, no Enter-key trigger is added here; advanced search
                // submits through the Search button slot.
                _txtAllWords2SearchAdvanced.AssociatedLabel = label;
                // Stored under its own key so the view can place it separately from the simple
                // box.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        #endregion
        #region InitializeNameElement

        /// <summary>
        /// Initializes the field for entering the name.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Builds the Name criterion, which the widget places first in the advanced bottom
            // section.
            if (_txtName == null)
            {
                StringValueWrapper emptyString = new StringValueWrapper("");
                // MaxLength here is 100, compared with 80 for the two all-words boxes.
                _txtName = new MVCViewTextBox("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };

                //define label                
                MVCViewElementNodeIdentifier labelId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                labelId.Name = "txtName";
                // This node belongs only to Name, so unlike AllWords2Search no other initializer
                // overwrites its identifier.
                Model.SearchCriteria.Value.Name.NodeId = labelId;
                // This label text is what the advanced bottom section shows next to the Name box.
                labelId.Label = new StringValueWrapper("Name");
                MVCViewLabel label = new MVCViewLabel("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = labelId.Label
                };


                // Attaching the label and publishing the control in ViewData follow the same
                // pattern as the other fields, keyed by the control Id "txtName".
                _txtName.AssociatedLabel = label;
                ViewData["txtName"] = _txtName;
            }
        }
        #endregion
    }
}
#endregion
