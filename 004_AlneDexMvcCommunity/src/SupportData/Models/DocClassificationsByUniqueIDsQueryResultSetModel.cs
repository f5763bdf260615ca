/*
 * Concrete, serializable classes for one row of a by-unique-IDs query result: the model, a value
 * node that wraps one model, a collection, a collection of value nodes and a validator. Each class
 * only declares constructors and inherits everything else from its abstract counterpart in the
 * Generated namespace. That counterpart creates the Id, Description and UniqueIdentifier nodes and
 * attaches the validator.
 */
using System;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
        /// <summary>
        /// Its parameterless constructor first runs the generated base, which builds the three
        /// child nodes and assigns a new validator of the type declared at the end of this file.
        /// </summary>
        [Serializable]
    	public class DocClassificationsByUniqueIDsQueryResultSetModel : Generated.DocClassificationsByUniqueIDsQueryResultSetModelGenerated
    {
    #region Constructors
        public DocClassificationsByUniqueIDsQueryResultSetModel()
        {
        }
    #endregion
    }
    [Serializable]
    public class DocClassificationsByUniqueIDsQueryResultSetModelValueNode : Generated.DocClassificationsByUniqueIDsQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public DocClassificationsByUniqueIDsQueryResultSetModelValueNode() { }
        /// <summary>
        /// Passes the given row model to the generated base, which hands it on to the library's
        /// value node base.
        /// </summary>
        public DocClassificationsByUniqueIDsQueryResultSetModelValueNode(DocClassificationsByUniqueIDsQueryResultSetModel value) : base(value) { }

        #endregion
    }
    [Serializable]
    public class DocClassificationsByUniqueIDsQueryResultSetModelCollection : Generated.DocClassificationsByUniqueIDsQueryResultSetModelCollectionGenerated
    {
        #region Constructors
    
        /// <summary>
        /// Only chains to the generated base; items are typed on the concrete row model.
        /// </summary>
        public DocClassificationsByUniqueIDsQueryResultSetModelCollection() : base() { }
    #endregion
    }

    [Serializable]
    public class DocClassificationsByUniqueIDsQueryResultSetModelValueNodeCollectionValueNode : Generated.DocClassificationsByUniqueIDsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    #region Constructors
        public DocClassificationsByUniqueIDsQueryResultSetModelValueNodeCollectionValueNode(): base()
        {

        }
    #endregion
    }
    /// <summary>
    /// The generated model constructor instantiates this class for every new row, so it needs an
    /// accessible parameterless constructor.
    /// </summary>
    [Serializable]
    public class DocClassificationsByUniqueIDsQueryResultSetModelValidator : Generated.DocClassificationsByUniqueIDsQueryResultSetModelValidatorGenerated
    {

        #region Constructors

        public DocClassificationsByUniqueIDsQueryResultSetModelValidator() : base() { }

        #endregion
    }
}
