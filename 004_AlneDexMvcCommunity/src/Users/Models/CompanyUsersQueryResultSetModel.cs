/*
 * Declares the concrete, serializable types for the CompanyUsersQueryResultSet model: the model,
 * its value node, a collection, a value-node collection and a validator. Each one derives from a
 * matching generated base class in the Generated namespace. None of them adds anything beyond
 * constructors that pass straight to that base. Change behaviour in these classes rather than in
 * the generated bases.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model for query result set CompanyUsersQueryResultSet
    /// </summary>
    [Serializable()]
    public class CompanyUsersQueryResultSetModel
        : CompanyUsersQueryResultSetModelGenerated
    {



    }

    /// <summary>
    /// CompanyUsersQueryResultSetModel value node
    /// </summary>
    [Serializable()]
    public class CompanyUsersQueryResultSetModelValueNode
        : CompanyUsersQueryResultSetModelValueNodeGenerated
    {


        /// <summary>
        /// The parameterless form leaves the held model at whatever default the generated base
        /// sets. The value constructor below hands an existing CompanyUsersQueryResultSetModel to
        /// the base instead.
        /// </summary>
        public CompanyUsersQueryResultSetModelValueNode()
            : base()
        {

        }
        //Value constructor
        public CompanyUsersQueryResultSetModelValueNode(CompanyUsersQueryResultSetModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Collection of CompanyUsersQueryResultSetModel
    /// </summary>
    [Serializable()]
    public class CompanyUsersQueryResultSetModelCollection
        : CompanyUsersQueryResultSetModelCollectionGenerated
    {



    }

    /// <summary>
    /// CompanyUsersQueryResultSetModel value node collection
    /// </summary>
    [Serializable()]
    public class CompanyUsersQueryResultSetModelValueNodeCollectionValueNode
        : CompanyUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {


        /// <summary>
        /// The generated base is abstract and its constructor is protected, so this class is the
        /// form of that collection that can actually be created.
        /// </summary>
        public CompanyUsersQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {

        }


    }

    /// <summary>
    /// CompanyUsersQueryResultSetModel validator
    /// </summary>
    [Serializable()]
    public class CompanyUsersQueryResultSetModelValidator
        : CompanyUsersQueryResultSetModelValidatorGenerated
    {



    }
}
