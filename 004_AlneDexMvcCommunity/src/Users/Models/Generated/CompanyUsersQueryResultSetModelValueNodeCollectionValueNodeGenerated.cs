/*
 * Abstract base for a collection node whose items are CompanyUsersQueryResultSetModelValueNode
 * wrappers around CompanyUsersQueryResultSetModel. All list behaviour comes from
 * MVCModelValueNodeCollectionBase.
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

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable()]
    public abstract class CompanyUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<CompanyUsersQueryResultSetModelValueNode, CompanyUsersQueryResultSetModel>
    {




        /// <summary>
        /// Protected, so only a subclass such as
        /// CompanyUsersQueryResultSetModelValueNodeCollectionValueNode can create an instance.
        /// </summary>
        protected CompanyUsersQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {

        }

    }
}
