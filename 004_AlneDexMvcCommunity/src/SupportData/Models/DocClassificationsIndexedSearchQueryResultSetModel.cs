/*
 * Concrete, serializable classes for one row of an indexed search result over document
 * classifications: the model, a value node, a collection, a collection of value nodes and a
 * validator. Each class adds only constructors to its generated base. That base creates the seven
 * row nodes and attaches the validator.
 */
using System;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.SupportData.Models
{
        /// <summary>
        /// Its parameterless constructor first runs the generated base, so the Id, state, text and
        /// date nodes exist before any code here or in callers touches them.
        /// </summary>
        [Serializable]
    	public class DocClassificationsIndexedSearchQueryResultSetModel : Generated.DocClassificationsIndexedSearchQueryResultSetModelGenerated
    {
    #region Constructors
        public DocClassificationsIndexedSearchQueryResultSetModel()
        {
        }
    #endregion
    }
    [Serializable]
    public class DocClassificationsIndexedSearchQueryResultSetModelValueNode : Generated.DocClassificationsIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public DocClassificationsIndexedSearchQueryResultSetModelValueNode() { }
        /// <summary>
        /// Hands the given row model to the generated base for wrapping.
        /// </summary>
        public DocClassificationsIndexedSearchQueryResultSetModelValueNode(DocClassificationsIndexedSearchQueryResultSetModel value) : base(value) { }

        #endregion
    }
    [Serializable]
    public class DocClassificationsIndexedSearchQueryResultSetModelCollection : Generated.DocClassificationsIndexedSearchQueryResultSetModelCollectionGenerated
    {
        #region Constructors
    
        /// <summary>
        /// Only chains to the generated base, whose items are concrete row models.
        /// </summary>
        public DocClassificationsIndexedSearchQueryResultSetModelCollection() : base() { }
    #endregion
    }

    [Serializable]
    public class DocClassificationsIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.DocClassificationsIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    #region Constructors
        public DocClassificationsIndexedSearchQueryResultSetModelValueNodeCollectionValueNode(): base()
        {

        }
    #endregion
    }
    [Serializable]
    public class DocClassificationsIndexedSearchQueryResultSetModelValidator : Generated.DocClassificationsIndexedSearchQueryResultSetModelValidatorGenerated
    {

        #region Constructors

        /// <summary>
        /// Created by the generated model constructor for each new row, so its parameterless
        /// constructor must stay accessible.
        /// </summary>
        public DocClassificationsIndexedSearchQueryResultSetModelValidator() : base() { }

        #endregion
    }
}
