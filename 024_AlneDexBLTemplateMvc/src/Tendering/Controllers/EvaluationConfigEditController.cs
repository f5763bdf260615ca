/*
 * Backs the evaluation configuration edit page. It adjusts the bound model so that options and
 * editor states match the procedure: it can lock editors for canceled, terminated or view-only
 * cases, reopen them for amendment updates, and drop option entries that do not apply. Each change
 * handler follows the same sequence: adjust the model, call CommitEvaluationConfigChange, rebuild
 * only the affected row or region elements, render them straight into an HtmlTextWriter, call
 * RefreshEvalRules, and return an EmptyResult. The markup therefore goes out through the writer,
 * not through the action result. Handlers that change what the criteria depend on also discard the
 * element data stored under the criteria key.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class EvaluationConfigEditController : EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Key of the element data that DefinitionTypeChanged, EvaluationMethodChanged and
        /// PublishEvaluationSystemToBiddersChanged remove from the model, so the items row is
        /// rebuilt without the previously stored data.
        /// </summary>
        internal const string CRITERIA_FLAT_TREE_DATA_KEY = "RequestEvaluation";

        /// <summary>
        /// ShowHideProperties runs after the base builds the elements, so it acts on the freshly
        /// created controls rather than being overwritten by them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();            
            ShowHideProperties();
        }

        /// <summary>
        /// Same ordering as InitializeElements, for the partial render path used by
        /// RefresPageElements.
        /// </summary>
        public override void InitializeRenderElementElement()
        {
            base.InitializeRenderElementElement();            
            ShowHideProperties();
        }

        public override StepMetaDataModel CurrentStep { get => Model.CurrentStep.Value; set => Model.CurrentStep.Value = value; }

        /// <summary>
        /// UpdateAmendment works on the amendment; every other init action, View included, works on
        /// the request.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                if (Model.InitAction == EvaluationConfigEditInitActionEnum.UpdateAmendment)
                {
                    return Model.CurrentAmendment.Value;
                }
                else
                {
                    return Model.CurrentRequest.Value;
                }
            }
        }

        /// <summary>
        /// Returning null means this page has no approval area.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea => null;

        /// <summary>
        /// No task approval key is exposed, and assignments are discarded.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// The render element is rebuilt first so that OnAfterInitializeElements sees the new
        /// controls before _tblRenderElement is written out.
        /// </summary>
        public override void RefresPageElements()
        {
            this.InitializeRenderElementElement();
            OnAfterInitializeElements();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblRenderElement.Render(writer);
            }
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            // Only an explicit false removes the option. With a null flag, null == false is false
            // in C#, so Manual stays in the list.
            if (Model.HasAccessToEvaluationModule.Value.Value == false)
            {
                // FirstOrDefault removes at most one Manual entry, and a missing entry is skipped
                // by the null check.
                var itemForRemove = Model.EvaluationConfigMethods.Value.ChildNodes.Where(o => o.Value.Value == (EvaluationConfigMethodDataContract)EvaluationConfigMethodEnum.Manual).FirstOrDefault();

                if (itemForRemove != null)
                {
                    Model.EvaluationConfigMethods.Value.RemoveChildNode(itemForRemove);
                }
            }
        }

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // Runs before the elements are built, so a LowestPrice definition already shows Manual
            // as its evaluation method.
            this.SetCurrentEvaluationMethodForLowestPrice();

            // In View mode both the evaluation and evaluation-item editors are disabled after the
            // method has been set.
            if (Model.InitAction == EvaluationConfigEditInitActionEnum.View)
            {
                Model.CurrentEval.IsEnabled = false;
                Model.CurrentEvalItem.IsEnabled = false;
            }
        }

        /// <summary>
        /// The outer check tests the node and the inner check tests the nullable value inside it.
        /// Both must hold before the definition type is compared with LowestPrice.
        /// </summary>
        private void SetCurrentEvaluationMethodForLowestPrice()
        {
            if (Model.CurrentEval.Value.DefinitionType.HasValue)
            {
                EvaluationConfigDefinitionTypeDataContract? definitionType = Model.CurrentEval.Value.DefinitionType.Value;

                if (definitionType.HasValue)
                {
                    if (Model.CurrentEval.Value.DefinitionType.Value == (EvaluationConfigDefinitionTypeDataContract)EvaluationConfigDefinitionTypeEnum.LowestPrice)
                    {
                        Model.CurrentEval.Value.EvaluationMethod.Value = (EvaluationConfigMethodDataContract?)EvaluationConfigMethodEnum.Manual;
                    }
                }
            }
        }

        public override void OnAfterModelBinds()
        {
            base.OnAfterModelBinds();

            // Each guard protects the next dereference: the node, its value, the BaseState node,
            // and then the nullable state.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.BaseState.HasValue)
            {
                var baseState = Model.CurrentRequest.Value.BaseState.Value;

                if (baseState.HasValue)
                {
                    // A canceled or terminated request locks the evaluation editor.
                    if (Model.CurrentRequest.Value.BaseState.Value == (ProcedureRequestStateDataContract)ProcedureRequestStateEnum.Canceled ||
                                            Model.CurrentRequest.Value.BaseState.Value == (ProcedureRequestStateDataContract)ProcedureRequestStateEnum.Terminated)
                    {
                        Model.CurrentEval.IsEnabled = false;
                    }
                }
            }

            // This runs after the state check, so for an UpdateAmendment with an amendment present
            // the editor is re-enabled. For example, a canceled request being amended ends with
            // IsEnabled set to true.
            if (Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue)
            {
                if (Model.InitAction == EvaluationConfigEditInitActionEnum.UpdateAmendment)
                {
                    Model.CurrentEval.IsEnabled = true;
                }
            }

            // When the procedure has e-auctions, the AuctionMethod definition type is taken out of
            // the choices.
            if (Model.HasEAuctions.HasValue)
            {
                if (Model.HasEAuctions.Value.Value)
                {
                    var itemForRemove = Model.EvaluationConfigDefinitionTypes.Value.ChildNodes.Where(o => o.Value.Value == EvaluationConfigDefinitionTypeDataContract.AuctionMethod)
                                                                                              .FirstOrDefault();

                    if (itemForRemove != null)
                    {
                        this.Model.EvaluationConfigDefinitionTypes.Value.RemoveChildNode(itemForRemove);
                    }
                }
            }
        }

        /// <summary>
        /// The unbraced nested if applies only the LowestPrice default, so an existing definition
        /// type is kept. The general settings region and the items row are both re-rendered because
        /// either can depend on the definition.
        /// </summary>
        protected override ActionResult DefineEvaluationChangedInternal()
        {
            if (Model.CurrentEval.Value != null)
                if (!Model.CurrentEval.Value.DefinitionType.Value.HasValue)
                {
                    Model.CurrentEval.Value.DefinitionType.Value = (EvaluationConfigDefinitionTypeDataContract)EvaluationConfigDefinitionTypeEnum.LowestPrice;
                }

            CommitEvaluationConfigChange();

            InitializeGeneralSettingsRegionElement();
            InitializeRowEvaluationItemsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsGeneralSettingsRegion.Render(writer);
                WriteRow(writer, _trRowEvaluationItems);
            }

            RefreshEvalRules();
            return new EmptyResult();
        }

        /// <summary>
        /// A new definition type invalidates the chosen evaluation system and the stored criteria
        /// data, so both are cleared before committing. CurrentEvalItem.Value is dereferenced
        /// without a null check.
        /// </summary>
        protected override ActionResult DefinitionTypeChangedInternal()
        {
            if (Model.CurrentEval.Value != null)
            {
                if (!Model.CurrentEval.Value.DefinitionType.Value.HasValue)
                {
                    Model.CurrentEval.Value.DefinitionType.Value = (EvaluationConfigDefinitionTypeDataContract)EvaluationConfigDefinitionTypeEnum.LowestPrice;
                }
            }

            Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value = null;
            Model.CurrentEvalItem.Value.EvaluationSystemName.Value = null;

            Model.RemoveElementData(CRITERIA_FLAT_TREE_DATA_KEY);

            CommitEvaluationConfigChange();
            // The rows are initialized and then written in the same order: method, definition
            // type, items.
            InitializeRowEvaluationMethodElement();
            InitializeRowDefinitionTypeElement();
            InitializeRowEvaluationItemsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowEvaluationMethod);
                WriteRow(writer, _trRowDefinitionType);
                WriteRow(writer, _trRowEvaluationItems);
            }
            RefreshEvalRules();
            return new EmptyResult();
        }


        /// <summary>
        /// The HasElementData check avoids removing absent data. The evaluation method affects the
        /// items row only.
        /// </summary>
        protected override ActionResult EvaluationMethodChangedInternal()
        {
            if (Model.HasElementData(EvaluationConfigEditController.CRITERIA_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(EvaluationConfigEditController.CRITERIA_FLAT_TREE_DATA_KEY);
            }

            CommitEvaluationConfigChange();
            InitializeRowEvaluationItemsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowEvaluationItems);
            }
            RefreshEvalRules();
            return new EmptyResult();
        }

        /// <summary>
        /// Unlike the method and publish handlers, a change to award by lot keeps the stored
        /// criteria data and only re-renders the items row.
        /// </summary>
        protected override ActionResult AwardWillBeMadeByLotChangedInternal()
        {
            CommitEvaluationConfigChange();
            InitializeRowEvaluationItemsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowEvaluationItems);
            }
            RefreshEvalRules();
            return new EmptyResult();
        }

        /// <summary>
        /// Publishing the evaluation system drops the stored criteria data, so the items row is
        /// rebuilt without it.
        /// </summary>
        protected override ActionResult PublishEvaluationSystemToBiddersChangedInternal()
        {
            if (Model.HasElementData(EvaluationConfigEditController.CRITERIA_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(EvaluationConfigEditController.CRITERIA_FLAT_TREE_DATA_KEY);
            }

            CommitEvaluationConfigChange();
            InitializeRowEvaluationItemsElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowEvaluationItems);
            }
            RefreshEvalRules();
            return new EmptyResult();
        }
    }
}
