/*
 * Builds the initialization request for the procedure inbox edit model and resolves model
 * attributes by path. FillInitModelRequestMessage copies a document identifier and phase id into
 * the request. It picks the Update or View pair of fields by Model.InitAction and records which
 * action applied. GetModelAttributeByPath overrides the base lookup, mapping a fixed set of path
 * strings to Model properties.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Abstractions.Results;
using Fenlalio.CommonLibrary.MvcLib.MetaModels.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions.TranslationOriginWrappers;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JQueryGrid;
using Fenlalio.CommonLibrary.MvcLib.Session;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Sessions;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ModalForms;
using AlneDex.Mvc.Marketplace.Shared.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase.Translators;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase.TranslationSettings;
using AlneDex.BLTemplate.Services.Contracts.Tendering.FormPrefiller;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
  {

    /// <summary>
    /// Any InitAction other than Update or View leaves the request unchanged, so its identifier,
    /// phase and action name keep whatever values the caller set.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureInboxEditModelRequestMessage req)
    {
      if (Model.InitAction == ProcedureInboxEditInitActionEnum.Update)
      {
        req.DocUniqueIdentifier =_updateDocUniqueIdentifier;
        req.PhaseId =_updatePhaseId;
        // The action name is the enum member's name, here "Update", carried in the request
        // alongside the ids.
        req.ControllerInitActionName = ProcedureInboxEditInitActionEnum.Update.ToString();
      }

      if (Model.InitAction == ProcedureInboxEditInitActionEnum.View)
      {
        req.DocUniqueIdentifier =_viewDocUniqueIdentifier;
        req.PhaseId =_viewPhaseId;
        req.ControllerInitActionName = ProcedureInboxEditInitActionEnum.View.ToString();
      }
      
    }
    
    public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
    {
      object res = null;
      // Matching is exact and case-sensitive, and an unrecognized path leaves res null.
      switch(modelAttributePath)
      {
        case @"Model_ShowOpenEnvelope":
          res = Model.ShowOpenEnvelope;
          break;
        case @"Model_ShowEnvelopeCountdown":
          res = Model.ShowEnvelopeCountdown;
          break;
        case @"Model_OpeningPhases":
          res = Model.OpeningPhases;
          break;
      }
      // A matched property whose value is null or does not implement INode also yields null, so
      // callers cannot tell it apart from an unknown path.
      if(res is INode)
        return res as INode;
      else
        return null;
    }
    
    /// <summary>
    /// Members take implicit values in declaration order, starting with Back as 0, so inserting or
    /// reordering members changes their numeric values.
    /// </summary>
    protected enum ToolBarEnum {
      Back,
      PublishBiddersList,
      PublishBiddersRepliesList,
      Open,
      OpenPrepareOpenPhase,
      BidsAssessment,
      RetryOpenPhase,
      FinishAssessment,
      OpenAssessment,
      CanRedirectToComparativeAnalysis,
      CanRedirectToAward,
      CanRedirectToEvaluation,
      ClosePopUp
    }
  }
}
