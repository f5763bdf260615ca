/*
 * Computes show/hide flags for pairs of budget-origin controls by walking from
 * base.Model.CurrentAmendment through its SIIFIntegration value to source nodes such as
 * GeneralRoyaltySystem, OwnResourcesAGRI, CreditResources and OwnResources. A radio group tied to
 * a source's ...Check node is shown when that node is visible and HasBudgetSettingsDetails is
 * true. For GeneralRoyaltySystem, OwnResourcesAGRI and CreditResources, the matching checkbox is
 * shown when its own node is visible and the flag is unset or false, or when the flag is true and
 * the check answer is true. Node getters hand tree nodes to callers, and element getters return
 * fields held on the class. Every visibility method reads the model again on each call and returns
 * true or false, never null.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Entities;
using AlneDex.CommonBusiness.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable 1591
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Gives true only when all three hold: the GeneralRoyaltySystemCheck node is visible,
        /// HasBudgetSettingsDetails holds a value, and that value is true; any other mix gives
        /// false. The &amp;&amp; chain short-circuits, so Value.Value is read only after HasValue
        /// has been confirmed. Example: with the check node visible, a true flag gives true, while
        /// a false or unset flag gives false. That false case is the one in which
        /// IsCbxBudgetOriginGRSValueVisible skips the question and shows the checkbox directly,
        /// provided GeneralRoyaltySystem is visible.
        /// </summary>
        private bool? IsRdbgBudgetOriginGRSCheckValueP2GenVisible() { if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralRoyaltySystemCheck).IsVisible && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).HasValue && object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).Value.Value, (object)true)) { return new System.Nullable<bool>(true); } return new System.Nullable<bool>(false); }
        /// <summary>
        /// Hands back the radio-group element field as it is; nothing here builds it, alters it or
        /// applies the visibility rule above.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetRdbgBudgetOriginGRSCheckValueP2Gen() {return _rdbgBudgetOriginGRSCheckValueP2Gen; }

        /// <summary>
        /// Reaches GeneralRoyaltySystem by unwrapping CurrentAmendment's value and then
        /// SIIFIntegration's value. If either value is null, the member access throws
        /// NullReferenceException, so both must be populated before this runs.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetGeneralRoyaltySystemNode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralRoyaltySystem; }
        /// <summary>
        /// Decides the checkbox through three ordered gates, so their order matters. A hidden node
        /// wins over everything. Next, an unset or false details flag shows the box
        /// unconditionally. Only a true flag makes the box depend on the GeneralRoyaltySystemCheck
        /// answer.
        /// </summary>
        private bool? IsCbxBudgetOriginGRSValueVisible()
        {
            // Walking the cast chain once and keeping the SIIFIntegration model in a local means
            // the value node and the check node below come from the same instance within one call.
            var siifIntegration = (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value;
            // A hidden GeneralRoyaltySystem node hides the checkbox no matter what the details
            // flag or the check answer say.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)siifIntegration.GeneralRoyaltySystem).IsVisible)
                return new System.Nullable<bool>(false);
            var hasBudgetSettingsDetails = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails;
            // The || short-circuits, so Value.Value is never read when the flag node holds
            // nothing. An unset flag and a false flag are treated alike: both return true here,
            // while the radio rule for the same source returns false, so the box is offered
            // without the question.
            if (!hasBudgetSettingsDetails.HasValue || object.Equals((object)hasBudgetSettingsDetails.Value.Value, (object)false))
                return new System.Nullable<bool>(true);
            // This point is reached only when the details flag is true. The box now follows the
            // answer stored in the GeneralRoyaltySystemCheck node that the radio group is built
            // on.
            var check = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)siifIntegration.GeneralRoyaltySystemCheck;
            // HasValue guards the Value.Value read. Trace: an answer of true gives true, and an
            // answer of false gives false.
            if (check.HasValue)
                return new System.Nullable<bool>(object.Equals((object)check.Value.Value, (object)true));
            // An unanswered check keeps the box hidden until a choice is stored.
            return new System.Nullable<bool>(false);
        }
        /// <summary>
        /// Returns the checkbox element field unchanged; no visibility is applied here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCbxBudgetOriginGRSValue() {return _cbxBudgetOriginGRSValue; }

        /// <summary>
        /// Follows the same unwrap path as the other node getters and ends at
        /// OwnResourcesAGRICheck. This is the node whose visibility gates the OwnResourcesAGRI
        /// radio rule and whose value the OwnResourcesAGRI checkbox rule reads.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetOwnResourcesAGRICheckNode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).OwnResourcesAGRICheck; }
        /// <summary>
        /// Applies the GeneralRoyaltySystem radio rule to OwnResourcesAGRICheck. Example: with
        /// OwnResourcesAGRICheck hidden, a true details flag still gives false, because IsVisible
        /// is tested first.
        /// </summary>
        private bool? IsRdbgBudgetOriginOwnResourcesAGRICheckValueP2GenVisible() { if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).OwnResourcesAGRICheck).IsVisible && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).HasValue && object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).Value.Value, (object)true)) { return new System.Nullable<bool>(true); } return new System.Nullable<bool>(false); }
        /// <summary>
        /// Returns the OwnResourcesAGRI radio-group element field as stored.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetRdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen() {return _rdbgBudgetOriginOwnResourcesAGRICheckValueP2Gen; }

        /// <summary>
        /// Returns OwnResourcesAGRI, whose IsVisible is the first gate in
        /// IsCbxOwnResourcesAGRIValueVisible. It throws in the same way as its siblings when the
        /// amendment or SIIFIntegration value is null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetOwnResourcesAGRINode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).OwnResourcesAGRI; }
        /// <summary>
        /// Mirrors the GeneralRoyaltySystem checkbox rule. Trace with the node visible: an unset
        /// flag gives true, and a false flag gives true. A true flag with OwnResourcesAGRICheck
        /// true gives true; with that check false or unset, the result is false.
        /// </summary>
        private bool? IsCbxOwnResourcesAGRIValueVisible()
        {
            // Resolved into a local on every call rather than cached, so a replaced amendment or
            // SIIFIntegration value is picked up the next time the rule runs.
            var siifIntegration = (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value;
            // The node's own visibility takes precedence over the flag and the answer.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)siifIntegration.OwnResourcesAGRI).IsVisible)
                return new System.Nullable<bool>(false);
            var hasBudgetSettingsDetails = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails;
            // An unset flag short-circuits before Value.Value is read; unset and false both show
            // the box directly.
            if (!hasBudgetSettingsDetails.HasValue || object.Equals((object)hasBudgetSettingsDetails.Value.Value, (object)false))
                return new System.Nullable<bool>(true);
            // Read only when the flag is true, so the radio answer decides.
            var check = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)siifIntegration.OwnResourcesAGRICheck;
            if (check.HasValue)
                return new System.Nullable<bool>(object.Equals((object)check.Value.Value, (object)true));
            // A true flag with no stored answer hides the box.
            return new System.Nullable<bool>(false);
        }
        /// <summary>
        /// Returns the OwnResourcesAGRI checkbox element field as stored.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCbxOwnResourcesAGRIValue() {return _cbxOwnResourcesAGRIValue; }

        /// <summary>
        /// Returns CreditResourcesCheck through the shared unwrap path; its IsVisible and value
        /// feed the two CreditResources rules below.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCreditResourcesCheckNode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).CreditResourcesCheck; }
        /// <summary>
        /// Uses the same three-part test as the other radio rules. Example: with
        /// CreditResourcesCheck visible and HasBudgetSettingsDetails unset, HasValue is false, so
        /// the chain stops there and returns false.
        /// </summary>
        private bool? IsRdbgBudgetOriginCreditResourcesCheckValueP2GenVisible() { if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).CreditResourcesCheck).IsVisible && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).HasValue && object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).Value.Value, (object)true)) { return new System.Nullable<bool>(true); } return new System.Nullable<bool>(false); }
        /// <summary>
        /// Returns the CreditResources radio-group element field as stored.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetRdbgBudgetOriginCreditResourcesCheckValueP2Gen() {return _rdbgBudgetOriginCreditResourcesCheckValueP2Gen; }

        /// <summary>
        /// Returns CreditResources, the node tested first by
        /// IsCbxBudgetOriginCreditResourcesValueVisible.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCreditResourcesNode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).CreditResources; }
        /// <summary>
        /// Mirrors the other checkbox rules for CreditResources. Trace: with the node visible, a
        /// true flag and CreditResourcesCheck false give false. With the node hidden, the result is
        /// false for any flag or answer.
        /// </summary>
        private bool? IsCbxBudgetOriginCreditResourcesValueVisible()
        {
            var siifIntegration = (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value;
            // A hidden CreditResources node ends evaluation before the flag is read.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)siifIntegration.CreditResources).IsVisible)
                return new System.Nullable<bool>(false);
            var hasBudgetSettingsDetails = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails;
            // An unset or false flag shows the box without consulting CreditResourcesCheck.
            if (!hasBudgetSettingsDetails.HasValue || object.Equals((object)hasBudgetSettingsDetails.Value.Value, (object)false))
                return new System.Nullable<bool>(true);
            var check = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)siifIntegration.CreditResourcesCheck;
            // A stored answer of true shows the box; a stored answer of false hides it.
            if (check.HasValue)
                return new System.Nullable<bool>(object.Equals((object)check.Value.Value, (object)true));
            // A true flag with no stored answer leaves the box hidden.
            return new System.Nullable<bool>(false);
        }
        /// <summary>
        /// Returns the CreditResources checkbox element field as stored.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCbxBudgetOriginCreditResourcesValue() {return _cbxBudgetOriginCreditResourcesValue; }

        /// <summary>
        /// Returns OwnResourcesCheck through the same path. It throws NullReferenceException if the
        /// amendment or SIIFIntegration value is null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetOwnResourcesCheckNode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).OwnResourcesCheck; }
        /// <summary>
        /// Shows the OwnResources radio group when OwnResourcesCheck is visible and the details
        /// flag is true. Example: the node visible with the flag false gives false.
        /// </summary>
        private bool? IsRdbgBudgetOriginOwnResourcesCheckValueP2GenVisible() { if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).OwnResourcesCheck).IsVisible && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).HasValue && object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.HasBudgetSettingsDetails).Value.Value, (object)true)) { return new System.Nullable<bool>(true); } return new System.Nullable<bool>(false); }
        /// <summary>
        /// Returns the OwnResources radio-group element field as stored.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetRdbgBudgetOriginOwnResourcesCheckValueP2Gen() {return _rdbgBudgetOriginOwnResourcesCheckValueP2Gen; }

        /// <summary>
        /// Returns the OwnResources node by the same unwrap path as its sibling getters, with the
        /// same need for populated amendment and SIIFIntegration values.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetOwnResourcesNode() { return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).OwnResources; }
    }
#pragma warning restore 1591
}
