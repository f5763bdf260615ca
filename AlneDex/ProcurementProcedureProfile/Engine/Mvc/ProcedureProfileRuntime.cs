// Stand-in for the product's own code: the procedure profile engine's runtime, as the engine's document screens call it (part 024's
// own ProcedureProfileRuntime, in AlneDex.BLTemplate.Mvc.ProcedureProfile, takes the other side's process number besides and stays
// out of the build). It writes on a request which procedure document it is about: the document's identifier and type, and for a
// buyer the buyer side's process code (the document's PPI); the other sides leave the process codes empty.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA;

    public static class ProcedureProfileRuntime
    {
        public static void FillBusinessTransactionProcessInfo<TRequest>(TRequest requestMessage, ProcedureOriginSideDataContract side, IProcedureDocumentModel doc)
            where TRequest : RequestMessageDataContract
        {
            if (requestMessage.Info == null)
                requestMessage.Info = new RequestMessageInfo();
            requestMessage.Info.DocumentIdentifier = (doc?.GetPropertyValue("UniqueIdentifier") as IValueWrapper<string>)?.Value;
            requestMessage.Info.DocumentType = doc?.GetType().FullName;
            requestMessage.Info.ProcessCodeBuyerSide = side == ProcedureOriginSideDataContract.Buyer ? (doc?.GetPropertyValue("PPI") as IValueWrapper<string>)?.Value : null;
            requestMessage.Info.ProcessCodeSupplierSide = null;
        }
    }
}
