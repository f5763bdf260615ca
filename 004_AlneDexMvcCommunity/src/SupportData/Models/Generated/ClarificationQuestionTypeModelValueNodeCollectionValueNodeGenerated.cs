using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.HR.Models;
using AlneDex.Mvc.Community.Tender.Models;
using AlneDex.Mvc.Community.EMarketCommon.Models;
using AlneDex.Mvc.Community.EProcurement.Models;
using AlneDex.Mvc.Community.DirectSales.Models;
using AlneDex.Mvc.Community.Auction.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Catalog.Models;
using AlneDex.Mvc.Community.ValueRating.Models;
using AlneDex.Mvc.Community.Offers.Models;
using Fenlalio.CommonLibrary.Batch;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Indexers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.SOA.WCF;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.AutocompleteSearch;

using AlneDex.Services.Community.Contracts.BusinessData;
using AlneDex.Services.Community.Contracts.Buyer;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Generated base for a collection of ClarificationQuestionTypeModelValueNode items wrapping
    /// ClarificationQuestionTypeModel. It has no members of its own.
    /// </summary>
    [Serializable]
    public abstract partial class ClarificationQuestionTypeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ClarificationQuestionTypeModelValueNode, ClarificationQuestionTypeModel>
    {
    }
}
