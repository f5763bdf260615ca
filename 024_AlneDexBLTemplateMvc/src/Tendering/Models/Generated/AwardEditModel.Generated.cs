/*
 * Supplies the base layer for the award edit model. It marks the preliminary report's objections
 * due date as required when a report is present, defines a validator that accepts every node, and
 * declares the value node and collection bases that the award model classes derive from. All
 * behaviour beyond these few lines comes from MVCInstanceModelBase, NodeValidator, NodeBase and
 * the MVC value node bases.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Expressions; 
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Enums; 
using Fenlalio.CommonLibrary.Reflection; 
using Fenlalio.CommonLibrary.EntitiesBase; 
using AlneDex.DataSheetManager; 
using Fenlalio.CommonLibrary.SOA; 
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region AwardEditModelGenerated
    
    public abstract partial class AwardEditModelGenerated: MVCInstanceModelBase
    {
        /// <summary>
        /// Sets the objections due date as required only when a preliminary report is present;
        /// without one, nothing is marked. The flag is a delegate that always returns true, so once
        /// set the date is always required. The cast to PreliminaryReportModelGenerated gives
        /// access to that attribute.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (CurrentPreliminaryReport.HasValue)
            {
                ((PreliminaryReportModelGenerated)CurrentPreliminaryReport.Value).PreliminarReportObjectionsDueDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(
                    () =>
                    {
                         return true;
                    });
            }
        }
    }
    
    [Serializable]
    public abstract class AwardEditModelValidatorGenerated : NodeValidator<AwardEditModel>
    {   
        /// <summary>
        /// No rule is checked here, so every award model passes this validation.
        /// </summary>
        protected override bool OnValidate(AwardEditModel node)
        {
            bool valid = true;
            return valid;
        }
    }
	
    [Serializable]
    public abstract class AwardEditModelValueNodeGenerated : MVCModelValueNodeBase<AwardEditModel> 
    {
        public AwardEditModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the wrapped award model to the base value node.
        /// </summary>
        public AwardEditModelValueNodeGenerated(AwardEditModel value) : base(value) 
        {  
        }
    }
    
    /// <summary>
    /// Has no members, so all collection behaviour comes from NodeBase of AwardEditModel.
    /// </summary>
    [Serializable]
    public abstract class AwardEditModelCollectionGenerated : NodeBase<AwardEditModel> 
    {
    }

    /// <summary>
    /// Also has no members, relying fully on MVCModelValueNodeCollectionBase for a collection of
    /// award value nodes.
    /// </summary>
    [Serializable]
    public abstract class AwardEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AwardEditModelValueNode, AwardEditModel>   
    {
    }
    
    #endregion
}
