/*
 * Declares the public response type for adding a supplier signature to a contract; it adds no
 * members, so its body parts and its extension data all come from the class it extends in the
 * Generated namespace.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract()]
    public class AddSupplierSignatureToContractResponseMessage : AddSupplierSignatureToContractResponseMessageGenerated
    {
    }
}
