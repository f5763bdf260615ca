/*
 * Concrete, serializable classes for the parameters of an indexed search over document
 * classifications: the model, a value node that wraps one model, a collection, a collection of
 * value nodes and a validator. Each class only declares constructors. The generated bases create
 * the filter, paging and ordering nodes, track dirtiness and attach the validator. The model's
 * constructor therefore runs all of that before its own empty body.
 */
using Fenlalio.CommonLibrary.ModelInterfaces;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.SupportData.Models
{
        /// <summary>
        /// Built through the generated base, which adds the eight parameter nodes as children in a
        /// fixed order. It then assigns a validator of the type defined at the end of this file.
        /// </summary>
        [Serializable]
    	public class DocClassificationsIndexedSearchQueryParametersModel : Generated.DocClassificationsIndexedSearchQueryParametersModelGenerated
    {
    #region Constructors
        public DocClassificationsIndexedSearchQueryParametersModel()
        {
        }
    #endregion
    }
    [Serializable]
    public class DocClassificationsIndexedSearchQueryParametersModelValueNode : Generated.DocClassificationsIndexedSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public DocClassificationsIndexedSearchQueryParametersModelValueNode() { }
        /// <summary>
        /// Wraps an existing parameters model by handing it to the generated base.
        /// </summary>
        public DocClassificationsIndexedSearchQueryParametersModelValueNode(DocClassificationsIndexedSearchQueryParametersModel value) : base(value) { }

        #endregion
    }
    [Serializable]
    public class DocClassificationsIndexedSearchQueryParametersModelCollection : Generated.DocClassificationsIndexedSearchQueryParametersModelCollectionGenerated
    {
        #region Constructors
    
        /// <summary>
        /// Only chains to the generated base, whose items are concrete parameter models.
        /// </summary>
        public DocClassificationsIndexedSearchQueryParametersModelCollection() : base() { }
    #endregion
    }

    [Serializable]
    public class DocClassificationsIndexedSearchQueryParametersModelValueNodeCollectionValueNode : Generated.DocClassificationsIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

    #region Constructors
        public DocClassificationsIndexedSearchQueryParametersModelValueNodeCollectionValueNode(): base()
        {

        }
    #endregion
    }
    /// <summary>
    /// The generated model constructor creates one of these for every new parameters model, which
    /// is why its parameterless constructor must stay accessible.
    /// </summary>
    [Serializable]
    public class DocClassificationsIndexedSearchQueryParametersModelValidator : Generated.DocClassificationsIndexedSearchQueryParametersModelValidatorGenerated
    {

        #region Constructors

        public DocClassificationsIndexedSearchQueryParametersModelValidator() : base() { }

        #endregion
    }
}
