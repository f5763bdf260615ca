/*
 * Declares an abstract, serializable base for a collection of PageRedirectionModelValueNode items
 * tied to PageRedirectionModel, built on MVCEntityModelValueNodeCollectionBase and adding only a
 * protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
    public abstract class PageRedirectionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PageRedirectionModelValueNode, PageRedirectionModel>
    {
        /// <summary>
        /// PageRedirectionModelValueNodeCollectionValueNode calls this from its own public
        /// constructor.
        /// </summary>
        protected PageRedirectionModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
