using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Internationalization;
using Fenlalio.CommonLibrary.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Client.StsClient;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.GlobalConstants;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.CrossCutting;
using Vortal.Translator.Services.Contracts;
using Vortal.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.CommonBusiness.Mvc.Navigation;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Exporter;
using AlneDex.Mvc.Community.Code;
using AlneDex.CommonBusiness.Mvc.Security;
using Fenlalio.CommonLibrary.WorkflowLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Mapper;
using Fenlalio.CommonLibrary.Services.Contracts.RenderingEngine;
using Vortal.Translator.Services.Contracts.Localization;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.Properties;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.Templating;
using AlneDex.CommonBusiness.Services.Contracts.Cryptography;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.History;
using AlneDex.CommonBusiness.Services.Contracts;
using Vortal.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Vortal.ReferenceData.Mvc;
using Vortal.ReferenceData.Core.Client.LogicalStorageManager;
using Vortal.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Client.StsClient.Requests;
using AlneDex.Services.Community.Contracts.CrossCutting;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.CrossCutting;
using AlneDex.CommonBusiness.Services.Contracts.Validation;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Mapper.Register;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.CommonBusiness.Services.Contracts.Localization.LocStringIdFilling;
using AlneDex.CommonBusiness.Services.Contracts.CacheRefresh;
using Fenlalio.CommonLibrary.Kafka.Client;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.CommonConfiguration;
using Vortal.Translator.Services.Contracts.Translation;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using AlneDex.Services.Community.Contracts.CatalogPopulationLegacy;
using AlneDex.Services.Community.Contracts.CatalogPopulationLegacy.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Scheduling;
using AlneDex.CommonBusiness.Services.Contracts.CatalogPopulation;
using AlneDex.Services.ContractManagement.Contracts;
using AlneDex.Services.ContractManagement.Contracts.Generated;
using AlneDex.Services.ContractManagement.Contracts.ContractingAreaSearch;
using AlneDex.Services.ContractManagement.Contracts.ContractingAreaSearch.Inner;
using AlneDex.Services.ContractManagement.Contracts.ReferenceDataCommands;
using Vortal.ReferenceData.Mvc.Search;
using System.Xml.Serialization;
using System.Web.UI;
using Vortal.Receiver.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeCollections;
using AlneDex.Mvc.Community.Tendering.Controllers.AuxModels;
using AlneDex.ReferenceData.Core.Client.Tendering;
using AlneDex.ReferenceData.Core.Client.Tendering.Models;
using AlneDex.ReferenceData.Core;
using AlneDex.CommonBusiness.Services.Contracts.ContractsManagement.ContractExecutionPlansSearchHelperWS;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.SearchMethods;
using Fenlalio.CommonLibrary.Services.Contracts.Annotations;
using AlneDex.Services.Community.Contracts.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.ExcelReports;
using AlneDex.CommonBusiness.Services.Contracts.Configurations;
using AlneDex.ReferenceData.Mvc.InlineTagBuilders;
using AlneDex.CommonBusiness.Common.GlobalConstants;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Paging;
using Vortal.ReferenceData.Mvc.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common.EnumUtil;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Mapper;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Mapper.Register;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Kafka.Client;
using Newtonsoft.Json.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using AlneDex.CommonBusiness.Services.Contracts.CacheRefresh;
using AlneDex.CommonBusiness.Services.Contracts.Localization.LocStringIdFilling;
using Fenlalio.CommonLibrary.CommonConfiguration;
using Vortal.Translator.Services.Contracts.Translation;
using Vortal.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;
using AlneDex.Services.Community.Contracts.CatalogPopulationLegacy;
using AlneDex.Services.Community.Contracts.CatalogPopulationLegacy.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Scheduling;
using AlneDex.CommonBusiness.Services.Contracts.CatalogPopulation;
using AlneDex.ReferenceData.Core.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using Vortal.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using Vortal.ReferenceData.Core.Client.LogicalStorageManager;
using Vortal.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Client.StsClient.Requests;
using AlneDex.Services.Community.Contracts.CrossCutting;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine.Report.Word;
using Fenlalio.CommonLibrary.Client.StsClient.Claims;
using Fenlalio.CommonLibrary.Client.StsClient.Utils;
using Vortal.Receiver.Mvc.Tokens;
using Vortal.Receiver.Mvc;
using Vortal.Receiver.Mvc.TokenReplacers;
using Fenlalio.CommonLibrary.MvcLib.Rules;
using AlneDex.CommonBusiness.Services.Contracts.PermissionsManagement;
using Vortal.ReferenceData.Mvc.Dependencies;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Breadcrumb;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.Dropdown;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Controls.Uploads;
using Fenlalio.CommonLibrary.MvcLib.Exceptions.Rules;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.CommonBusiness.Mvc.AuthorizationContext;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Grids;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Common.Viewing;
using Vortal.ReferenceData.Mvc.RefDataExportAndImport;
using Vortal.ReferenceData.Mvc.RefDataExportAndImport.Common;
using Vortal.ReferenceData.Mvc.RefDataExportAndImport.Models;
using Vortal.ReferenceData.Core.Client.RefDataExportAndImport;
using Vortal.ReferenceData.Mvc.RefDataExportAndImport.TokenReplacerRoles;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.EnumUtil.OrderedEnum;
using AlneDex.CommonBusiness.Mvc.Automaton;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.MvcLib.View.JsonConf;
using Vortal.ReferenceData.Mvc.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngine;
using Fenlalio.CommonLibrary.MvcLib.LayoutsConf;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Form;
using Fenlalio.CommonLibrary.MvcLib.Exporter;
using Vortal.ReferenceData.Mvc.Search.Tag;
using System.Net.Mail;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Models.NotificationsManagement;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Migration;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Components.Grids.Intent;
using AlneDex.CommonBusiness.Mvc.Navigation;
using Vortal.Translator.Services.Contracts;
using Vortal.Translator.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Internationalization;
using Fenlalio.CommonLibrary.CertificateValidator.Client;
using Newtonsoft.Json;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Client.StsClient;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.GlobalConstants;
using Fenlalio.CommonLibrary.Services.Contracts.CrossCutting;
using Vortal.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Code;
using AlneDex.CommonBusiness.Mvc.Security;
using Fenlalio.CommonLibrary.Services.Contracts.RenderingEngine;
using Vortal.Translator.Services.Contracts.Localization;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.Properties;
using AlneDex.CommonBusiness.Services.Contracts.Reporting.Templating;
using AlneDex.CommonBusiness.Services.Contracts.Cryptography;
using AlneDex.Mvc.Community.Global;
using AlneDex.CommonBusiness.Services.Contracts.History;
using AlneDex.ReferenceData.Services.Contracts.Viewing.BaseInformation;
using AlneDex.ReferenceData.Services.Contracts.ContractManagement;
using AlneDex.ReferenceData.Services.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	/// <summary>
	/// Hand-written part of the screen. It overrides the generated behaviour where this screen
	/// differs.
	/// </summary>
	public class ContractExecutionPlanEditByPercentageController : ContractExecutionPlanEditByPercentageControllerGenerated
	{

		/// <summary>
		/// The result is true whenever any link from CurrentPlan down to the plan state value is
		/// null. A plan with no state loaded is therefore treated the same as a plan whose state
		/// differs from AdHocOverride.
		/// </summary>
		protected override bool CheckIfAddhocModeIsActive()
		{
			// Each null check runs before the next member access, so a missing plan or a missing
			// state returns true and never throws.
			return Model.CurrentPlan == null || Model.CurrentPlan.Value == null || Model.CurrentPlan.Value.PlanState == null || Model.CurrentPlan.Value.PlanState.Value == null || Model.CurrentPlan.Value.PlanState.Value != PlanStateDataContract.AdHocOverride;
		}

		/// <summary>
		/// Replaces the generated rebuild-and-render step. Changing perspective here ends the popup
		/// and hands control back to the opening screen, rather than re-rendering this view.
		/// </summary>
		protected override ActionResult ChangeCurrentPerspectiveInternal()
		{
			// Loads the model stored under the perspective popup key. The returned instance is not
			// used in this method.
			GetModelInstance<ContractExecutionPlanEditByPercentageModel>(ChangeCurrentPerspectivePopupModelKey);
			// The opener's callback takes over from here, so nothing set on this controller after
			// the modal closes is rendered.
			return CloseModalAndCallOpenerCallBackAction();
		}
	}
}
