/*
 * Concrete warranty purpose model and its companion node, collection and validator types on top of
 * the generated bases. GetById sends a request with the current user context to the tendering
 * service, then maps the query result onto a new WarrantyPurposeModel through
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
    public class WarrantyPurposeModel : WarrantyPurposeModelGenerated
    {

        /// <summary>
        /// Builds a request with the current user context and the given id, makes one service call,
        /// then maps the reply onto a new model.
        /// </summary>
        public static WarrantyPurposeModel GetById(long id)
        {
            var request = new WarrantyPurposeGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            WarrantyPurposeGetByIdResponseMessage response;
            // The proxy is disposed when the call returns or throws; only the response object is
            // used afterward.
            using (var proxy = new TenderingServiceClient())
            {
                response = proxy.WarrantyPurposeGetById(request);
            }
            var model = new WarrantyPurposeModel();
            // Transform copies response.QueryResult into the fresh model and its result is
            // returned.
            return TenderingModelsAdapter.Transform(model, response.QueryResult);
        }
    }

    #region MUI node declarations

    /// <summary>
    /// Lets a whole WarrantyPurposeModel be stored as one node's value.
    /// </summary>
    [Serializable()]
    public class WarrantyPurposeModelValueNode : WarrantyPurposeModelValueNodeGenerated
    {
        #region Constructor methods

        public WarrantyPurposeModelValueNode()
            : base()
        { }

        public WarrantyPurposeModelValueNode(WarrantyPurposeModel value)
            : base(value)
        { }

        #endregion
    }

    [Serializable()]
    public class WarrantyPurposeModelCollection : WarrantyPurposeModelCollectionGenerated
    {

    }

    [Serializable()]
    public class WarrantyPurposeModelValueNodeCollectionValueNode
        : WarrantyPurposeModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Instantiated by the generated model constructor and assigned as its Validator.
    /// </summary>
    [Serializable()]
    public class WarrantyPurposeModelValidator
        : WarrantyPurposeModelValidatorGenerated
    {
        #region Constructors

        public WarrantyPurposeModelValidator()
            : base()
        { }

        #endregion
    }
    #endregion
}
