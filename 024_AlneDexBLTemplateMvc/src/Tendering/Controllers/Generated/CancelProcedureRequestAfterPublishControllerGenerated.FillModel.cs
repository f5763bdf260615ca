/*
 * Copies the init response into the cancel-after-publish model and shapes the init request sent to
 * obtain it. FillModel handles each response field on its own. It skips null fields, and sets both
 * Value and OriginalValue from each field that is present. CurrentStep and CurrentRequest are
 * converted through model adapters, while the other fields are assigned directly. After every
 * field is handled, the OnAfterFillModel hook runs. FillInitModelRequestMessage names the init
 * action in the request only when the model's init action is Index.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Translator.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc;
using Model = AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;




using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Mvc.Marketplace.Common.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated	: BusinessLineControllerBase<Model>
	{
		protected virtual void FillModel(InitCancelProcedureRequestAfterPublishModelResponseMessage resp)
		{
			// Each field is guarded by a null check, so a missing response field keeps whatever
			// value the model already holds instead of clearing it.
			if (resp.CurrentStep != null)
            { 
            // The adapter turns the service contract into the view-model type and also receives
            // the model's current value.
            Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
            // OriginalValue is set to the value just loaded, so the field starts out matching its
            // loaded state.
            Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
			}

			if (resp.CurrentRequest != null)
            { 
            Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
            Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
			}

			if (resp.ProcedureRequestCancelTermsOfUseAfterPublish != null)
            { Model.ProcedureRequestCancelTermsOfUseAfterPublish.Value = resp.ProcedureRequestCancelTermsOfUseAfterPublish;
                Model.ProcedureRequestCancelTermsOfUseAfterPublish.OriginalValue = Model.ProcedureRequestCancelTermsOfUseAfterPublish.Value;
            }

			if (resp.InternalComments != null)
            { Model.InternalComments.Value = resp.InternalComments;
                Model.InternalComments.OriginalValue = Model.InternalComments.Value;
            }

			if (resp.ExternalComments != null)
            { Model.ExternalComments.Value = resp.ExternalComments;
                Model.ExternalComments.OriginalValue = Model.ExternalComments.Value;
            }

			if (resp.AcceptedTermsOfUse != null)
            { Model.AcceptedTermsOfUse.Value = resp.AcceptedTermsOfUse;
                Model.AcceptedTermsOfUse.OriginalValue = Model.AcceptedTermsOfUse.Value;
            }

			if (resp.AcquisitionFromAnnualPurchasingPlan != null)
            { Model.AcquisitionFromAnnualPurchasingPlan.Value = resp.AcquisitionFromAnnualPurchasingPlan;
                Model.AcquisitionFromAnnualPurchasingPlan.OriginalValue = Model.AcquisitionFromAnnualPurchasingPlan.Value;
            }

			// DraftAmendmentsExist is a nullable value, so presence is tested with HasValue. When
			// it is present, it replaces any value already on the model.
			if (resp.DraftAmendmentsExist.HasValue)
            { Model.DraftAmendmentsExist.Value = resp.DraftAmendmentsExist;
                Model.DraftAmendmentsExist.OriginalValue = Model.DraftAmendmentsExist.Value;
            }

			// This runs only after every field has been copied, so derived overrides see the fully
			// loaded model.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitCancelProcedureRequestAfterPublishModelRequestMessage req)
		{
			// For any other init action, ControllerInitActionName is not set here.
			if (Model.InitAction == CancelProcedureRequestAfterPublishInitActionEnum.Index)
			{
			req.ControllerInitActionName = CancelProcedureRequestAfterPublishInitActionEnum.Index.ToString();
			}
		}
	}
}
