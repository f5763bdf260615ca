namespace AlneDex.Mvc.Community.Users.Models
{
    using Fenlalio.CommonLibrary.SOA;            
    using Fenlalio.Receiver.Services.Contracts;  
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;                                                                             
    using Fenlalio.CommonLibrary.Invocation;     
                     
    using GeneratedModels = AlneDex.Mvc.Community.Users.Models.Generated;
    
    using System.Linq;
    using System.Web;
   
    /// <summary>
    /// Adapter that helps to transform from model to entity and vice versa.
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// This method transforms the specified entry model to entity data contract.
        /// </summary>
        /// <param name="model">Information about entity to be converted to entity data contract i.e. entry model.</param>
        /// <returns>Converted entity data contract.</returns>
        public static AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract Transform(UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract dc = null;

            // A null model yields a null contract, not an empty one.
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract();
						// This repeats the outer null check, so InternalUID is always copied once
						// a contract exists. The contract therefore keeps the identity the merge
						// step uses to match results back to models.
						if (model != null) 
						{	
							dc.InternalUID = model.InternalUID;
						}
						// A field is copied only when it is present and has a value. Otherwise the
						// contract property keeps its default, so an empty field in the screen is
						// not sent as an explicit value.
						if (model.UserCode != null && model.UserCode.HasValue) 
						{
							dc.UserCode =  model.UserCode.Value;
						}

						if (model.CompanyCode != null && model.CompanyCode.HasValue) 
						{
							dc.CompanyCode =  model.CompanyCode.Value;
						}
			
						if (model.GetAuditFields != null && model.GetAuditFields.HasValue) 
						{
							dc.GetAuditFields =  model.GetAuditFields.Value;
						}
					
            }
            return dc;
        }
        /// <summary>
        /// This method transforms the specified entry models to CustomList of entity data contract.
        /// </summary>
        /// <param name="models">Information about entities to be converted to CustomList i.e. entry models.</param>
        /// <returns>Converted CustomList of entity data contract.</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract> list = null;

            // A null tree or a tree with no children yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract>();
                foreach (UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Items follow the order of the child nodes. Each node's model goes through
                    // the single-model Transform.
                    list.Items.Add(Transform(node.Value));
                }
            }
            return list;
        }
        
        /// <summary>
        /// This method transforms the specified entity data contract to entry model.
        /// </summary>
        /// <param name="model">Information about entity to be converted to entry model.</param>
        /// <param name="dc">Data contract to be transformed.</param>
        /// <returns>Converted entry model.</returns>
        public static UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel Transform (UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel model ,AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract dc)
        {
            if (dc != null)
			{
				// A missing model is created here, so callers may pass null to get a new model or
				// an existing one to merge into.
				if (model == null)
				{				
					model = new UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel();				
				}
				model.InternalUID = dc.InternalUID;
				// A field that is null in the contract is skipped, so the model keeps whatever it
				// held before the merge.
				if (dc.UserCode != null)
                {
                    // Value and OriginalValue are both set to the service value, so a freshly
                    // loaded field starts equal to its original value.
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                
                }

				if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                
                }

				// GetAuditFields is merged only when the contract carries a value. Otherwise the
				// earlier model value stays.
				if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                
                }
													}
            return model;
        }
        
        /// <summary>
        /// This method transforms the specified entity data contracts to CustomList of entry models.
        /// </summary>
        /// <param name="list">Entitites to be trasformed.</param>
        /// <param name="dcs">Information about entity to be converted to CustomList of entry models.</param>
        /// <returns>Converted entity data contracts to CustomList.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract> dcs)
        {
            // A null or empty result leaves the tree untouched, including its paging flag, and a
            // null tree stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode>();
                }
                // The paging flag is copied from the service result even when the tree already
                // existed, so it reflects only the latest batch merged in.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing children are indexed by InternalUID so that a contract already on the
				// tree updates its model in place rather than adding a second node. ToDictionary
				// throws if two existing children share an InternalUID, so the tree must keep that
				// key unique.
				System.Collections.Generic.Dictionary<Guid, UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel> models =list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
					{
						 UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel model = Transform(null, dc);
						 list.AddChildNode(new UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode(model));
                         // The new model is recorded here, so a later contract in the same batch
                         // with the same InternalUID updates this node instead of adding a
                         // duplicate. For example, two contracts with one InternalUID give one
                         // node, which holds the values of the second.
                         models.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the model exists, so Transform
						// writes into the same instance held by the tree.
						Transform(models[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }
        /// <summary>
        /// This method transforms the specified entry model to entity data contract.
        /// </summary>
        /// <param name="model">Information about entity to be converted to entity data contract i.e. entry model.</param>
        /// <returns>Converted entity data contract.</returns>
        public static AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract Transform(PasswordPolicyModel model)
        {
            AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract();
						if (model != null) 
						{	
							dc.InternalUID = model.InternalUID;
						}
						if (model.Name != null && model.Name.HasValue) 
						{
							dc.Name =  model.Name.Value;
						}

						if (model.PasswordLength != null && model.PasswordLength.HasValue) 
						{
							// These fields are unwrapped twice, so the model value is itself
							// nullable. The HasValue check guards only the outer wrapper, so the
							// inner value must be set whenever the field reports a value.
							dc.PasswordLength =  model.PasswordLength.Value.Value;
						}
			
						if (model.PasswordValidationPeriod != null && model.PasswordValidationPeriod.HasValue) 
						{
							dc.PasswordValidationPeriod =  model.PasswordValidationPeriod.Value.Value;
						}

						if (model.PasswordValidationPeriodType != null && model.PasswordValidationPeriodType.HasValue) 
						{
							dc.PasswordValidationPeriodType =  model.PasswordValidationPeriodType.Value.Value;
						}

						if (model.ContainLetters != null && model.ContainLetters.HasValue) 
						{
							dc.ContainLetters =  model.ContainLetters.Value.Value;
						}

						if (model.ContainNumbers != null && model.ContainNumbers.HasValue) 
						{
							dc.ContainNumbers =  model.ContainNumbers.Value.Value;
						}

						if (model.ContainSpecialCharacters != null && model.ContainSpecialCharacters.HasValue) 
						{
							dc.ContainSpecialCharacters =  model.ContainSpecialCharacters.Value.Value;
						}
			
						if (model.DefaultPolicy != null && model.DefaultPolicy.HasValue) 
						{
							dc.DefaultPolicy =  model.DefaultPolicy.Value.Value;
						}
					// The id collections are converted whenever the model holds them, with no
					// HasValue check, so an empty collection is still sent.
					if (model.MarketplacesIds != null) 
                   {
                       dc.MarketplacesIds = SOAAdapter.Transform(model.MarketplacesIds);
                   }
					
					if (model.PortalsIds != null) 
                   {
                       dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                   }
					
					if (model.CompaniesIds != null) 
                   {
                       dc.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                   }
					if (model.RecoveryAttemptsLimit != null && model.RecoveryAttemptsLimit.HasValue) 
						{
							// Unlike most policy fields, these two copy Value directly without a
							// second unwrap, so their model type differs from the nullable fields
							// around them.
							dc.RecoveryAttemptsLimit =  model.RecoveryAttemptsLimit.Value;
						}
					
						if (model.RecoveryTimeBlocked != null && model.RecoveryTimeBlocked.HasValue) 
						{
							dc.RecoveryTimeBlocked =  model.RecoveryTimeBlocked.Value;
						}

						if (model.RecoveryTimeBlockedType != null && model.RecoveryTimeBlockedType.HasValue) 
						{
							dc.RecoveryTimeBlockedType =  model.RecoveryTimeBlockedType.Value.Value;
						}

						if (model.Id != null && model.Id.HasValue) 
						{
							dc.Id =  model.Id.Value.Value;
						}

						if (model.ActivationState != null && model.ActivationState.HasValue) 
						{
							dc.ActivationState =  model.ActivationState.Value.Value;
						}

						if (model.Code != null && model.Code.HasValue) 
						{
							dc.Code =  model.Code.Value;
						}
						// Audit data is filled last, after every policy field has been copied onto
						// the contract.
						ModelHelper.FillAuditData(dc, model);	
					
            }
            return dc;
        }
        /// <summary>
        /// This method transforms the specified entry models to CustomList of entity data contract.
        /// </summary>
        /// <param name="models">Information about entities to be converted to CustomList i.e. entry models.</param>
        /// <returns>Converted CustomList of entity data contract.</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract> list = null;

            // Returns null when there are no child nodes, the same as the query-parameter list
            // conversion.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDataContract>();
                foreach (PasswordPolicyModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(Transform(node.Value));
                }
            }
            return list;
        }
        /// <summary>
        /// This method transforms the specified entry model to entity data contract for a drop down component.
        /// </summary>
        /// <param name="model">Information about entity to be converted to entity data contract i.e. entry model.</param>
        /// <returns>Converted entity data contract.</returns>
        public static AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract TransformToDropDown(PasswordPolicyModel model)
        {
			
			AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract();
				if (model != null)
					{	
						dc.InternalUID = model.InternalUID;
					}
					// A policy with no Id set still produces an entry, with Id left at its
					// default.
					if (model.Id != null && model.Id.HasValue) 
					{
						dc.Id =  model.Id.Value.Value;
					}

					if (model.Name != null && model.Name.HasValue) 
					{
						dc.Name =  model.Name.Value;
					}
            }
            return dc;
        }
        /// <summary>
        /// This method transforms the specified entry models to CustomList of entity data contract for a drop down component.
        /// </summary>
        /// <param name="models">Information about entities to be converted to CustomList i.e. entry models.</param>
        /// <returns>Converted CustomList of entity data contract.</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract> TransformToDropDown(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordPolicyModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract> list = null;

            // A null or childless tree yields null, so the caller has to handle a missing list
            // rather than an empty one.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordPolicyDropDownDataContract>();
                foreach (PasswordPolicyModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToDropDown(node.Value));
                }
            }
            return list;
        }
        
    }
}
