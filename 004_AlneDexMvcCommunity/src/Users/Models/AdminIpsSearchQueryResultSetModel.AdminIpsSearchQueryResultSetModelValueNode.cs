/*
 * Declares four serializable classes for the admin IP search result set model: a value node, a
 * collection, a collection value node and a validator. Each derives from its generated counterpart
 * and adds only constructors, so all behaviour comes from those bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class AdminIpsSearchQueryResultSetModelValueNode : Generated.AdminIpsSearchQueryResultSetModelValueNodeGenerated
    {
        public AdminIpsSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model straight to the generated base constructor; the parameterless
        /// constructor above leaves the value to the base.
        /// </summary>
        public AdminIpsSearchQueryResultSetModelValueNode(AdminIpsSearchQueryResultSetModel value) : base(value)
        {
        }

    }

    [Serializable]
    public class AdminIpsSearchQueryResultSetModelCollection : Generated.AdminIpsSearchQueryResultSetModelCollectionGenerated
    {
        public AdminIpsSearchQueryResultSetModelCollection()
        {
        }
        
    }

    [Serializable]
    public class AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode()
        {}
    }

    [Serializable]
    public class AdminIpsSearchQueryResultSetModelValidator : Generated.AdminIpsSearchQueryResultSetModelValidatorGenerated
    {
        public AdminIpsSearchQueryResultSetModelValidator()
        {
        }
    }
}
