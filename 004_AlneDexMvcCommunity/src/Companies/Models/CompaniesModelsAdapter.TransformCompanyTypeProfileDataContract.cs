/*
 * Converts company type profile data contracts (full, drop-down, create and update shapes) into
 * CompanyTypeProfileModel objects, and converts want-to-do models back into data contracts. Each
 * single-item Transform fills the model it is given, or creates one, setting each tracked field's
 * Value and then copying it into OriginalValue. The list overloads merge a page of contracts into
 * a tree node keyed by InternalUID. Unseen keys get a new child node, while known keys update the
 * existing model in place through the matching single-item overload. The last pair works the other
 * way, building contracts from a model and from a node's children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// Standard Fenlalio DCs
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.RequestReplyService;
using Fenlalio.CommonLibrary.TypeUtilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Services.Community.Contracts.Companies;



namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {

		/// <summary>
		/// Returns null only when both arguments are null; a null dc returns the passed model
		/// untouched. Fields are overwritten in place, so an existing model object keeps its
		/// identity in any tree node that already holds it.
		/// </summary>
		public static CompanyTypeProfileModel Transform(CompanyTypeProfileModel model,CompanyTypeProfileDataContract dc)
        {
            // transform to model
			if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeProfileModel();
                }

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value records the loaded value as the field's
				// baseline, so a freshly transformed field holds the same value in both.
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// A null description leaves the model's current Description as it was, so updating
				// an existing model never clears it, and a new model keeps its default.
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				//Audit fields filling
				ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
		
		
		
		/// <summary>
		/// Merges dcs into list and returns it. When dcs is null or empty, the list is returned as
		/// given (possibly null) and its HasMoreChildNodes flag is not touched.
		/// </summary>
		public static NodeBase<CompanyTypeProfileModelValueNode> Transform(NodeBase<CompanyTypeProfileModelValueNode> list, CustomListDataContract<CompanyTypeProfileDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeProfileModelValueNode>();
                }
                // The paging flag is copied from the incoming page, so the flag from the last
                // non-empty page wins.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the current children keyed by InternalUID, and
                // ToDictionary throws if two children share one. Example: the list holds A and B
                // and dcs carries B and C. B's model is updated in place, C gets a new node
                // appended, and A is left as it is.
                Dictionary<Guid, CompanyTypeProfileModel> listModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyTypeProfileDataContract dc in dcs.Items)
                {
                    if (!listModelsDict.ContainsKey(dc.InternalUID))
                    {
                        // Adding new
                        CompanyTypeProfileModel newModel = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeProfileModelValueNode(newModel));
                        // Registering the new key means a later contract in the same page with the
                        // same InternalUID updates this model instead of adding a second node.
                        listModelsDict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updating existing model
                        Transform(listModelsDict[dc.InternalUID], dc);
                    }
                }
            }
			
		    return list;
        }


		/// <summary>
		/// A drop-down contract only supplies InternalUID, Id and Name. On an existing model,
		/// Reference, Description, ActivationState and audit data keep their previous values, and
		/// no audit filling is done.
		/// </summary>
		public static CompanyTypeProfileModel Transform(CompanyTypeProfileModel model,CompanyTypeProfileDropDownDataContract dc)
        {
            // transform to model
			if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeProfileModel();
                }

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }
		
		
		
		/// <summary>
		/// Same merge-by-InternalUID as the full-profile list overload, with each match handled by
		/// the drop-down single-item Transform.
		/// </summary>
		public static NodeBase<CompanyTypeProfileModelValueNode> Transform(NodeBase<CompanyTypeProfileModelValueNode> list, CustomListDataContract<CompanyTypeProfileDropDownDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeProfileModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyTypeProfileModel> listModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyTypeProfileDropDownDataContract dc in dcs.Items)
                {
                    if (!listModelsDict.ContainsKey(dc.InternalUID))
                    {
                        // Adding new
                        CompanyTypeProfileModel newModel = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeProfileModelValueNode(newModel));
                        listModelsDict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updating existing model
                        Transform(listModelsDict[dc.InternalUID], dc);
                    }
                }
            }
			
		    return list;
        }


		/// <summary>
		/// Maps the same fields as the full-profile overload, but without the audit-field filling,
		/// so a model built from a create contract keeps default audit data.
		/// </summary>
		public static CompanyTypeProfileModel Transform(CompanyTypeProfileModel model,CompanyTypeProfileCreateDataContract dc)
        {
            // transform to model
			if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeProfileModel();
                }

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
            }

            return model;
        }
		
		
		
		/// <summary>
		/// Same merge-by-InternalUID as the other list overloads, with each contract handled by the
		/// create-contract single-item Transform.
		/// </summary>
		public static NodeBase<CompanyTypeProfileModelValueNode> Transform(NodeBase<CompanyTypeProfileModelValueNode> list, CustomListDataContract<CompanyTypeProfileCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeProfileModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyTypeProfileModel> listModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyTypeProfileCreateDataContract dc in dcs.Items)
                {
                    if (!listModelsDict.ContainsKey(dc.InternalUID))
                    {
                        // Adding new
                        CompanyTypeProfileModel newModel = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeProfileModelValueNode(newModel));
                        listModelsDict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updating existing model
                        Transform(listModelsDict[dc.InternalUID], dc);
                    }
                }
            }
			
		    return list;
        }


		/// <summary>
		/// Maps the same fields as the create-contract overload and also sets VersionNumber. No
		/// audit filling is done here either.
		/// </summary>
		public static CompanyTypeProfileModel Transform(CompanyTypeProfileModel model,CompanyTypeProfileUpdateDataContract dc)
        {
            // transform to model
			if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeProfileModel();
                }

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				// VersionNumber gets the same Value/OriginalValue pairing as the other fields, so
				// the model starts with the version the contract carried.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
		
		
		
		/// <summary>
		/// Same merge-by-InternalUID as the other list overloads, with each contract handled by the
		/// update-contract single-item Transform.
		/// </summary>
		public static NodeBase<CompanyTypeProfileModelValueNode> Transform(NodeBase<CompanyTypeProfileModelValueNode> list, CustomListDataContract<CompanyTypeProfileUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeProfileModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyTypeProfileModel> listModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyTypeProfileUpdateDataContract dc in dcs.Items)
                {
                    if (!listModelsDict.ContainsKey(dc.InternalUID))
                    {
                        // Adding new
                        CompanyTypeProfileModel newModel = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeProfileModelValueNode(newModel));
                        listModelsDict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // Updating existing model
                        Transform(listModelsDict[dc.InternalUID], dc);
                    }
                }
            }
			
		    return list;
        }


		/// <summary>
		/// Builds a contract from a model and returns null for a null model. A field whose model
		/// property is null or reports no value is skipped, so the contract keeps its default for
		/// that member.
		/// </summary>
		public static CompanyTypeWantToDODataContract Transform(CompanyTypeWantToDOModel model)
        {
            // transform to contract
			CompanyTypeWantToDODataContract dataContract = null;

			if(model!= null)
			{
				// Create the data contract
				dataContract = new CompanyTypeWantToDODataContract();
				if(model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				if (model.WantToDO != null && model.WantToDO.HasValue)
				{
					// HasValue is checked first, so the inner Value is only read when the wrapper
					// reports one.
					dataContract.WantToDO = model.WantToDO.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContract.ActivationState = model.ActivationState.Value.Value;
				}

				// Addiing audit data
				ModelHelper.FillAuditData(dataContract, model);
			}
		    return dataContract;
        }

		/// <summary>
		/// Returns null rather than an empty contract list when models is null or has no child
		/// nodes. Children are converted in enumeration order, one contract per child, and a child
		/// with a null Value adds a null entry because Transform returns null for it.
		/// </summary>
		public static CustomListDataContract<CompanyTypeWantToDODataContract> Transform(NodeBase<CompanyTypeWantToDOModelValueNode> models)
        {
			CustomListDataContract<CompanyTypeWantToDODataContract> dataContracts = null;
            // transform to Data Contracts
			if (models != null && models.HasChildNodes)
            {
                    dataContracts = new CustomListDataContract<CompanyTypeWantToDODataContract>();
                    // Items must be created before the loop, because the loop adds each converted
                    // child to it.
                    dataContracts.Items = new CustomList<CompanyTypeWantToDODataContract>();
                    foreach (CompanyTypeWantToDOModelValueNode node in models.ChildNodes)
                    {
                        dataContracts.Items.Add(Transform(node.Value));
                    }
            }
            return dataContracts;
        }
	}
}
