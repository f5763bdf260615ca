/*
 * Holds one piece of the abstract partial tendering-management controller: a hook for filling in
 * the init-model request message before it is sent. The body here is empty, so the request keeps
 * whatever its constructor gave it. A derived controller must override the hook to put any screen
 * arguments into the request.
 */
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.BusinessItem;
using AlneDex.CommonBusiness.Services.Contracts.BusinessItem;
using AlneDex.CommonBusiness.Services.Contracts.BusinessItemCommons;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Common.Organization;
using Fenlalio.CommonLibrary.Definitions;
using Fenlalio.CommonLibrary.Definitions.Definitions;
using Fenlalio.CommonLibrary.Dictionaries;
using Fenlalio.CommonLibrary.MetaModels.Input;
using Fenlalio.CommonLibrary.MetaModels.Input.MetaInputItemBase;
using Fenlalio.CommonLibrary.MetaModels.InputItems;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextAreaItem;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Context.MVCUser;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueStore;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ProfileContext;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Tests;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Summary description for TenderingManagement controller
	/// </summary>
	public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementModel> {

		/// <summary>
		/// The request is passed on unchanged. Overrides set fields on the request object they
		/// receive. Nothing here reads the model or controller state, so as written it does not
		/// matter when this is called.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitTenderingManagementModelRequestMessage req) { 
		}
	}
}
