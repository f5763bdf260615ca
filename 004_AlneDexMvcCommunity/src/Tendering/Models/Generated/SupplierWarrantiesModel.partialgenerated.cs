/*
 * Wraps supplier-warranty data for the tree-based MVC model layer and loads one warranty record
 * from the tendering service. Each abstract generated base class has a concrete subclass further
 * down that adds nothing, except SupplierWarrantiesModel, which adds GetById. The value-node and
 * collection types wrap SupplierWarrantiesModel instances so they can sit inside larger view
 * models. GetById builds a request carrying the current user context and calls the service through
 * a client that is disposed right after the call. It then maps the response's query result onto a
 * new model through the tendering adapter.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using SystemOfRecord = Fenlalio.CommonLibrary.MvcLib.UI;

    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
    using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

	#region SupplierWarrantiesModel
    #region Generated Base Classes
    [Serializable]
    public abstract class SupplierWarrantiesModelValidatorGenerated : NodeValidator<SupplierWarrantiesModel>
    {
        /// <summary>
        /// Accepts every node: valid starts as true and nothing changes it, so any validator built
        /// on this class reports success unless a subclass overrides OnValidate.
        /// </summary>
        protected override bool OnValidate(SupplierWarrantiesModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
	public abstract class SupplierWarrantiesModelValueNodeGenerated : MVCEntityModelValueNodeBase<SupplierWarrantiesModel>
    {
		public SupplierWarrantiesModelValueNodeGenerated()
        {
        }

		/// <summary>
		/// Hands the wrapped model to the base value node; the parameterless constructor above
		/// leaves the base to start without one.
		/// </summary>
		public SupplierWarrantiesModelValueNodeGenerated(SupplierWarrantiesModel value) : base(value)
        {
		}
	}

    [Serializable]
	public abstract class SupplierWarrantiesModelCollectionGenerated : NodeBase<SupplierWarrantiesModel>
    {
	}

	[Serializable]
	public abstract class SupplierWarrantiesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SupplierWarrantiesModelValueNode, SupplierWarrantiesModel>
    { 
    }
    
    #endregion // Generated Base Classes
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using AlneDex.Services.Community.Contracts.Tendering;

	using Fenlalio.CommonLibrary.MvcLib.STS;

    using System;

    #region Extended Node Classes

    [Serializable]
	public class SupplierWarrantiesModel : SupplierWarrantiesModelGenerated
    {
        /// <summary>
        /// Fetches one warranty by its numeric key. The request takes
        /// UserContext.CurrentUserContext, so the call runs as whoever is current on this thread.
        /// The service result is not checked here before it is passed to the adapter.
        /// </summary>
        public static SupplierWarrantiesModel GetById(System.Int64 id)
        { 
             //Create request
            SupplierWarrantiesGetByIdRequestMessage _tmp = new SupplierWarrantiesGetByIdRequestMessage(UserContext.CurrentUserContext);
            _tmp.Id = id;
            SupplierWarrantiesGetByIdResponseMessage _response;
            // The using block disposes the service client as soon as the call returns, including
            // when the call throws, so each GetById opens and releases its own client.
            using (var tmpClient = new TenderingServiceClient())
            {
                _response = tmpClient.SupplierWarrantiesGetById(_tmp);
            }

            //Call Transform and return the result
            return TenderingModelsAdapter.Transform(new SupplierWarrantiesModel(), _response.QueryResult);
        }
    }
    [Serializable]
    public class SupplierWarrantiesModelValueNode : SupplierWarrantiesModelValueNodeGenerated
    {
        public SupplierWarrantiesModelValueNode()
        {
        }
	
		public SupplierWarrantiesModelValueNode(SupplierWarrantiesModel value) : base(value)
        {
		}
	}

    [Serializable]
	public class SupplierWarrantiesModelCollection : SupplierWarrantiesModelCollectionGenerated
    {
    }
    
    [Serializable]
	public class SupplierWarrantiesModelValueNodeCollectionValueNode : SupplierWarrantiesModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so it keeps the inherited OnValidate that always returns true.
    /// </summary>
    [Serializable]
	public class SupplierWarrantiesModelValidator : SupplierWarrantiesModelValidatorGenerated
    {
    }

    #endregion // Extended Node Classes

	#endregion
	
}
