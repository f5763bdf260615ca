/*
 * Declares the concrete result-set model, value node, collection, collection value node and
 * validator. Each inherits from its generated base and adds nothing except constructors that
 * forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    /// <summary>
    /// The generated constructor runs on every new instance, creating the three child nodes and the
    /// validator.
    /// </summary>
    [Serializable]
    public class InterestLastModifiedObjectsQueryResultSetModel : InterestLastModifiedObjectsQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class InterestLastModifiedObjectsQueryResultSetModelValueNode : InterestLastModifiedObjectsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Both signatures are repeated because C# does not inherit constructors.
        /// </summary>
        public InterestLastModifiedObjectsQueryResultSetModelValueNode() : base()
        {
        }

        /// <param name="value"></param>
        public InterestLastModifiedObjectsQueryResultSetModelValueNode(InterestLastModifiedObjectsQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class InterestLastModifiedObjectsQueryResultSetModelCollection : InterestLastModifiedObjectsQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class InterestLastModifiedObjectsQueryResultSetModelValueNodeCollectionValueNode : InterestLastModifiedObjectsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    }

    /// <summary>
    /// The generated model constructor calls new on this class, so it must stay non-abstract with a
    /// parameterless constructor.
    /// </summary>
    [Serializable]
    public class InterestLastModifiedObjectsQueryResultSetModelValidator : InterestLastModifiedObjectsQueryResultSetModelValidatorGenerated
    {
    }
}
