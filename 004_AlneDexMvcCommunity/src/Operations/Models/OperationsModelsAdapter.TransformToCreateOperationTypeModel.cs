/*
 * Converts operation-type data in both directions between MVC tree models and service data
 * contracts. TransformToCreate and TransformToUpdate copy one OperationTypeModel into a create or
 * update contract, copying each field only when its node exists and holds a value. Their list
 * overloads walk a node's children and call the single-item version for each child. Transform
 * fills a model from an OperationTypeDataContract, creating the model if needed, and records each
 * copied value as its original value too. Its list overload merges a contract list into an
 * existing node, matching entries by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Session;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// Adapting Business Models to Mvc Models and vice-versa
    /// </summary>
    public static partial class OperationsModelsAdapter
    {
        
        /// <summary>
      	/// Transformation of model OperationType to OperationTypeCreateDataContract
  	    /// </summary>
        public static OperationTypeCreateDataContract TransformToCreate(OperationTypeModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            OperationTypeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new OperationTypeCreateDataContract();
                if (model != null) 
                {
                   dc.InternalUID = model.InternalUID;
                }
                // Each language entry of the localized Name becomes one contract value, so a name
                // held in two languages yields a two-entry collection. If Name is null or empty,
                // dc.Name keeps the contract's default.
                if ((model.Name != null) && (model.Name.HasValue == true))
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode valueNodet in model.Name.GetAllValues())
                        dc.Name.Add(new MultiLanguageDataContractValue<string>() { Language = valueNodet.Language, Value = valueNodet.Value });
                }
                // Description is copied the same way as Name, one contract value per language.
                if ((model.Description != null) && (model.Description.HasValue == true))
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode valueNodet in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = valueNodet.Language, Value = valueNodet.Value });
                }
                // Only non-null ID lists are converted through SOAAdapter. Id and ActivationState
                // are read one level deeper (Value.Value) than Code and DefaultLanguage. Any field
                // without a value leaves the contract's default in place.
                if (model.BusinessProcessesIds != null) dc.BusinessProcessesIds = SOAAdapter.Transform(model.BusinessProcessesIds);                if (model.MarketsIds != null) dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);                if (model.PortalsIds != null) dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);                if ((model.Id != null) && (model.Id.HasValue == true)) dc.Id = model.Id.Value.Value;                if ((model.ActivationState != null) && (model.ActivationState.HasValue == true)) dc.ActivationState = model.ActivationState.Value.Value;                if ((model.Code != null) && (model.Code.HasValue == true)) dc.Code = model.Code.Value;                if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue == true)) dc.DefaultLanguage = model.DefaultLanguage.Value;            }
            return dc;
        }
      
        /// <summary>
    	/// Transformation of a nodes with OperationType to list of OperationTypeCreateDataContract
	    /// </summary>
        public static CustomListDataContract<OperationTypeCreateDataContract> TransformToCreate(NodeBase<OperationTypeModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<OperationTypeCreateDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes) == true)
            {
                dcs = new CustomListDataContract<OperationTypeCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeCreateDataContract>();

                // Each child's Value goes through the single-model overload, so a child whose
                // Value is null adds a null entry to Items.
                foreach (OperationTypeModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
      	/// Transformation of model OperationType to OperationTypeUpdateDataContract
  	    /// </summary>
        public static OperationTypeUpdateDataContract TransformToUpdate(OperationTypeModel model)
        {
            // Follows the same null rule as the create version. The update contract also receives
            // VersionNumber.
            OperationTypeUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new OperationTypeUpdateDataContract();
                if (model != null) 
                {
                   dc.InternalUID = model.InternalUID;
                }
                if ((model.Name != null) && (model.Name.HasValue == true))
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode valueNodet in model.Name.GetAllValues())
                        dc.Name.Add(new MultiLanguageDataContractValue<string>() { Language = valueNodet.Language, Value = valueNodet.Value });
                }
                if ((model.Description != null) && (model.Description.HasValue == true))
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode valueNodet in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = valueNodet.Language, Value = valueNodet.Value });
                }
                // Uses the same conditional mapping as the create contract, plus VersionNumber
                // when it holds a value.
                if (model.BusinessProcessesIds != null) dc.BusinessProcessesIds = SOAAdapter.Transform(model.BusinessProcessesIds);                if (model.MarketsIds != null) dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);                if (model.PortalsIds != null) dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);                if ((model.Id != null) && (model.Id.HasValue == true)) dc.Id = model.Id.Value.Value;                if ((model.ActivationState != null) && (model.ActivationState.HasValue == true)) dc.ActivationState = model.ActivationState.Value.Value;                if ((model.Code != null) && (model.Code.HasValue == true)) dc.Code = model.Code.Value;                if ((model.DefaultLanguage != null) && (model.DefaultLanguage.HasValue == true)) dc.DefaultLanguage = model.DefaultLanguage.Value;                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue == true)) dc.VersionNumber = model.VersionNumber.Value.Value;            }
            return dc;
        }
      
        /// <summary>
    	/// Transformation of a nodes with OperationType to list of OperationTypeUpdateDataContract
	    /// </summary>
        public static CustomListDataContract<OperationTypeUpdateDataContract> TransformToUpdate(NodeBase<OperationTypeModelValueNode> models)
        {
            // As in the create list, a null or childless node gives null.
            CustomListDataContract<OperationTypeUpdateDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes) == true)
            {
                dcs = new CustomListDataContract<OperationTypeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeUpdateDataContract>();

                foreach (OperationTypeModelValueNode valueNode in models.ChildNodes)
                {
                    // Children are converted in node order, one contract per child.
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return dcs;
        }
      
		/// <summary>
		/// Transformation of business model OperationType to MVC model
		/// </summary>
		public static OperationTypeModel Transform(OperationTypeModel model, OperationTypeDataContract dc)
		{
			// When dc is null, the given model comes back untouched, and that model may itself be
			// null. Otherwise the fields are copied and the audit data is filled in from dc at the
			// end.
			if (dc != null)
			{
   				// Passing null as model builds a new one, which is how the list overload creates
   				// entries it has not seen before.
   				if (model == null) model = new OperationTypeModel();
				model.InternalUID = dc.InternalUID;
				// Id is copied without any check, and its original value is set to the same value
				// so the field matches its original after loading.
				model.Id.Value = dc.Id;                model.Id.OriginalValue = model.Id.Value;                        if (dc.Name != null)
                {
                    foreach (MultiLanguageDataContractValue<string> valueDC in dc.Name)
                    {
                        // Sets one culture per contract entry. This loop does not remove any
                        // languages that the model already held but dc lacks.
                        model.Name.SetValueFromCulture(valueDC.Language, valueDC.Value);
                    }
                }                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> valueDC in dc.Description)
                    {
                        model.Description.SetValueFromCulture(valueDC.Language, valueDC.Value);
                    }
                }                if (dc.BusinessProcessesIds != null) 
                {
                    // The ID list is replaced as a whole, recorded as its own original value and
                    // marked as saved.
                    model.BusinessProcessesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.BusinessProcessesIds);
                    model.BusinessProcessesIds.OriginalValue = model.BusinessProcessesIds.Value;
                    model.BusinessProcessesIds.MarkAsSaved();
                }                if (dc.MarketsIds != null) 
                {
                    // Markets IDs follow the same replace, record-original and mark-saved steps as
                    // business processes.
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }                if (dc.PortalsIds != null) 
                {
                    // Portal IDs are handled the same way as the other two ID lists.
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }                model.ActivationState.Value = dc.ActivationState;                model.ActivationState.OriginalValue = model.ActivationState.Value;                if (dc.Code != null) 
                {
                    // Code is only copied when dc.Code is non-null, so a null code keeps the
                    // model's earlier code. ActivationState and DefaultLanguage, by contrast, are
                    // always overwritten.
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }                model.DefaultLanguage.Value = dc.DefaultLanguage;                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;                                ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
    
        /// <summary>
        /// Transformation of list DataContract OperationTypeDataContract to a nodes with tree models of OperationType
	    /// </summary>
        public static NodeBase<OperationTypeModelValueNode> Transform(NodeBase<OperationTypeModelValueNode> list, CustomListDataContract<OperationTypeDataContract> dcs)
        {
            // A null or empty dcs returns list as it was, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null) list = new NodeBase<OperationTypeModelValueNode>();
            	// Carries the paging flag from the service result onto the node.
            	list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so that incoming contracts can
                // update them in place. ToDictionary throws if two existing children share an
                // InternalUID.
                Dictionary<Guid, OperationTypeModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				OperationTypeModel oModelNew;
				foreach (OperationTypeDataContract dc in dcs.Items)
                {
                    // An unseen InternalUID creates a model, appends it as a child and adds it to
                    // the dictionary. If the same InternalUID appears twice in dcs, the second
                    // entry therefore updates the first rather than adding a duplicate.
                    if (dictionary.ContainsKey(dc.InternalUID) == false)
                    {
                   	    oModelNew = Transform(null, dc);
                        list.AddChildNode(new OperationTypeModelValueNode(oModelNew));
                        dictionary.Add(dc.InternalUID, oModelNew);
                    }
                    else
                    {
                        // A known InternalUID updates the existing model in place, so its node
                        // keeps its position in the list.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same list instance it was given, or the newly created one.
            return list;
        }
	
    }
}
