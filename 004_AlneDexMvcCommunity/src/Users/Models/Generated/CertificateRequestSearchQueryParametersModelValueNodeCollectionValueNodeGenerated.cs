/*
 * Abstract base for a value node that holds a collection of search-parameter value nodes. It is
 * typed on both the element node type and the model each element wraps. It adds only an empty
 * protected constructor, so all collection behaviour comes from MVCModelValueNodeCollectionBase.
 * Only a concrete subclass can be created.
 */
#region Using Statements

using System;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Translator;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web.Mvc;

#endregion Using Statements


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The first type argument is the element node and the second is the model that each element
    /// wraps.
    /// </summary>
    [Serializable]
    public abstract class CertificateRequestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CertificateRequestSearchQueryParametersModelValueNode, CertificateRequestSearchQueryParametersModel>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        protected CertificateRequestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
            
        }

    }
}
