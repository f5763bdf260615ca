using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Languages;
using AlneDex.CommonBusiness.Services.Contracts.Common.Masterdata;
using AlneDex.CommonBusiness.Services.Contracts.Common.Phases;
using AlneDex.CommonBusiness.Services.Contracts.Types;
using AlneDex.CommonBusiness.Services.Contracts.Types.CommonTypes;
using AlneDex.CommonBusiness.Services.Contracts.Types.CommonTypes.Messages;
using AlneDex.Services.Community.Contracts.Types.CommonTypes;
using AlneDex.Services.Community.Contracts.UserManagment;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTypes;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// Data structure used for response messages on CBIOrganizationService. FinishCreateComparativeAnalysisAsynchrounously method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishCreateComparativeAnalysisAsynchronouslyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract{
    }
}
