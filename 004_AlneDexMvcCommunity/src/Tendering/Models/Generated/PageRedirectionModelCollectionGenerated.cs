/*
 * Declares an abstract, serializable base for the page redirection collection model, built on
 * NodeBase over PageRedirectionModel and adding only a protected empty constructor.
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
    public abstract class PageRedirectionModelCollectionGenerated : NodeBase<PageRedirectionModel>
    {
        /// <summary>
        /// Protected, so only subclasses such as PageRedirectionModelCollection can construct it.
        /// </summary>
        protected PageRedirectionModelCollectionGenerated()
        {
        }
    }
}
