/*
 * Builds the view elements of the award edit screen lazily: a new-preliminary-report button and a
 * final-report button inside the preliminary-report actions div, a breakline and a buyer catalog
 * area inside the classification fieldset, and a catalog fieldset nested in that area. Each
 * Initialize method acts only while its backing field is still null. It configures id, styling,
 * texts and a visibility delegate that reads the Model when evaluated, stores the element in its
 * field and registers it by name through AddViewElementInstance. Parent references are read from
 * fields when an element is built, so a parent must exist before its children are initialized.
 */
using AlneDex.Services.Common.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Helper;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Converters;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
{
    #region public constants
    #endregion //public constants

    #region protected members for elements
    /// <summary>
    /// Parent of both report buttons; each button copies this field's value when it is built, so
    /// the div has to be assigned before either button method runs or the button's ParentElement
    /// stays null.
    /// </summary>
    protected MVCViewDiv _divPRActionsContainer;
    protected MVCViewButton _btnNewPreliminaryReportStep1;
    protected MVCViewButton _btnCreateFinalReportStep1;
    protected MVCViewBreakline _fdsClassification_Selection_FieldSetBrkBreakGridActionsEnd;
    protected MVCViewDiv _divBuyerCatalogArea;
    protected MVCViewFieldSet _fdsBuyerCatalogSection;
    protected MVCViewGrid _grdBuyerCatalogDetails;
    #endregion   //protected   members for elements



    
    #region public methods to return declared elements

    /// <summary>
    /// Runs its body only once, while the field is null, so repeated calls return without
    /// rebuilding or registering the button a second time.
    /// </summary>
    public virtual void InitializeNewPreliminaryReportStep1Element()
    {
        if (_btnNewPreliminaryReportStep1 == null)
        {
            #region generation of value equivalents (custom or from resource) for sentences, that are to be used for texts of Html element

            StringValueWrapper _valueForAttributeBtnNewPreliminaryReportStep1Text = new StringValueWrapper("New Preliminary Report");
            #endregion generation of value equivalents (custom or from resource) for sentences, that are to be used for texts of Html element

            MVCViewButton _newElement = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnNewPreliminaryReportStep1");
            _newElement.Controller = this;
            _newElement.Id = "btnNewPreliminaryReportStep1";
            _newElement.CssClass = "btn btn-secondary btn-sm pull-right";
            // Evaluated when visibility is queried, not here. With the create action enabled and
            // at least one preliminary report, the button shows unless objections are due and the
            // award is outside both editing states. Example: enabled, 2 reports, due date expired,
            // state "Approved" gives false; the same with state "InEdition" gives true; enabled
            // with 0 reports gives false.
            _newElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                Model.IsCreateNewPreliminaryReportActionEnabled.Value == true && Model.PreliminaryReports.HasValue &&
                                                Model.PreliminaryReports.Value.ChildNodesCount > 0
                                                    ? (Model.PreliminaryReportObjectionsDueDateExpired.Value.Value == true &&
                                                       (Model.CurrentAward.Value.State.Value != "InEdition" &&
                                                        Model.CurrentAward.Value.State.Value != "InEditionAfterReceivedObjections"))
                                                       ? false
                                                       : true
                                                    : false
                                                );//end of code for visibility by conditions for element 'btnNewPreliminaryReportStep1'
            _newElement.ParentElement = _divPRActionsContainer;
            // One wrapper instance supplies HelpText, Title and Text, so all three show the same
            // sentence.
            _newElement.HelpText = _valueForAttributeBtnNewPreliminaryReportStep1Text;
            _newElement.Title = _valueForAttributeBtnNewPreliminaryReportStep1Text;
            _newElement.Text = _valueForAttributeBtnNewPreliminaryReportStep1Text;
            _btnNewPreliminaryReportStep1 = _newElement;

            // For format texts, each format argument is written into the data-sentencevalues
            // attribute as a key/value pair. The key is always empty and an unset value becomes an
            // empty string. Example: values "A" and an unset one yield entries with va "A" and va
            // "".
            if (_btnNewPreliminaryReportStep1.Text is StringFormatValueWrapper)//not constant or single string but format string
            {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _sentenceText = _btnNewPreliminaryReportStep1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in _sentenceText.Values)
                {
                    _sentenceValues.Add(new { key = string.Empty, va = item.HasValue ? item.Value : string.Empty });
                }
                _btnNewPreliminaryReportStep1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }


            // Clicking issues an ajax GET to AwardEdit's GoToReportsStep action in this
            // controller's area and blocks the form while the request runs. The final-report
            // button uses the same target.
            MVCViewElementCallActionTrigger actionTrigger_Element_btnNewPreliminaryReportStep1_onClick = new MVCViewElementCallActionTrigger();
            actionTrigger_Element_btnNewPreliminaryReportStep1_onClick.AreaName = AREA_NAME;
            actionTrigger_Element_btnNewPreliminaryReportStep1_onClick.ControllerName = "AwardEdit";
            actionTrigger_Element_btnNewPreliminaryReportStep1_onClick.ActionName = "GoToReportsStep";
            actionTrigger_Element_btnNewPreliminaryReportStep1_onClick.UseAjax = true;
            actionTrigger_Element_btnNewPreliminaryReportStep1_onClick.BlockForm = true;
            actionTrigger_Element_btnNewPreliminaryReportStep1_onClick.Method = System.Web.Mvc.HttpVerbs.Get;
            _btnNewPreliminaryReportStep1.OnClick.Add(actionTrigger_Element_btnNewPreliminaryReportStep1_onClick);

            // Passes the service action name of the click target together with the button, keeping
            // the two lists in step if the trigger's action changes.
            GetServiceActionConfiguration(new List<string> { "AwardEdit.GoToReportsStep" }, _btnNewPreliminaryReportStep1);

            // Registered under a key without the "btn" prefix, which differs from the element's
            // Id.
            AddViewElementInstance("NewPreliminaryReportStep1", _btnNewPreliminaryReportStep1);
        }
    }//End of method 'InitializeNewPreliminaryReportStep1Element'

    /// <summary>
    /// Same construction as the preliminary button, apart from text, CSS class, visibility rule and
    /// registry key. Both buttons call one action, so that action must tell them apart by other
    /// means than its name.
    /// </summary>
    public virtual void InitializeCreateFinalReportStep1Element()
    {
        if (_btnCreateFinalReportStep1 == null)
        {
            #region generation of value equivalents (custom or from resource) for sentences, that are to be used for texts of Html element

            StringValueWrapper _valueForAttributeBtnCreateFinalReportStep1Text = new StringValueWrapper("Final Report");
            #endregion generation of value equivalents (custom or from resource) for sentences, that are to be used for texts of Html element

            MVCViewButton _newElement = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCreateFinalReportStep1");
            _newElement.Controller = this;
            _newElement.Id = "btnCreateFinalReportStep1";
            _newElement.CssClass = "btn btn-main btn-sm pull-right";
            // Shown only when the final-report action is enabled and the award state equals
            // "Approved" exactly; the string comparison is ordinal and case-sensitive, so
            // "approved" hides the button.
            _newElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                Model.IsCreateNewFinalReportActionEnabled.Value.Value == true && Model.CurrentAward.Value.State.Value == "Approved");//end of code for visibility by conditions for element 'btnCreateFinalReportStep1'
            _newElement.ParentElement = _divPRActionsContainer;
            _newElement.HelpText = _valueForAttributeBtnCreateFinalReportStep1Text;
            _newElement.Title = _valueForAttributeBtnCreateFinalReportStep1Text;
            _newElement.Text = _valueForAttributeBtnCreateFinalReportStep1Text;
            _btnCreateFinalReportStep1 = _newElement;

            if (_btnCreateFinalReportStep1.Text is StringFormatValueWrapper)//not constant or single string but format string
            {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _sentenceText = _btnCreateFinalReportStep1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item in _sentenceText.Values)
                {
                    _sentenceValues.Add(new { key = string.Empty, va = item.HasValue ? item.Value : string.Empty });
                }
                _btnCreateFinalReportStep1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }


            MVCViewElementCallActionTrigger actionTrigger_Element_btnCreateFinalReportStep1_onClick = new MVCViewElementCallActionTrigger();
            actionTrigger_Element_btnCreateFinalReportStep1_onClick.AreaName = AREA_NAME;
            actionTrigger_Element_btnCreateFinalReportStep1_onClick.ControllerName = "AwardEdit";
            actionTrigger_Element_btnCreateFinalReportStep1_onClick.ActionName = "GoToReportsStep";
            actionTrigger_Element_btnCreateFinalReportStep1_onClick.UseAjax = true;
            actionTrigger_Element_btnCreateFinalReportStep1_onClick.BlockForm = true;
            actionTrigger_Element_btnCreateFinalReportStep1_onClick.Method = System.Web.Mvc.HttpVerbs.Get;
            _btnCreateFinalReportStep1.OnClick.Add(actionTrigger_Element_btnCreateFinalReportStep1_onClick);

            GetServiceActionConfiguration(new List<string> { "AwardEdit.GoToReportsStep" }, _btnCreateFinalReportStep1);

            AddViewElementInstance("CreateFinalReportStep1", _btnCreateFinalReportStep1);
        }
    }//End of method 'InitializeCreateFinalReportStep1Element'

    /// <summary>
    /// A plain breakline with no sentence code or text, attached to the classification fieldset;
    /// only Id, parent and registration are set.
    /// </summary>
    public virtual void InitializeClassification_Selection_FieldSetBreakGridActionsEndElement()
    {
        if (_fdsClassification_Selection_FieldSetBrkBreakGridActionsEnd == null)
        {
            MVCViewBreakline _newElement = new MVCViewBreakline(null);
            _newElement.Controller = this;
            // The Id keeps the underscore form, while the registry key on the next lines drops
            // "fds" and "brk".
            _newElement.Id = "fdsClassification_Selection_FieldSet_brkBreakGridActionsEnd";
            _newElement.ParentElement = _fdsClassification_Selection_FieldSet;
            _fdsClassification_Selection_FieldSetBrkBreakGridActionsEnd = _newElement;
            AddViewElementInstance("Classification_Selection_FieldSetBreakGridActionsEnd", _fdsClassification_Selection_FieldSetBrkBreakGridActionsEnd);
        }
    }//End of method 'InitializeClassification_Selection_FieldSetBreakGridActionsEndElement'

    /// <summary>
    /// Builds the catalog area and, through its child method, the fieldset chain below it, so this
    /// is the entry point for the whole catalog block.
    /// </summary>
    public virtual void InitializeBuyerCatalogAreaElement()
    {
        if (_divBuyerCatalogArea == null)
        {
            MVCViewDiv _newElement = new MVCViewDiv(null);
            _newElement.Controller = this;
            _newElement.Id = "divBuyerCatalogArea";
            // The area shows only while the current award carries a buyer catalog identifier. The
            // check runs on each evaluation, so a later change to the identifier changes
            // visibility.
            _newElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                Model.CurrentAward.Value.BuyerCatalogUniqueIdentifier.Value != null);//end of code for visibility by conditions for element 'divBuyerCatalogArea'
            _newElement.ParentElement = _fdsClassification_Selection_FieldSet;
            // Stored before the child is built because the section's ParentElement reads this
            // field. With the two steps swapped, the section would get a null parent.
            _divBuyerCatalogArea = _newElement;
            //This statement assures elements are added only once to their parents
            _divBuyerCatalogArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child method is also null-guarded. If the section was built earlier, before this
            // area existed, it is reused here with the parent it had then.
            InitializeBuyerCatalogSectionElement();
            // Added to the collection created just above, so the section appears once under this
            // area even if this method's body ran again after a reset of the field.
            _divBuyerCatalogArea.ChildElements.Add(_fdsBuyerCatalogSection);
            AddViewElementInstance("BuyerCatalogArea", _divBuyerCatalogArea);
        }
    }//End of method 'InitializeBuyerCatalogAreaElement'
    
    public virtual void InitializeBuyerCatalogSectionElement()
    {
        if (_fdsBuyerCatalogSection == null)
        {
            #region generation of value equivalents (custom or from resource) for sentences, that are to be used for texts of Html element

            // The legend text is a fixed string, while the help sentence is referenced separately
            // through SentenceCode below.
            StringValueWrapper _valueForAttributeFdsBuyerCatalogSectionText = new StringValueWrapper("Framework Agreement Catalog");
            #endregion generation of value equivalents (custom or from resource) for sentences, that are to be used for texts of Html element

            MVCViewFieldSet _newElement = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsBuyerCatalogSection");
            _newElement.Controller = this;
            _newElement.Id = "fdsBuyerCatalogSection";
            _newElement.ParentElement = _divBuyerCatalogArea;
            _newElement.HelpText = _valueForAttributeFdsBuyerCatalogSectionText;
            _newElement.Title = _valueForAttributeFdsBuyerCatalogSectionText;
            _newElement.Legend = _valueForAttributeFdsBuyerCatalogSectionText;
    		// Points at a help-text sentence key distinct from the element's own code, which keeps
    		// the screen help apart from the legend.
    		_newElement.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsBuyerCatalogSection.ScreenElementHelpText";
            // Assigned before the grid is built, for the same reason as the area, so the grid can
            // take this fieldset as its parent.
            _fdsBuyerCatalogSection = _newElement;
            //This statement assures elements are added only once to their parents
            _fdsBuyerCatalogSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Builds the grid field if still null; the next line then adds whatever that field
            // holds to this fieldset's children.
            InitializeBuyerCatalogDetailsElement();
            _fdsBuyerCatalogSection.ChildElements.Add(_grdBuyerCatalogDetails);
            // Registered last, after its child is attached, so the registered fieldset already
            // contains the grid.
            AddViewElementInstance("BuyerCatalogSection", _fdsBuyerCatalogSection);
        }
    }//End of method 'InitializeBuyerCatalogSectionElement'
    #endregion //public methods to return declared elements
}//End of class 'AwardEditControllerGenerated'
}
