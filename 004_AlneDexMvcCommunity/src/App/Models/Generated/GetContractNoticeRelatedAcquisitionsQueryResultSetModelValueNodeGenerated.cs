/*
 * Declares the abstract base for a value node that wraps a single contract-notice acquisitions row
 * model, adding only constructors to MVCModelValueNodeBase.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Scripting;
using Fenlalio.CommonLibrary.MvcLib.Utils.Xml;

using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeRelatedAcquisitionsQueryResultSetModel>
    {
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeGenerated() { } 
        /// <summary>
        /// Passes the given row model straight to the MVCModelValueNodeBase constructor and does
        /// nothing else.
        /// </summary>
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeGenerated(GetContractNoticeRelatedAcquisitionsQueryResultSetModel value) : base(value) {} 
    } 
} 
