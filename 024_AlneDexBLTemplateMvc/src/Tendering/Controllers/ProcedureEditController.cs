/*
 * Decides which procedure document and which step the edit page is working on, and builds the list
 * of elements used for printing. CurrentStep and CurrentDocument choose between the request, the
 * buyer dossier and the amendment. They do this by checking the current perspective and whether
 * the step manager's current step id contains "BuyerDossierInfo". PrintElements first initializes
 * the page elements, then walks the step manager's steps in order and builds a flat list from
 * them.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.CommonBusiness;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Fields
        private const string TOGGLE_LOTS_PRICES_TABLE_ID = "'#fltLotsListTree table tr.FltTr'";

        private MVCViewLink optionEdit;
        private CustomListDataContract<string> buyerCatalogPopupLotsSelected;
        private SelectionType seleciontType;
        private CustomList<StepMetaDataModel> _stepsMetadata;
        private bool acquisitionsMaintainPreviousValues;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The getter returns the dossier step only in the UpdateProcedure perspective, while a
        /// BuyerDossierInfo step is current. CurrentDocument uses a wider condition, so the two can
        /// point at different document kinds in other perspectives.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure && Model.StepManager.CurrentStep != null && Model.StepManager.CurrentStep.Id.Contains("BuyerDossierInfo")) // if is on procedure publish(asking for documents by buyer select) return buyerDossierStep
                    return Model.CurrentDossierStep.Value;
                return Model.CurrentRequestStep.Value;
            }
            set
            {
                // The setter picks the slot from the step's own document type name, not from the
                // perspective. A step with the BuyerDossier entity name goes to the dossier slot,
                // and every other name goes to the request slot.
                if (value.DocTypeName.Value == "AlneDex.Entities.Marketplace.Tendering.BuyerDossier")
                    Model.CurrentDossierStep.Value = value;
                else
                    Model.CurrentRequestStep.Value = value;
            }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // The amendment perspective is checked first and wins whatever the current step
                // is. Otherwise the dossier is returned when there is no request, or when a
                // BuyerDossierInfo step is current outside ViewProcedure. For example,
                // UpdateProcedure with step "BuyerDossierInfoStep" and a loaded request gives the
                // dossier, while ViewProcedure with the same step gives the request. The cast
                // gives both branches of the conditional a common type.
                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                    return Model.CurrentAmendment.Value;
                else
                    return !Model.CurrentRequest.HasValue
                                || (Model.StepManager.CurrentStep != null
                                && Model.StepManager.CurrentStep.Id.Contains("BuyerDossierInfo")
                                && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.ViewProcedure)
                        ? (IProcedureDocumentModel)Model.CurrentDossier.Value // if is on procedure publish(asking for documents by buyer select) return buyerDossier
                        : Model.CurrentRequest.Value;
            }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get { return Model.TaskApprovalModelKey; }
            // The getter hands out the model's node itself, while the setter only writes the
            // converted string into that existing node.
            set { Model.TaskApprovalModelKey.Value = (string)value; }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return _divApprovalArea; }
        }

        /// <summary>
        /// Returns the page printable elements considering only the page step manager elements
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                CustomList<MVCViewElement> elements = new CustomList<MVCViewElement>();

                // Runs before the loop so the step manager and its steps are set up before they
                // are read.
                InitializeElements();

                // Iterate over the visible steps to add an anchor bar followed by the step elements
                foreach (MVCViewStep _step in _stpmStepManager.Steps)
                {
                    // IsVisible is wrapped twice. A step is printed only when both levels have a
                    // value and the inner value is true. Unset or false steps are skipped together
                    // with all their children.
                    if (_step.IsVisible.HasValue && _step.IsVisible.Value.HasValue && _step.IsVisible.Value.Value)
                    {
                        // The step label's text fills the help text, title and anchor text, and
                        // the label's data-sentencecode attribute is passed to the anchor. Ids
                        // come from the step's client id: for "stpA", the bar is "ancbarstpA", the
                        // anchor is "stpAAnchor" and the anchor name is "stpA".
                        MVCViewAnchorBar anchorBar = new MVCViewAnchorBar()
                        {
                            Controller = this,
                            Id = "ancbar" + _step.ClientId,
                            CssClass = "AnchorContainer",
                            HelpText = new StringValueWrapper() { Value = _step.AssociatedLabel.Text.Value },
                            Title = new StringValueWrapper() { Value = _step.AssociatedLabel.Text.Value },
                            Anchor = new MVCViewAnchor(_step.AssociatedLabel.Attributes["data-sentencecode"])
                            {
                                Id = _step.ClientId + "Anchor",
                                CssClass = "AnchorLabel",
                                Text = new StringValueWrapper() { Value = _step.AssociatedLabel.Text.Value },
                                Name = new StringValueWrapper() { Value = _step.ClientId }
                            }
                        };

                        elements.Add(anchorBar);

                        // Add all the child elements for this anchor bar
                        foreach (var childElement in _step.ChildElements)
                        {
                            // Each child is cast to MVCViewElement, so a child of any other type
                            // throws here.
                            MVCViewElement elmh = (MVCViewElement)childElement;
                            elements.Add(elmh);
                        }
                    }
                }

                // The result holds, for each visible step in step manager order, its anchor bar
                // followed by its children. It is empty when no step is visible.
                return elements;
            }
        }

        #endregion Properties
    }
}
