#region Using Statements

using System;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Operators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Commands;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DecisionExpressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ModelStates;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Converters;
using Fenlalio.CommonLibrary.MvcLib.UIGuiding.ProfileManagement;
using Fenlalio.CommonLibrary.MvcLib.UIGuiding;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.UIGuiding.Nodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.ManSearch;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCMetaModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using X = Fenlalio.CommonLibrary.MvcLib.MVCManDomain.CustomExpressionBuilder;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Builders;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Translator;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web.Mvc;

#endregion Using Statements


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated base for the search criteria value node. Both constructors pass straight to
    /// MVCModelValueNodeBase, with no extra state.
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
