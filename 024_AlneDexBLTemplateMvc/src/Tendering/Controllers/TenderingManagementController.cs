using Fenlalio.CommonLibrary.Common.MetaModels.Serializers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.Elements.SpecificAppraisals;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts.Negotiations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Input;
using Fenlalio.ReferenceData.Services.Contracts.Dossiers;
using Fenlalio.CommonLibrary.Services.Contracts.Mail;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextAreaItem;
using Fenlalio.CommonLibrary.MetaModels.InputItems;
using Fenlalio.CommonLibrary.MvcLib.MvcUtilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueStore;
using Fenlalio.CommonLibrary.Services.Contracts.ProfileContext;
using Fenlalio.CommonLibrary.Services.Contracts.Threading;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Threading.Methods;
using Fenlalio.CommonLibrary.Dictionaries;
using Fenlalio.CommonLibrary.Definitions.Definitions;
using Fenlalio.CommonLibrary.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Context.MVCUser;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Definitions.Identifiers;
using Fenlalio.CommonLibrary.MetaModels.Elements.SpecificAppraisals.SpecificAppraisalInputs;
using Fenlalio.CommonLibrary.MetaModels.Input.MetaInputItemBase;
using Fenlalio.CommonLibrary.MetaModels.InputItems.TextItem.TextItemValues;
using Fenlalio.CommonLibrary.MetaModels.Serializers.ValueSerializers.ItemValueSerializers.Information;
using Fenlalio.CommonLibrary.MetaModels.Elements;
using Fenlalio.CommonLibrary.MetaModels.Serializers.ValueSerializers.ItemValueSerializers.DateTimes;
using Fenlalio.CommonLibrary.MetaModels.InputItems.DynamicInputItem;
using Fenlalio.CommonLibrary.MetaModels.Serializers.ValueSerializers.ItemValueSerializers.InputDependencies;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	/// <summary>
	/// Summary description for TenderingManagement controller
	/// </summary>
	public class TenderingManagementController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.TenderingManagementControllerGenerated {
		
	}
}
