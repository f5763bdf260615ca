/*
 * Abstract base for the value node that wraps a search-parameters model. Both constructors only
 * forward to MVCModelValueNodeBase. The parameterless form leaves the value to the base's default,
 * while the other passes an existing model in as the node's value.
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
    /// The constructors are public, but since the class is abstract, only the concrete value-node
    /// subclass can be instantiated through them.
    /// </summary>
    [Serializable()]
    public abstract class CertificateRequestSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CertificateRequestSearchQueryParametersModel>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public CertificateRequestSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// CTOR
        /// </summary>
        public CertificateRequestSearchQueryParametersModelValueNodeGenerated(CertificateRequestSearchQueryParametersModel value)
            : base(value)
        { 
            
        }

    }
}
