/*
 * Loads one contract invoice from the tendering service by its id and turns the reply into a
 * model; the other types here are thin partial wrappers whose behaviour comes from their generated
 * bases. GetById builds a request that carries the current user context and sends it through a
 * service client. It then passes the reply's QueryResult to TenderingModelsAdapter.Transform,
 * which fills a fresh ContractInvoiceModel.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

//Specific Info
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
	public partial class ContractInvoiceModel : Generated.ContractInvoiceModelGenerated
	{
		public static ContractInvoiceModel GetById(long id)
        {
            //the request
            ContractInvoiceGetByIdRequestMessage request = new ContractInvoiceGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            //get the results
            ContractInvoiceGetByIdResponseMessage resp = null;
            // The using block disposes the client as soon as the call returns, so the reply is
            // held in resp and mapped only after the connection is released.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                resp = client.ContractInvoiceGetById(request);
            }
            return TenderingModelsAdapter.Transform(new ContractInvoiceModel(), resp.QueryResult);
        }
    }

    [Serializable]
    public partial class ContractInvoiceModelValueNode : Generated.ContractInvoiceModelValueNodeGenerated
    {
        public ContractInvoiceModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing invoice model so it can sit as a value inside a model tree, as the
        /// invoice view model does with its CurrentInvoice node.
        /// </summary>
        public ContractInvoiceModelValueNode(ContractInvoiceModel value) : base(value) { }
	}

	[Serializable]
	public partial class ContractInvoiceModelCollection : Generated.ContractInvoiceModelCollectionGenerated { }

	[Serializable]
	public partial class ContractInvoiceModelValueNodeCollectionValueNode : Generated.ContractInvoiceModelValueNodeCollectionValueNodeGenerated { }

	[Serializable]
	public partial class ContractInvoiceModelValidator : Generated.ContractInvoiceModelValidatorGenerated { }
}
