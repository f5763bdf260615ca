/*
 * Builds the request-attestation-documents screen for a tendering procedure and runs its actions.
 * The screen includes lazily created view elements for an "other document" row: a description text
 * box and two disabled phase checkboxes, each in its own table cell. Each Initialize...Element
 * method creates its element only while its field is null, then wires parent and children and
 * registers the element under a key, so repeated calls reuse one instance until CleanElements
 * clears the fields. Index and OtherDocumentsRequiredChanged share one pipeline: prepare the
 * model, check credits, run the before meta action, do the internal work, run the after meta
 * action, and credit the view only when the action succeeded. When model storage is enabled, Index
 * builds a fresh model in a fixed order so that bound arguments are applied before defaults fill
 * any remaining gaps.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataAccessLayer;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Grids.Events;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
    {

        /// <summary>
        /// Creates the description text box inside _tdDummyDocDescription. ParentElement is read
        /// from that field at construction, so if the cell has not been created yet the box gets a
        /// null parent.
        /// </summary>
        public virtual void InitializeDummyDocDescriptionTxtElement()
        {
            if (_txtDummyDocDescriptionTxt == null)
            {
                // The box is editable in every perspective except ViewProcedure. Object.Equals
                // compares the two perspective values rather than references, so an equal boxed
                // value still disables the box.
                _txtDummyDocDescriptionTxt = new MVCViewTextBox("BusinessLine.Tendering.RequestAttestationDocuments.txtDummyDocDescriptionTxtPlaceholder")
                {
                    Controller = this,
                    Id = "txtDummyDocDescriptionTxt",
                    Name = "txtDummyDocDescriptionTxt",
                    CssClass = "Italic Width90",
                    IsEnabled = !Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum.ViewProcedure),
                    ParentElement = _tdDummyDocDescription,
                    PlaceHolder = new StringValueWrapper("Type to Request other document")
                };

                // A click sends an Ajax GET to AddOtherDocument on this controller within
                // AREA_NAME, with BlockForm set.
                _txtDummyDocDescriptionTxt.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "RequestAttestationDocuments",
                    ActionName = "AddOtherDocument",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });

                // The key passed here names the same controller and action as the click trigger
                // above.
                GetServiceActionConfiguration(new string[] { "RequestAttestationDocuments.AddOtherDocument" }, _txtDummyDocDescriptionTxt);

                // This call sits inside the null check, so the element is registered under
                // "DummyDocDescriptionTxt" only when it is first created and never again until
                // CleanElements resets the field.
                AddViewElementInstance("DummyDocDescriptionTxt", _txtDummyDocDescriptionTxt);
            }
        }

        /// <summary>
        /// Creates the contract-phase cell under _trDummyDoc and fills it with its checkbox; a
        /// second call returns without changes while the cell field is set.
        /// </summary>
        public virtual void InitializeDummyDocContractPhaseElement()
        {
            if (_tdDummyDocContractPhase == null)
            {
                _tdDummyDocContractPhase = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdDummyDocContractPhase",
                    CssClass = "PaddingBottom5 PaddingTop5",
                    ParentElement = _trDummyDoc
                };

                // Each newly created cell gets its own empty child collection, and the checkbox
                // below is its only child.
                _tdDummyDocContractPhase.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell field is assigned before this call, so the checkbox takes this cell as
                // its ParentElement. Calling the checkbox initializer on its own first would leave
                // that parent null, and this call would then keep the existing checkbox.
                InitializeDummyDocContractPhaseCBElement();
                _tdDummyDocContractPhase.ChildElements.Add(_chkDummyDocContractPhaseCB);

                AddViewElementInstance("DummyDocContractPhase", _tdDummyDocContractPhase);
            }
        }

        /// <summary>
        /// The checkbox is created with IsEnabled false, so it only displays the contract-phase
        /// state and cannot be toggled.
        /// </summary>
        public virtual void InitializeDummyDocContractPhaseCBElement()
        {
            if (_chkDummyDocContractPhaseCB == null)
            {
                // One wrapper instance is used for both HelpText and Title, so both show the same
                // text.
                StringValueWrapper datasheetToolTip = new StringValueWrapper("");

                _chkDummyDocContractPhaseCB = new MVCViewCheckBox("BusinessLine.Tendering.RequestAttestationDocuments.chkDummyDocContractPhaseCB")
                {
                    Controller = this,
                    Id = "chkDummyDocContractPhaseCB",
                    Name = "chkDummyDocContractPhaseCB",
                    IsEnabled = false,
                    ParentElement = _tdDummyDocContractPhase,
                    HelpText = datasheetToolTip,
                    Title = datasheetToolTip
                };

                AddViewElementInstance("DummyDocContractPhaseCB", _chkDummyDocContractPhaseCB);
            }
        }

        /// <summary>
        /// Builds the attestation-phase cell the same way as the contract-phase cell, under the
        /// same _trDummyDoc row.
        /// </summary>
        public virtual void InitializeDummyDocAttestationPhaseElement()
        {
            if (_tdDummyDocAttestationPhase == null)
            {
                _tdDummyDocAttestationPhase = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdDummyDocAttestationPhase",
                    CssClass = "PaddingBottom5 PaddingTop5",
                    ParentElement = _trDummyDoc
                };

                _tdDummyDocAttestationPhase.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // As with the contract-phase cell, the cell field is already set here, so the
                // checkbox created by this call gets this cell as its parent.
                InitializeDummyDocAttestationPhaseCBElement();
                _tdDummyDocAttestationPhase.ChildElements.Add(_chkDummyDocAttestationPhaseCB);

                AddViewElementInstance("DummyDocAttestationPhase", _tdDummyDocAttestationPhase);
            }
        }

        /// <summary>
        /// Creates the disabled attestation-phase checkbox, sharing one wrapper for its help text
        /// and title.
        /// </summary>
        public virtual void InitializeDummyDocAttestationPhaseCBElement()
        {
            if (_chkDummyDocAttestationPhaseCB == null)
            {
                StringValueWrapper datasheetToolTip = new StringValueWrapper("");

                _chkDummyDocAttestationPhaseCB = new MVCViewCheckBox("BusinessLine.Tendering.RequestAttestationDocuments.chkDummyDocAttestationPhaseCB")
                {
                    Controller = this,
                    Id = "chkDummyDocAttestationPhaseCB",
                    Name = "chkDummyDocAttestationPhaseCB",
                    IsEnabled = false,
                    ParentElement = _tdDummyDocAttestationPhase,
                    HelpText = datasheetToolTip,
                    Title = datasheetToolTip
                };

                AddViewElementInstance("DummyDocAttestationPhaseCB", _chkDummyDocAttestationPhaseCB);
            }
        }

        /// <summary>
        /// Base elements are built first, then the main form tree, and the after-initialize hook
        /// runs last, so it can see every element created before it.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// The switch has no cases, so content stays null whatever the perspective is, and callers
        /// receive null for every key and element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> content = null;
            switch (Model.CurrentPerspective)
            {
            }
            return content;
        }
        /// <summary>
        /// As with the placeholder value, every perspective yields null here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> content = null;
            switch (Model.CurrentPerspective)
            {
            }
            return content;
        }
        /// <summary>
        /// Returns null for every perspective, since the switch has no cases.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> content = null;
            switch (Model.CurrentPerspective)
            {
            }
            return content;
        }

        /// <summary>
        /// Resets the listed element fields to null. Because every Initialize...Element method
        /// checks its field for null, the next InitializeElements builds new elements instead of
        /// reusing these.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _fdsAdminDocsP2Gen = null;
            _fdsAdminDocsP2GenTblAdminDocsTable = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1 = null;
            _spnHereIsAListOfDocumentsYouCanAsGen = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1 = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1 = null;
            _lblFilterByFamilyGen = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2 = null;
            _selDocumentsTemplateFamily = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRow1 = null;
            _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1 = null;
            _divOtherDocsP2Gen = null;
            _divOtherDocsP2GenTblOtherDocsTable = null;
            _divOtherDocsP2GenTblOtherDocsTableTrRow1 = null;
            _divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1 = null;
            _lblRequireOtherTypesOfDocsGen = null;
            _divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1BrkBreakline1 = null;
            _divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2 = null;
            _rdbgOtherDocumentsRequiredP2Gen = null;
            _divOtherDocsP2GenTblOtherDocsTableTrRow2 = null;
            _divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1 = null;
            _tblOtherDocumentsDummyDoc = null;
            _trDummyDoc = null;
            _tdDummyDocDescription = null;
            _txtDummyDocDescriptionTxt = null;
            _tdDummyDocContractPhase = null;
            _chkDummyDocContractPhaseCB = null;
            _tdDummyDocAttestationPhase = null;
            _chkDummyDocAttestationPhaseCB = null;
        }

        /// <summary>
        /// Fills each of the five values only when it has no value yet. Values already set by bound
        /// arguments or form data are kept; for example, an IsContractPhaseDocumentsSelectedAll of
        /// true stays true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IsAttestationPhaseOtherDocumentsSelectedAll.HasValue)
            {
                Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
            }
            if (!Model.PrefixIncludePeriodSelection.HasValue)
            {
                Model.PrefixIncludePeriodSelection.Value = "incAttestationDocumentsIncludeincDocumentPeriodSelection_";
            }
            if (!Model.IsContractPhaseDocumentsSelectedAll.HasValue)
            {
                Model.IsContractPhaseDocumentsSelectedAll.Value = false;
            }
            if (!Model.IsAttestationPhaseDocumentsSelectedAll.HasValue)
            {
                Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
            }
            if (!Model.IsContractPhaseOtherDocumentsSelectedAll.HasValue)
            {
                Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
            }
        }

        /// <summary>
        /// Replaces OtherDocumentsToRemove and Result with new, empty node trees with no check, so
        /// any earlier content is discarded. Index therefore calls this before the bound arguments
        /// and defaults are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.OtherDocumentsToRemove.Value = new NodeBase<Int64ValueNode>();
            Model.OtherDocumentsToRemove.Value.InitializeChildNodes();
            Model.Result.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            Model.Result.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles a change of the "other documents required" choice: it applies the posted form to
        /// the model, then runs the guarded action pipeline.
        /// </summary>
        public ActionResult OtherDocumentsRequiredChanged(FormCollection frmData)
        {
            // A model is created only when none is stored and none exists yet. If storage is
            // enabled, the existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null) InitializeModel(false, null, null, null);
            // Form values are written into the model's value nodes before the credit check and the
            // internal action, so both see the posted state.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // The action key used here is also the one credited after a successful run, with
            // ScreenCode added in front.
            if (HasCreditsToPerformAction("RequestAttestationDocuments.OtherDocumentsRequiredChanged"))
            {
                if (ExecuteBeforeActionMetaAction("OtherDocumentsRequiredChanged"))
                {
                    result = OtherDocumentsRequiredChangedInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("OtherDocumentsRequiredChanged");
                    // Credit is charged only when the action reports success; if the internal
                    // action or the after meta action fails, nothing is charged.
                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.OtherDocumentsRequiredChanged", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {
                    // For an Ajax request only the message is queued and an EmptyResult is
                    // returned. A full request re-renders the view so the message can be shown.
                    AddExecuteBeforeActionFailedMessage("OtherDocumentsRequiredChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before meta action: the message is queued, and only a
                // non-Ajax request gets the view re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default internal work rebuilds the elements and renders the full view with the
        /// updated model.
        /// </summary>
        protected virtual ActionResult OtherDocumentsRequiredChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Has no body here, so a call leaves the model unchanged.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the stored _currentInitAction and _currentPerspective fields.
        /// Index instead passes the Index init action directly.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Entry point for the screen, accepting GET requests only.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string procedureRequestUID, AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentTypeDataContract? attestationType)
        {
            // The arguments are kept in fields so that ProcessIndexBoundArguments and later steps
            // can read them after the model is built.
            _indexProcedureRequestUID = procedureRequestUID;
            _indexAttestationType = attestationType;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective comes from _currentPerspective when it has a value and otherwise
                // falls back to enum value 1. For example, a null _currentPerspective yields the
                // cast of 1.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel(AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsInitActionEnum.Index, (AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                AfterModelInstanciation();
                // Order matters here: attributes are reset, bound arguments are applied next, and
                // defaults run last so they fill only what the arguments left empty.
                InitializeModelAttributes();
                // Has no body here, so by default the stored arguments are not copied into the
                // model. An override would run after InitializeModelAttributes and before
                // SetModelDefaultValues.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Uses the same credit, meta-action and fallback pattern as
            // OtherDocumentsRequiredChanged, under the "Index" action key.
            if (HasCreditsToPerformAction("RequestAttestationDocuments.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAttestationDocuments.Index", "RequestAttestationDocuments", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult IndexInternal()
        {
            // Loads the model first; the later checks depend on the flags this step may set.
            InitModel();

            // If the request is being redirected, elements are not built and an EmptyResult is
            // returned.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, both element creation and view-action setup
            // are skipped.
            if (!AvoidInitializingElements)
            {
                InitializeElements();

                InitializeViewActions();
            }

            // When AvoidRender is set, the work above still runs, but the caller receives an
            // EmptyResult instead of the view.
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }

            return new EmptyResult();
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link back to Index that carries only the current perspective.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder indexHyperlink = new StringBuilder();

            indexHyperlink.Append("Tendering/RequestAttestationDocuments/Index");
            // The perspective is inserted in its string form; a perspective that formats as
            // ViewProcedure gives
            // "Tendering/RequestAttestationDocuments/Index?Perspective=ViewProcedure".
            indexHyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return indexHyperlink.ToString();
        }
    }
}
