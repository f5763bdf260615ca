/*
 * Serves seven GET actions (replies, awards, contracts, buyer catalog, comparative maps,
 * negotiation, evaluation) that differ only in the init-action enum, the action name passed to the
 * meta-action hooks and the URL path they build. Each public action first saves its two query
 * arguments in per-action fields. When model storage is enabled, it then rebuilds the model
 * through a fixed sequence of hooks and copies those fields into the model. It renders through its
 * Internal method only if the before-action meta action succeeds. Each action also has a matching
 * Get...HyperLink method that rebuilds a link to that action from the model's current values.
 */
#region Usings

using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Procurement;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Model;
using Fenlalio.BI.MvcLib.Charts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The Buyer's work area division for specific parts of the work area.
    /// </summary>
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Block that fetches the replies and disqualified offers.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RepliesBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // The arguments are parked in fields, not written to Model directly, because Model may
            // not exist yet; ProcessRepliesBlockBoundArguments reads these fields later, and only
            // on the storage-enabled path.
            this._repliesBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._repliesBlockIsContentZone = isContentZone;
            // When model storage is disabled, none of the steps below run, so the existing Model
            // is used as is and the two request arguments never reach it.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective falls back to the BuyerWorkAreaSpecificAreaGrids
                // perspective, so the new model always gets a perspective. The RepliesBlock enum
                // value tells the model which action built it.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.RepliesBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // This runs after InitializeModelAttributes, so the BuyerDossierModelKey and
                // IsContentZone property objects are already set up when their Value is assigned.
                this.ProcessRepliesBlockBoundArguments();
                // Defaults are applied after the request arguments are copied in, so
                // SetModelDefaultValues already sees the values from the query string.
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult stays the result only when the before-action check fails on an AJAX
            // request, so that call gets no body.
            ActionResult result = new EmptyResult();
            // The action name is passed as a literal string and must match the name the
            // meta-action hooks use; renaming the method without changing this string separates
            // the two.
            if (this.ExecuteBeforeActionMetaAction("RepliesBlock"))
            {
                result = this.RepliesBlockInternal();
                // The after-action hook runs only when the before-action hook succeeded, and only
                // after RepliesBlockInternal has returned its result.
                this.ExecuteAfterActionMetaAction("RepliesBlock");
            }
            else
            {
                // The failure message is recorded on both AJAX and full-page requests, but only a
                // full-page request renders a view that can show it.
                AddExecuteBeforeActionFailedMessage("RepliesBlock");
                // A full-page request still gets a page when the check fails: elements are
                // initialized and the normal view is rendered with the current Model. View actions
                // are not initialized on this path.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            // Returns the rendered view, or an EmptyResult when the check failed on an AJAX
            // request or when RepliesBlockInternal found a redirect in progress.
            return result;
        }
        /// <summary>
        /// Overridable rendering step for RepliesBlock. It loads the model data, stops early on
        /// redirects, and otherwise renders the shared view.
        /// </summary>
        protected virtual ActionResult RepliesBlockInternal()
        {
            // InitModel comes before the redirect check because the redirect flag is read right
            // after it, so a redirect raised during model initialization is seen here.
            this.InitModel();
            // While a redirect is in progress, an empty result is returned and no elements or view
            // actions are initialized.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, both element and view-action setup are
            // skipped, but the view is still rendered with the model.
            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            // Every block action renders the same ViewName; only the model's init-action enum
            // tells the blocks apart.
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Copies the arguments saved by RepliesBlock into the model. A null key or a null
        /// isContentZone is assigned as is.
        /// </summary>
        protected virtual void ProcessRepliesBlockBoundArguments()
        {
            Model.BuyerDossierModelKey.Value = this._repliesBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._repliesBlockIsContentZone;
        }
        /// <summary>
        /// Builds a relative link back to RepliesBlock from the model's current state. It does not
        /// read the saved argument fields, so values changed on the model after binding appear in
        /// the link.
        /// </summary>
        protected virtual string GetRepliesBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/RepliesBlock");
            // Perspective always comes first and opens the query string with '?', so there is
            // always a query string even when the other two values are absent.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // emptyAdded starts false and nothing here sets it to true, so each conditional
            // separator below evaluates to '&'.
            var emptyAdded = false;
            if (Model.BuyerDossierModelKey.HasValue)
            {
                // Because Perspective has already opened the query, joining with '&' keeps the
                // query well formed.
                hyperLink.Append(emptyAdded ? '?' : '&');
                // The property object itself is passed to AppendFormat, not its Value, so the text
                // written comes from that object's ToString.
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            // The IsContentZone pair is left out when the model holds no value for it, so a null
            // argument bound earlier produces no IsContentZone pair.
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // With both values present the result has the form
            // Tendering/BuyerWorkAreaSpecificAreaGrids/RepliesBlock?Perspective=P&BuyerDossierModelKey=K&IsContentZone=Z;
            // with neither, it ends right after Perspective=P.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Block that fetches the awards.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AwardsBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // Same flow as RepliesBlock: the arguments are saved first and reach the model only
            // through ProcessAwardsBlockBoundArguments.
            this._awardsBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._awardsBlockIsContentZone = isContentZone;
            // With storage disabled, the model is not rebuilt and the awards arguments are not
            // bound.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The AwardsBlock enum value marks the model as built for the awards grid. The
                // perspective fallback is the same as for the other blocks.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.AwardsBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessAwardsBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // "AwardsBlock" must match the name used by the meta-action hooks. The after hook runs
            // only once this check has passed.
            if (this.ExecuteBeforeActionMetaAction("AwardsBlock"))
            {
                result = this.AwardsBlockInternal();
                this.ExecuteAfterActionMetaAction("AwardsBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("AwardsBlock");
                // When the check fails, an AJAX call gets an EmptyResult and a full-page request
                // gets the view with the failure message.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        /// <summary>
        /// Same rendering order as the other Internal methods: InitModel, then the redirect check,
        /// then optional element setup, then the view.
        /// </summary>
        protected virtual ActionResult AwardsBlockInternal()
        {
            this.InitModel();
            // A redirect started during InitModel ends the request with an empty result.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        /// <summary>
        /// The saved awards arguments are copied into the model, nulls included.
        /// </summary>
        protected virtual void ProcessAwardsBlockBoundArguments()
        {
            Model.BuyerDossierModelKey.Value = this._awardsBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._awardsBlockIsContentZone;
        }
        /// <summary>
        /// The link is built the same way as the replies link, with AwardsBlock as the path.
        /// </summary>
        protected virtual string GetAwardsBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/AwardsBlock");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Only '&' is ever appended here, because Perspective already opened the query.
            var emptyAdded = false;
            if (Model.BuyerDossierModelKey.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // Returns ...AwardsBlock?Perspective=P, followed by each model value that is present.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Block that fetches the contracts.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ContractsBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // Contracts flow: the arguments are stored here and bound only on the storage-enabled
            // path.
            this._contractsBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._contractsBlockIsContentZone = isContentZone;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The ContractsBlock enum value marks which block the new model serves.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Binding runs between attribute initialization and the default values, as in the
                // other blocks.
                this.ProcessContractsBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Rendering happens only when the ContractsBlock before-action hook returns true.
            if (this.ExecuteBeforeActionMetaAction("ContractsBlock"))
            {
                result = this.ContractsBlockInternal();
                this.ExecuteAfterActionMetaAction("ContractsBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ContractsBlock");
                // AJAX callers get an empty body when the check fails; page requests get the view.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        protected virtual ActionResult ContractsBlockInternal()
        {
            // The model is initialized before the redirect flag is checked.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Skipping element setup still renders the view.
            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        protected virtual void ProcessContractsBlockBoundArguments()
        {
            // Overwrites both model values with the contracts arguments, even when they are null.
            Model.BuyerDossierModelKey.Value = this._contractsBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._contractsBlockIsContentZone;
        }
        protected virtual string GetContractsBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/ContractsBlock");
            // The Perspective pair always opens the contracts link's query string.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var emptyAdded = false;
            if (Model.BuyerDossierModelKey.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            // A missing IsContentZone value drops that pair from the link.
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // Example shape: ...ContractsBlock?Perspective=P&IsContentZone=Z when only the
            // content-zone value is set.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Block that fetches the buyer catalog.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BuyerCatalogBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // Buyer catalog flow: the arguments are saved in fields for later binding.
            this._buyerCatalogBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._buyerCatalogBlockIsContentZone = isContentZone;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The BuyerCatalogBlock enum value is given to the new model; the perspective
                // falls back to the default when it is null.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.BuyerCatalogBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessBuyerCatalogBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The string must stay "BuyerCatalogBlock" to match the hook names.
            if (this.ExecuteBeforeActionMetaAction("BuyerCatalogBlock"))
            {
                result = this.BuyerCatalogBlockInternal();
                this.ExecuteAfterActionMetaAction("BuyerCatalogBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("BuyerCatalogBlock");
                // Only a page request renders a view after a failed check.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        protected virtual ActionResult BuyerCatalogBlockInternal()
        {
            // Same order as the other blocks: InitModel, redirect check, element setup, view.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        protected virtual void ProcessBuyerCatalogBlockBoundArguments()
        {
            // Binds the catalog arguments into the model as received.
            Model.BuyerDossierModelKey.Value = this._buyerCatalogBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._buyerCatalogBlockIsContentZone;
        }
        protected virtual string GetBuyerCatalogBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/BuyerCatalogBlock");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var emptyAdded = false;
            // A missing key value leaves the BuyerDossierModelKey pair out of the link.
            if (Model.BuyerDossierModelKey.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // Returns the relative catalog link, always starting with Perspective.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Block that fetches the comparative maps.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ComparativeMapsBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // Comparative maps flow: the arguments are saved first.
            this._comparativeMapsBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._comparativeMapsBlockIsContentZone = isContentZone;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The ComparativeMapsBlock enum value selects this block for the new model.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.ComparativeMapsBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessComparativeMapsBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The after hook for "ComparativeMapsBlock" runs only after a successful before hook
            // and a finished render.
            if (this.ExecuteBeforeActionMetaAction("ComparativeMapsBlock"))
            {
                result = this.ComparativeMapsBlockInternal();
                this.ExecuteAfterActionMetaAction("ComparativeMapsBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ComparativeMapsBlock");
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        protected virtual ActionResult ComparativeMapsBlockInternal()
        {
            // A redirect raised during InitModel returns an empty result.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        protected virtual void ProcessComparativeMapsBlockBoundArguments()
        {
            // Copies the saved comparative-map arguments into the model.
            Model.BuyerDossierModelKey.Value = this._comparativeMapsBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._comparativeMapsBlockIsContentZone;
        }
        protected virtual string GetComparativeMapsBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/ComparativeMapsBlock");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var emptyAdded = false;
            if (Model.BuyerDossierModelKey.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // The result follows the same query shape as the other links.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Block that fetches the negotiation.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NegotiationBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // Negotiation flow: arguments are stored and then bound if storage is enabled.
            this._negotiationBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._negotiationBlockIsContentZone = isContentZone;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The NegotiationBlock enum value tags the new model.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.NegotiationBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessNegotiationBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Rendering depends on the "NegotiationBlock" before-action hook.
            if (this.ExecuteBeforeActionMetaAction("NegotiationBlock"))
            {
                result = this.NegotiationBlockInternal();
                this.ExecuteAfterActionMetaAction("NegotiationBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("NegotiationBlock");
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        protected virtual ActionResult NegotiationBlockInternal()
        {
            // Model initialization comes before the redirect check here too.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        protected virtual void ProcessNegotiationBlockBoundArguments()
        {
            // Binds the negotiation arguments into the model, nulls included.
            Model.BuyerDossierModelKey.Value = this._negotiationBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._negotiationBlockIsContentZone;
        }
        protected virtual string GetNegotiationBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/NegotiationBlock");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var emptyAdded = false;
            if (Model.BuyerDossierModelKey.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // Returns ...NegotiationBlock?Perspective=P, plus the pairs for the values that are
            // present.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Block that fetches the evaluation.
        /// </summary>
        /// <param name="buyerDossierModelKey">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.BuyerDossierModelKey property.</param>
        /// <param name="isContentZone">Value for the BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGrids.IsContentZone property.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EvaluationBlock(string buyerDossierModelKey, bool? isContentZone)
        {
            // Evaluation flow: the last block, with the same steps as the others.
            this._evaluationBlockBuyerDossierModelKey = buyerDossierModelKey;
            this._evaluationBlockIsContentZone = isContentZone;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The EvaluationBlock enum value tags the new model.
                Model = new BuyerWorkAreaSpecificAreaGridsModel(BuyerWorkAreaSpecificAreaGridsInitActionEnum.EvaluationBlock, _currentPerspective ?? BuyerWorkAreaSpecificAreaGridsPerspectiveEnum.BuyerWorkAreaSpecificAreaGrids);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessEvaluationBlockBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Only a successful "EvaluationBlock" before hook leads to rendering and to the after
            // hook.
            if (this.ExecuteBeforeActionMetaAction("EvaluationBlock"))
            {
                result = this.EvaluationBlockInternal();
                this.ExecuteAfterActionMetaAction("EvaluationBlock");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("EvaluationBlock");
                // After a failed check, an AJAX request returns an empty result.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }
        protected virtual ActionResult EvaluationBlockInternal()
        {
            // The model is loaded before the redirect flag is read.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }
        protected virtual void ProcessEvaluationBlockBoundArguments()
        {
            // Binds the evaluation arguments into the model, nulls included.
            Model.BuyerDossierModelKey.Value = this._evaluationBlockBuyerDossierModelKey;
            Model.IsContentZone.Value = this._evaluationBlockIsContentZone;
        }
        protected virtual string GetEvaluationBlockHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerWorkAreaSpecificAreaGrids/EvaluationBlock");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            var emptyAdded = false;
            if (Model.BuyerDossierModelKey.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("BuyerDossierModelKey={0}", Model.BuyerDossierModelKey);
                emptyAdded = false;
            }
            if (Model.IsContentZone.HasValue)
            {
                hyperLink.Append(emptyAdded ? '?' : '&');
                hyperLink.AppendFormat("IsContentZone={0}", Model.IsContentZone);
                emptyAdded = false;
            }

            // Returns the evaluation link, built like the six links above.
            return hyperLink.ToString();
        }
    }
}
