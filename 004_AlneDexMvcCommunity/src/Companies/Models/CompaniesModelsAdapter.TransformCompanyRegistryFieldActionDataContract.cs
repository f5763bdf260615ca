/*
 * Maps company registry field action data contracts (read, create and update shapes) into
 * tree-backed MVC models, and maps registration confirmation models back into data contracts. The
 * single-item Transform overloads fill the model they are given, or create one when none is
 * passed, and set each field's Value and OriginalValue to the contract value. The list overloads
 * merge a page of contracts into an existing node list keyed by InternalUID, and call the
 * single-item overloads for each entry. Calling them again with a later page therefore appends new
 * items and refreshes items already loaded. The reverse direction copies only the model fields
 * that hold a value, then fills audit data, and returns null for a null model or an empty node
 * list.
 */
#region Using Directives

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Companies.Generated;

    /// <summary>
    /// CompaniesModelsAdapter.
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
                /// <summary>
         /// The transform
         /// </summary>
         /// <param name="dc">The dc.</param>
        public static CompanyRegistryFieldActionModel Transform(CompanyRegistryFieldActionModel model, CompanyRegistryFieldActionDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null;
            // nothing is created.
            if (dc != null)
            {
                // Passing null asks for a fresh model. Passing an existing model overwrites its
                // fields in place, which the list overload relies on to refresh entries it has
                // already loaded.
                if (model == null)
                {
                    model = new CompanyRegistryFieldActionModel();
                }
                
                // InternalUID is the key the list overload matches on, so it must be set on every
                // model stored in a node list.
                model.InternalUID = dc.InternalUID;
                
            // Value and OriginalValue get the same contract value, so a freshly mapped field
            // starts with no difference between the two.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = dc.Id;
            

            model.ActionType.Value = dc.ActionType;
            model.ActionType.OriginalValue = dc.ActionType;

            
            // When the contract carries null here, the model keeps whatever it held before, so a
            // model reused from an earlier page keeps its old id.
            if(dc.CompanyRegistryConfigAllowedPlatformActionsId != null)
            {
                model.CompanyRegistryConfigAllowedPlatformActionsId.Value = dc.CompanyRegistryConfigAllowedPlatformActionsId;
                // OriginalValue is read back from Value, which gives the same result as copying it
                // from the contract.
                model.CompanyRegistryConfigAllowedPlatformActionsId.OriginalValue = model.CompanyRegistryConfigAllowedPlatformActionsId.Value;
            }

                // Audit fields are filled only in this read-contract overload; the create and
                // update overloads below stop after the field copies.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Converts a list of data-contract object to a list of model objects
        /// and returns it.
        /// </summary>
        /// <param name="list">
        ///   List of model object. If the list is null then a new list is created.
        /// </param>
        /// <param name="dcs">List of data-contract objects.</param>
        /// <returns>List of mvc model objects</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldActionDataContract> dcs)
        {
            // A null or empty contract list returns the node list as passed, which may be null,
            // and leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode>();
                }

                // The paging flag comes from the contract page and overwrites the value left by
                // the previous page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID, so the list must hold unique keys
                // before the merge.
                System.Collections.Generic.Dictionary<System.Guid, CompanyRegistryFieldActionModel> modelDictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyRegistryFieldActionModel m;
                foreach (CompanyRegistryFieldActionDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B and the page brings B and C. B is updated in
                    // place, and C is mapped into a new node appended at the end, giving A, B, C.
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new CompanyRegistryFieldActionModelValueNode(m));
                        // Adding the new key means that a second contract with the same
                        // InternalUID later in the same page updates the model just created
                        // instead of adding a duplicate node.
                        modelDictionary.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The return value is ignored because the existing model instance is
                        // filled in place and already sits in the list.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }                    
                }
            }
            return list;
        }
		
		/// <summary>
         /// The transform
         /// </summary>
         /// <param name="dc">The dc.</param>
        public static CompanyRegistryFieldActionModel Transform(CompanyRegistryFieldActionModel model, CompanyRegistryFieldActionCreateDataContract dc)
        {
            // Same mapping as the read-contract overload, but from the create contract and without
            // the audit fill.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistryFieldActionModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = dc.Id;
            

            model.ActionType.Value = dc.ActionType;
            model.ActionType.OriginalValue = dc.ActionType;

            
            // A null id leaves the model's previous value in place.
            if(dc.CompanyRegistryConfigAllowedPlatformActionsId != null)
            {
                model.CompanyRegistryConfigAllowedPlatformActionsId.Value = dc.CompanyRegistryConfigAllowedPlatformActionsId;
                model.CompanyRegistryConfigAllowedPlatformActionsId.OriginalValue = model.CompanyRegistryConfigAllowedPlatformActionsId.Value;
            }
            }
            return model;
        }

        /// <summary>
        /// Converts a list of data-contract object to a list of model objects
        /// and returns it.
        /// </summary>
        /// <param name="list">
        ///   List of model object. If the list is null then a new list is created.
        /// </param>
        /// <param name="dcs">List of data-contract objects.</param>
        /// <returns>List of mvc model objects</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldActionCreateDataContract> dcs)
        {
            // Same merge-by-InternalUID steps as the read-contract list overload, dispatching to
            // the create-contract single-item overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                System.Collections.Generic.Dictionary<System.Guid, CompanyRegistryFieldActionModel> modelDictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyRegistryFieldActionModel m;
                foreach (CompanyRegistryFieldActionCreateDataContract dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new CompanyRegistryFieldActionModelValueNode(m));
                        modelDictionary.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }                    
                }
            }
            return list;
        }
		
		/// <summary>
         /// The transform
         /// </summary>
         /// <param name="dc">The dc.</param>
        public static CompanyRegistryFieldActionModel Transform(CompanyRegistryFieldActionModel model, CompanyRegistryFieldActionUpdateDataContract dc)
        {
            // Update-contract mapping: the same fields as the create overload plus VersionNumber,
            // without the audit fill.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistryFieldActionModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = dc.Id;
            

            model.ActionType.Value = dc.ActionType;
            model.ActionType.OriginalValue = dc.ActionType;

            
            if(dc.CompanyRegistryConfigAllowedPlatformActionsId != null)
            {
                model.CompanyRegistryConfigAllowedPlatformActionsId.Value = dc.CompanyRegistryConfigAllowedPlatformActionsId;
                model.CompanyRegistryConfigAllowedPlatformActionsId.OriginalValue = model.CompanyRegistryConfigAllowedPlatformActionsId.Value;
            }
            

            // VersionNumber goes into both Value and OriginalValue, like the other fields.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = dc.VersionNumber;
            }
            return model;
        }

        /// <summary>
        /// Converts a list of data-contract object to a list of model objects
        /// and returns it.
        /// </summary>
        /// <param name="list">
        ///   List of model object. If the list is null then a new list is created.
        /// </param>
        /// <param name="dcs">List of data-contract objects.</param>
        /// <returns>List of mvc model objects</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistryFieldActionUpdateDataContract> dcs)
        {
            // Same merge-by-InternalUID steps, dispatching to the update-contract single-item
            // overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryFieldActionModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                System.Collections.Generic.Dictionary<System.Guid, CompanyRegistryFieldActionModel> modelDictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyRegistryFieldActionModel m;
                foreach (CompanyRegistryFieldActionUpdateDataContract dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new CompanyRegistryFieldActionModelValueNode(m));
                        modelDictionary.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }                    
                }
            }
            return list;
        }

        /// <summary>
        /// Converts a model object to a data-contract object
        /// and returns it.
        /// </summary>
        /// <param name="model">The mvc model object.</param>
        /// <returns>The data-contract object, or null if the model is null.</returns>
        public static CompanyRegistrationConfirmationDataContract Transform(CompanyRegistrationConfirmationModel model)
		  {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            CompanyRegistrationConfirmationDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyRegistrationConfirmationDataContract();
                
                if(model != null) { dc.InternalUID = model.InternalUID; }

                		
        // Each optional field is copied only when its wrapper exists and reports a value;
        // otherwise the contract property keeps its default.
        if (model.Name != null && model.Name.HasValue)
        {
        dc.Name = model.Name.Value;
        }
                
        if (model.Description != null && model.Description.HasValue)
        {
        dc.Description = model.Description.Value;
        }
                		
        if (model.HTMLCode != null && model.HTMLCode.HasValue)
        { 
		    // Builds a new collection in which every localized entry becomes a language and value
		    // pair, in the order GetAllValues returns them.
		    dc.HTMLCode = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<String>();
            foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode item in model.HTMLCode.GetAllValues())
            {
	            dc.HTMLCode.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<String>() { Language = item.Language, Value = item.Value });
			}
		}
				
        // The id collections are checked only for null, not for HasValue, and are converted
        // through SOAAdapter.Transform.
        if (model.WantToDOsIds != null)
        {
            dc.WantToDOsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.WantToDOsIds);
        }
                

        if (model.ScopesIds != null)
        {
            dc.ScopesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.ScopesIds);
        }
                
        if (model.AllowedCountriesIds != null)
        {
            dc.AllowedCountriesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.AllowedCountriesIds);
        }
                		
        if (model.Id != null && model.Id.HasValue)
        {
        // The held value is itself nullable, so the second Value unwraps it to the contract's type
        // after HasValue has been checked.
        dc.Id = model.Id.Value.Value;
        }
                		
        if (model.ActivationState != null && model.ActivationState.HasValue)
        {
        // ActivationState is unwrapped the same way as Id.
        dc.ActivationState = model.ActivationState.Value.Value;
        }
                		
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
        dc.DefaultLanguage = model.DefaultLanguage.Value;
        }
                
                // Audit data is copied last, after all the field mappings.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);                
            }
            return dc;
        }



        /// <summary>
        /// Converts a list of model objects to a list of data-contract object
        /// and returns it.
        /// </summary>
        /// <param name="models">List of mvc model objects.</param>
        /// <returns>List of data-contract objects.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistrationConfirmationDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistrationConfirmationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistrationConfirmationDataContract> dcList = null;
            // A null node list, or one with no child nodes, returns null rather than an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyRegistrationConfirmationDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistrationConfirmationDataContract>();
                foreach (CompanyRegistrationConfirmationModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload above, in child-node
                    // order; a node whose Value is null adds a null item, because that overload
                    // returns null for a null model.
                    dcList.Items.Add(Transform(node.Value));
                }
            }
            return dcList;
        }
    }
}
