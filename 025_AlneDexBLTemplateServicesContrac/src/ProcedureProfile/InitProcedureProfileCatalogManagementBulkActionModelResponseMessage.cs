/*
 * Gives the bulk action initialization response its public, non-generated type. It adds no members
 * of its own, and all of its body members come from the generated base class.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    [MessageContract]
    public class InitProcedureProfileCatalogManagementBulkActionModelResponseMessage : InitProcedureProfileCatalogManagementBulkActionModelResponseMessageGenerated {
    }
}
