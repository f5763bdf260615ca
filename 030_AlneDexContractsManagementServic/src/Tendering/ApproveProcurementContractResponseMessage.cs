/*
 * Declares the public response type for approving a procurement contract; it declares no
 * constructor, so C# gives it a public parameterless one, and Success and ErrorMessage come from
 * its base.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract()]
    public class ApproveProcurementContractResponseMessage : ApproveProcurementContractResponseMessageGenerated
    {
    }
}
