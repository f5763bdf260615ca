/*
 * Two expression-bodied helpers on the partial controller read the matching score held by an
 * evaluation scale interval node. One tests whether that score's definition type is ValueInList.
 * The other hands back the score's label as a tree node. Both follow the same nested chain,
 * item.Value.MatchingScore.Value.
 */
#pragma warning disable 1591
#pragma warning disable 108
#pragma warning disable 114
#region Usings

using System;
using System.Web;

using Newtonsoft.Json;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;

using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

using AlneDex.Mvc.Community.Models;

using AlneDex.BusinessItemLibrary.MVC;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.MvcExtensions;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel>
    {
        /// <summary>
        /// Although the return type is nullable, the expression always yields true or false and
        /// never null. It gives false when the definition type holds no value, and true only when
        /// it equals ScoreDefinitionTypeDataContract.ValueInList.
        /// </summary>
        System.Nullable<bool> 
          IsMatchingScoreValueInList(AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item) => 
          item.Value.MatchingScore.Value.DefinitionType.Value.HasValue && item.Value.MatchingScore.Value.DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.ValueInList;
        /// <summary>
        /// The label is returned as an INode rather than unwrapped to its value, so the caller
        /// works with the tree node itself.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode 
          GetMatchingScoreLabel(AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item) => 
          item.Value.MatchingScore.Value.Label;
    }
}
