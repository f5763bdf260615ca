/*
 * Maps skin administration models into SkinDecisionMakingDataContract objects for the service
 * layer. The single-model overload copies each optional field only when its wrapper is non-null
 * and HasValue, so unset fields keep the contract's defaults rather than being overwritten. The
 * tree overload iterates the ChildNodes of a NodeBase and passes each node's Value to the
 * single-model overload, collecting the results in a CustomList.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        public static SkinDecisionMakingDataContract TransformToDecisionMaking(SkinModel model)
        {
            // Stays null when the model is null, so callers must handle a null result.
            SkinDecisionMakingDataContract skinDecisionMakingDataContract = null;
            
            if (model != null)
            {
                skinDecisionMakingDataContract = new SkinDecisionMakingDataContract();
                if (model != null)
                {
                	// InternalUID is copied without a HasValue check, unlike the optional fields
                	// below.
                	skinDecisionMakingDataContract.InternalUID = model.InternalUID;
                }
                
				// Both checks are needed: the wrapper itself may be null, and a wrapper that
				// exists may still carry no value.
				if (model.Id != null && model.Id.HasValue)
				{
					// Id, PreOrPostLogin and ActivationState are read through Value.Value, one
					// level deeper than the other fields.
					skinDecisionMakingDataContract.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					skinDecisionMakingDataContract.Code = model.Code.Value;
				}
				if (model.PreOrPostLogin != null && model.PreOrPostLogin.HasValue)
				{
					skinDecisionMakingDataContract.PreOrPostLogin = model.PreOrPostLogin.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					skinDecisionMakingDataContract.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.IsDeleted != null && model.IsDeleted.HasValue)
				{
					skinDecisionMakingDataContract.IsDeleted = model.IsDeleted.Value;
				}
				if (model.StandardMenu != null && model.StandardMenu.HasValue)
				{
					skinDecisionMakingDataContract.StandardMenu = model.StandardMenu.Value;
				}
				if (model.StandardFooter != null && model.StandardFooter.HasValue)
				{
					skinDecisionMakingDataContract.StandardFooter = model.StandardFooter.Value;
				}
				if (model.SkinContactsSkinId != null && model.SkinContactsSkinId.HasValue)
				{
					skinDecisionMakingDataContract.SkinContactsSkinId = model.SkinContactsSkinId.Value;
				}
				if (model.ShouldIgnoreWaterfallSteps != null && model.ShouldIgnoreWaterfallSteps.HasValue)
				{
					skinDecisionMakingDataContract.ShouldIgnoreWaterfallSteps = model.ShouldIgnoreWaterfallSteps.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					skinDecisionMakingDataContract.DefaultLanguage = model.DefaultLanguage.Value;
				}
                            }
            // The result is either null or a contract holding InternalUID plus whichever optional
            // fields had values.
            return skinDecisionMakingDataContract;
        }

        public static CustomListDataContract<SkinDecisionMakingDataContract> TransformToDecisionMaking(NodeBase<SkinModelValueNode> models)
        {
            CustomListDataContract<SkinDecisionMakingDataContract> customListDataContract = null;
            // A null tree or one with no child nodes yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                customListDataContract = new CustomListDataContract<SkinDecisionMakingDataContract>();
                customListDataContract.Items = new CustomList<SkinDecisionMakingDataContract>();

                foreach (SkinModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, so the list has one item per
                    // child node.
                    customListDataContract.Items.Add(TransformToDecisionMaking(model.Value));
                }             
            }                     
            return customListDataContract;
        }             
    }
}
