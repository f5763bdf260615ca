using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated code. Handwritten code does not belong here.
    /// 
    /// BuyerWorkAreaControllerGenerated is an abstract class required by the BuyerWorkAreaController in which developers can write their 
    /// own code (GENERATE ONCE CONTROLLER).
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the SeeMoreAwards action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SeeMoreAwards()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.SeeMoreAwards"))
            {
                // Executes before SeeMoreAwards interceptors.
                if (ExecuteBeforeActionMetaAction("SeeMoreAwards"))
                {
                    // Executes SeeMoreAwards action.
                    result = SeeMoreAwardsInternal();

                    // Executes after SeeMoreAwards interceptors
                    ExecuteAfterActionMetaAction("SeeMoreAwards");

                    ///////////////////////
                    // SeeMoreAwards action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.SeeMoreAwards", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // SeeMoreAwards action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before SeeMoreAwards interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeeMoreAwards");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the SeeMoreAwards action.
        /// </summary>
        protected virtual ActionResult SeeMoreAwardsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the ContractsPrintPDF action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ContractsPrintPDF(int? index, String nodeId)
        {
            _contractsPrintPDFindex = index;
            _contractsPrintPDFNodeId = nodeId;

            if (ModelStorageEnabled)
            {
                ProcessContractsPrintPDFBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.ContractsPrintPDF"))
            {
                // Executes before ContractsPrintPDF interceptors.
                if (ExecuteBeforeActionMetaAction("ContractsPrintPDF"))
                {
                    // Executes ContractsPrintPDF action.
                    result = ContractsPrintPDFInternal();

                    // Executes after ContractsPrintPDF interceptors
                    ExecuteAfterActionMetaAction("ContractsPrintPDF");

                    ///////////////////////
                    // ContractsPrintPDF action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.ContractsPrintPDF", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // ContractsPrintPDF action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before ContractsPrintPDF interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("ContractsPrintPDF");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the ContractsPrintPDF action.
        /// </summary>
        protected virtual ActionResult ContractsPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes ContractsPrintPDF bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessContractsPrintPDFBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the SeeMoreContracts action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SeeMoreContracts()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.SeeMoreContracts"))
            {
                // Executes before SeeMoreContracts interceptors.
                if (ExecuteBeforeActionMetaAction("SeeMoreContracts"))
                {
                    // Executes SeeMoreContracts action.
                    result = SeeMoreContractsInternal();

                    // Executes after SeeMoreContracts interceptors
                    ExecuteAfterActionMetaAction("SeeMoreContracts");

                    ///////////////////////
                    // SeeMoreContracts action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.SeeMoreContracts", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // SeeMoreContracts action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before SeeMoreContracts interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeeMoreContracts");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the SeeMoreContracts action.
        /// </summary>
        protected virtual ActionResult SeeMoreContractsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the ComparativeMapsPrintPDF action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ComparativeMapsPrintPDF(int? index, String nodeId)
        {
            _comparativeMapsPrintPDFindex = index;
            _comparativeMapsPrintPDFNodeId = nodeId;

            if (ModelStorageEnabled)
            {
                ProcessComparativeMapsPrintPDFBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.ComparativeMapsPrintPDF"))
            {
                // Executes before ComparativeMapsPrintPDF interceptors.
                if (ExecuteBeforeActionMetaAction("ComparativeMapsPrintPDF"))
                {
                    // Executes ComparativeMapsPrintPDF action.
                    result = ComparativeMapsPrintPDFInternal();

                    // Executes after ComparativeMapsPrintPDF interceptors
                    ExecuteAfterActionMetaAction("ComparativeMapsPrintPDF");

                    ///////////////////////
                    // ComparativeMapsPrintPDF action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.ComparativeMapsPrintPDF", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // ComparativeMapsPrintPDF action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before ComparativeMapsPrintPDF interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComparativeMapsPrintPDF");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the ComparativeMapsPrintPDF action.
        /// </summary>
        protected virtual ActionResult ComparativeMapsPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes ComparativeMapsPrintPDF bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessComparativeMapsPrintPDFBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the SeeMoreComparativeMaps action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SeeMoreComparativeMaps()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.SeeMoreComparativeMaps"))
            {
                // Executes before SeeMoreComparativeMaps interceptors.
                if (ExecuteBeforeActionMetaAction("SeeMoreComparativeMaps"))
                {
                    // Executes SeeMoreComparativeMaps action.
                    result = SeeMoreComparativeMapsInternal();

                    // Executes after SeeMoreComparativeMaps interceptors
                    ExecuteAfterActionMetaAction("SeeMoreComparativeMaps");

                    ///////////////////////
                    // SeeMoreComparativeMaps action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.SeeMoreComparativeMaps", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // SeeMoreComparativeMaps action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before SeeMoreComparativeMaps interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeeMoreComparativeMaps");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the SeeMoreComparativeMaps action.
        /// </summary>
        protected virtual ActionResult SeeMoreComparativeMapsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the SeeMoreNegotiations action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SeeMoreNegotiations()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.SeeMoreNegotiations"))
            {
                // Executes before SeeMoreNegotiations interceptors.
                if (ExecuteBeforeActionMetaAction("SeeMoreNegotiations"))
                {
                    // Executes SeeMoreNegotiations action.
                    result = SeeMoreNegotiationsInternal();

                    // Executes after SeeMoreNegotiations interceptors
                    ExecuteAfterActionMetaAction("SeeMoreNegotiations");

                    ///////////////////////
                    // SeeMoreNegotiations action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.SeeMoreNegotiations", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // SeeMoreNegotiations action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before SeeMoreNegotiations interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeeMoreNegotiations");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the SeeMoreNegotiations action.
        /// </summary>
        protected virtual ActionResult SeeMoreNegotiationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the NegotiationsPrintPDF action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult NegotiationsPrintPDF(int? index, String nodeId)
        {
            _negotiationsPrintPDFindex = index;
            _negotiationsPrintPDFNodeId = nodeId;

            if (ModelStorageEnabled)
            {
                ProcessNegotiationsPrintPDFBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.NegotiationsPrintPDF"))
            {
                // Executes before NegotiationsPrintPDF interceptors.
                if (ExecuteBeforeActionMetaAction("NegotiationsPrintPDF"))
                {
                    // Executes NegotiationsPrintPDF action.
                    result = NegotiationsPrintPDFInternal();

                    // Executes after NegotiationsPrintPDF interceptors
                    ExecuteAfterActionMetaAction("NegotiationsPrintPDF");

                    ///////////////////////
                    // NegotiationsPrintPDF action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.NegotiationsPrintPDF", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // NegotiationsPrintPDF action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before NegotiationsPrintPDF interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("NegotiationsPrintPDF");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the NegotiationsPrintPDF action.
        /// </summary>
        protected virtual ActionResult NegotiationsPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes NegotiationsPrintPDF bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessNegotiationsPrintPDFBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the EvaluationsPrintPDF action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EvaluationsPrintPDF(int? index, String nodeId)
        {
            _evaluationsPrintPDFindex = index;
            _evaluationsPrintPDFNodeId = nodeId;

            if (ModelStorageEnabled)
            {
                ProcessEvaluationsPrintPDFBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.EvaluationsPrintPDF"))
            {
                // Executes before EvaluationsPrintPDF interceptors.
                if (ExecuteBeforeActionMetaAction("EvaluationsPrintPDF"))
                {
                    // Executes EvaluationsPrintPDF action.
                    result = EvaluationsPrintPDFInternal();

                    // Executes after EvaluationsPrintPDF interceptors
                    ExecuteAfterActionMetaAction("EvaluationsPrintPDF");

                    ///////////////////////
                    // EvaluationsPrintPDF action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.EvaluationsPrintPDF", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // EvaluationsPrintPDF action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before EvaluationsPrintPDF interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("EvaluationsPrintPDF");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the EvaluationsPrintPDF action.
        /// </summary>
        protected virtual ActionResult EvaluationsPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes EvaluationsPrintPDF bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessEvaluationsPrintPDFBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the RedirectToProcedureRequestInNewWindow action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RedirectToProcedureRequestInNewWindow(String docUniqueIdentifier, String prevCtxLbl, String prevCtxUrl)
        {
            _redirectToProcedureRequestInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            _redirectToProcedureRequestInNewWindowPrevCtxLbl = prevCtxLbl;
            _redirectToProcedureRequestInNewWindowPrevCtxUrl = prevCtxUrl;

            if (ModelStorageEnabled)
            {
                ProcessRedirectToProcedureRequestInNewWindowBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.RedirectToProcedureRequestInNewWindow"))
            {
                // Executes before RedirectToProcedureRequestInNewWindow interceptors.
                if (ExecuteBeforeActionMetaAction("RedirectToProcedureRequestInNewWindow"))
                {
                    // Executes RedirectToProcedureRequestInNewWindow action.
                    result = RedirectToProcedureRequestInNewWindowInternal();

                    // Executes after RedirectToProcedureRequestInNewWindow interceptors
                    ExecuteAfterActionMetaAction("RedirectToProcedureRequestInNewWindow");

                    ///////////////////////
                    // RedirectToProcedureRequestInNewWindow action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.RedirectToProcedureRequestInNewWindow", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // RedirectToProcedureRequestInNewWindow action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before RedirectToProcedureRequestInNewWindow interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("RedirectToProcedureRequestInNewWindow");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the RedirectToProcedureRequestInNewWindow action.
        /// </summary>
        protected virtual ActionResult RedirectToProcedureRequestInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes RedirectToProcedureRequestInNewWindow bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessRedirectToProcedureRequestInNewWindowBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the CatalogsPrintPDF action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CatalogsPrintPDF(int? index, String nodeId)
        {
            _catalogsPrintPDFindex = index;
            _catalogsPrintPDFNodeId = nodeId;

            if (ModelStorageEnabled)
            {
                ProcessCatalogsPrintPDFBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.CatalogsPrintPDF"))
            {
                // Executes before CatalogsPrintPDF interceptors.
                if (ExecuteBeforeActionMetaAction("CatalogsPrintPDF"))
                {
                    // Executes CatalogsPrintPDF action.
                    result = CatalogsPrintPDFInternal();

                    // Executes after CatalogsPrintPDF interceptors
                    ExecuteAfterActionMetaAction("CatalogsPrintPDF");

                    ///////////////////////
                    // CatalogsPrintPDF action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CatalogsPrintPDF", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // CatalogsPrintPDF action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before CatalogsPrintPDF interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("CatalogsPrintPDF");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the CatalogsPrintPDF action.
        /// </summary>
        protected virtual ActionResult CatalogsPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes CatalogsPrintPDF bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessCatalogsPrintPDFBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the CopyBuyerDossier action.
        /// </summary>
        [BuyerWorkAreaCopyBuyerDossierAuthorization]
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CopyBuyerDossier()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.CopyBuyerDossier"))
            {
                // Executes before CopyBuyerDossier interceptors.
                if (ExecuteBeforeActionMetaAction("CopyBuyerDossier"))
                {
                    // Executes CopyBuyerDossier action.
                    result = CopyBuyerDossierInternal();

                    // Executes after CopyBuyerDossier interceptors
                    ExecuteAfterActionMetaAction("CopyBuyerDossier");

                    ///////////////////////
                    // CopyBuyerDossier action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CopyBuyerDossier", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // CopyBuyerDossier action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before CopyBuyerDossier interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("CopyBuyerDossier");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the CopyBuyerDossier action.
        /// </summary>
        protected virtual ActionResult CopyBuyerDossierInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the CreateTask action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CreateTask(String dossierUniqueIdentifier, String dossierSide)
        {
            _createTaskDossierUniqueIdentifier = dossierUniqueIdentifier;
            _createTaskDossierSide = dossierSide;

            if (ModelStorageEnabled)
            {
                ProcessCreateTaskBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.CreateTask"))
            {
                // Executes before CreateTask interceptors.
                if (ExecuteBeforeActionMetaAction("CreateTask"))
                {
                    // Executes CreateTask action.
                    result = CreateTaskInternal();

                    // Executes after CreateTask interceptors
                    ExecuteAfterActionMetaAction("CreateTask");

                    ///////////////////////
                    // CreateTask action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.CreateTask", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // CreateTask action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before CreateTask interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateTask");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the CreateTask action.
        /// </summary>
        protected virtual ActionResult CreateTaskInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes CreateTask bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessCreateTaskBoundArguments()
        {
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Executes the RepliesPrintPDF action.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RepliesPrintPDF(int? index, String nodeId)
        {
            _repliesPrintPDFindex = index;
            _repliesPrintPDFNodeId = nodeId;

            if (ModelStorageEnabled)
            {
                ProcessRepliesPrintPDFBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerWorkArea.RepliesPrintPDF"))
            {
                // Executes before RepliesPrintPDF interceptors.
                if (ExecuteBeforeActionMetaAction("RepliesPrintPDF"))
                {
                    // Executes RepliesPrintPDF action.
                    result = RepliesPrintPDFInternal();

                    // Executes after RepliesPrintPDF interceptors
                    ExecuteAfterActionMetaAction("RepliesPrintPDF");

                    ///////////////////////
                    // RepliesPrintPDF action successfully executed - Start Credit Hook
                    ///////////////////////
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerWorkArea.RepliesPrintPDF", "BuyerWorkArea", "BusinessLine");
                    }
                    ///////////////////////
                    // RepliesPrintPDF action successfully executed - End Credit Hook
                    ///////////////////////
                }
                // Before RepliesPrintPDF interceptors failed.
                else
                {
                    AddExecuteBeforeActionFailedMessage("RepliesPrintPDF");

                    // send last valid view if exists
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

                // send last valid view if exists
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }




            return result;
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Code that computes the RepliesPrintPDF action.
        /// </summary>
        protected virtual ActionResult RepliesPrintPDFInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// [GENERATED CODE - DO NOT EDIT!]
        ///
        /// Processes RepliesPrintPDF bound arguments (via ModelStorage).
        /// </summary>
        protected virtual void ProcessRepliesPrintPDFBoundArguments()
        {
        }
    }
}
