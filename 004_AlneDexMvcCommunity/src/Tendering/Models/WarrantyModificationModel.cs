/*
 * Concrete warranty modification model and its companion node, collection and validator types,
 * each built on the generated bases. GetById loads one record: it sends a request carrying the
 * current user context to the tendering service and maps the query result onto a new model through
 * TenderingModelsAdapter.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class WarrantyModificationModel : WarrantyModificationModelGenerated
    {

        /// <summary>
        /// Builds the request from the current user context, calls the service once, then maps the
        /// response onto a new model.
        /// </summary>
        public static WarrantyModificationModel GetById(long id)
        {
            var request = new WarrantyModificationGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            WarrantyModificationGetByIdResponseMessage response;
            // The using block disposes the proxy as soon as the call returns or throws; the
            // response is kept and mapped after the client is gone.
            using (var proxy = new TenderingServiceClient())
            {
                response = proxy.WarrantyModificationGetById(request);
            }
            var model = new WarrantyModificationModel();
            // Transform fills the new model from response.QueryResult and its result is returned.
            return TenderingModelsAdapter.Transform(model, response.QueryResult);
        }
    }

    #region MUI node declarations

    /// <summary>
    /// Used where a whole WarrantyModificationModel sits as the value of one node.
    /// </summary>
    [Serializable()]
    public class WarrantyModificationModelValueNode : WarrantyModificationModelValueNodeGenerated
    {
        #region Constructor methods

        public WarrantyModificationModelValueNode()
            : base()
        { }

        public WarrantyModificationModelValueNode(WarrantyModificationModel value)
            : base(value)
        { }

        #endregion
    }

    [Serializable()]
    public class WarrantyModificationModelCollection : WarrantyModificationModelCollectionGenerated
    {

    }

    [Serializable()]
    public class WarrantyModificationModelValueNodeCollectionValueNode
        : WarrantyModificationModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Its instance is what the generated model constructor assigns as Validator.
    /// </summary>
    [Serializable()]
    public class WarrantyModificationModelValidator
        : WarrantyModificationModelValidatorGenerated
    {
        #region Constructors

        public WarrantyModificationModelValidator()
            : base()
        { }

        #endregion
    }
    #endregion
}
