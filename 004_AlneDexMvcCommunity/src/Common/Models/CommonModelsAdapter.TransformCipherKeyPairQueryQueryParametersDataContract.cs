/*
 * Converts between service data contracts and MVC models for two entities: cipher key pair query
 * parameters (contract to model only) and general configuration (model to full, create and update
 * contracts, plus contract back to model). Contract-to-model methods write each field's Value and
 * then copy it into OriginalValue, so both match right after loading. Model-to-contract methods
 * copy only fields whose wrapper is non-null and HasValue. Collection overloads walk NodeBase
 * child nodes or contract Items and call the single-object overloads. Null input yields null, or
 * returns the passed model or list as given.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.DictionaryExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Transformers;
using AlneDex.Services.Community.Contracts.Community;
using System;
namespace AlneDex.Mvc.Community.Common.Models
{
	
	/// <summary>
	/// Common MVC model adapter. Also generated adapters will be placed here.
	/// </summary>
	public static partial class CommonModelsAdapter
	{
		#region CIPHER_KEY_PAIR_QUERY_QUERY_PARAM
		/// <summary>
		/// Transform from contract (CipherKeyPairQueryQueryParametersDataContract) to model (CipherKeyPairQueryQueryParametersModel).
		/// </summary>
		/// <param name="model">existing model object (can be null)</param>
		/// <param name="dc">contract object</param>
		/// <returns>model object created with data from contract</returns>
		public static CipherKeyPairQueryQueryParametersModel Transform(CipherKeyPairQueryQueryParametersModel model, CipherKeyPairQueryQueryParametersDataContract dc)
		{
			// With a null contract nothing is created: the model is returned as passed, which may
			// itself be null.
			if(dc != null)
			{
				if(model == null)
				{
					model = new CipherKeyPairQueryQueryParametersModel();
				}
				
				// InternalUID is copied without a check because the collection overload uses it as
				// the key for matching contracts to existing models.
				model.InternalUID = dc.InternalUID;
				
				// A null contract field skips the assignment, so a model passed in keeps its
				// earlier Value and OriginalValue for that field rather than being cleared. The
				// wrapper model.Id is dereferenced without a check, so it must already exist on
				// both new and passed-in models.
				if(dc.Id != null)
				{
					model.Id.Value = dc.Id;
					// OriginalValue is taken from Value after the assignment, so both hold the
					// contract's value.
					model.Id.OriginalValue = model.Id.Value;
				}
				
				if(dc.DocumentReference != null)
				{
					model.DocumentReference.Value = dc.DocumentReference;
					model.DocumentReference.OriginalValue = model.DocumentReference.Value;
				}
				
				if(dc.DocumentUID != null)
				{
					model.DocumentUID.Value = dc.DocumentUID;
					model.DocumentUID.OriginalValue = model.DocumentUID.Value;
				}
				
				if(dc.DocumentType != null)
				{
					model.DocumentType.Value = dc.DocumentType;
					model.DocumentType.OriginalValue = model.DocumentType.Value;
				}
				
				// Same copy-then-mark-original pattern as the fields above, applied to
				// GetAuditFields.
				if(dc.GetAuditFields != null)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
			}

			return model;
		}
		
		/// <summary>
		/// Transform from collection (CustomListDataContract<CipherKeyPairQueryQueryParametersDataContract>) to model collection (NodeBase<CipherKeyPairQueryQueryParametersModelValueNode>).
		/// </summary>
		/// <param name="list">existing model collection object (can be null)</param>
		/// <param name="dcs">CipherKeyPairQueryQueryParametersDataContract collection</param>
		/// <returns>model object collection created with data from contracts collection</returns>
		public static NodeBase<CipherKeyPairQueryQueryParametersModelValueNode> Transform(NodeBase<CipherKeyPairQueryQueryParametersModelValueNode> list, CustomListDataContract<CipherKeyPairQueryQueryParametersDataContract> dcs)
		{
			// An empty contract list is treated like null: the list is returned unchanged and
			// HasMoreChildNodes is not touched.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CipherKeyPairQueryQueryParametersModelValueNode>();
				}
				
				// HasMoreChildNodes is overwritten from the contract's HasMoreEntities on every
				// non-empty call.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Index of the nodes already in the tree, keyed on InternalUID, so incoming
				// contracts can update matching models instead of adding duplicates.
				Dictionary<Guid, CipherKeyPairQueryQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CipherKeyPairQueryQueryParametersModel cipherKeyPairQueryQueryParametersModel;
				
				foreach(var cipherKeyPairQueryQueryParametersDataContract in dcs.Items)
				{
					// Example: the tree holds A and B, and the contracts hold B and C; B is
					// updated in place, C is appended as a new node, and A stays. Nodes are never
					// removed by this merge.
					if(!dict.ContainsKey(cipherKeyPairQueryQueryParametersDataContract.InternalUID))
					{
						cipherKeyPairQueryQueryParametersModel = Transform(null, cipherKeyPairQueryQueryParametersDataContract);
						list.AddChildNode(new CipherKeyPairQueryQueryParametersModelValueNode(cipherKeyPairQueryQueryParametersModel));
						
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it rather than adding a second node.
						dict.Add(cipherKeyPairQueryQueryParametersDataContract.InternalUID, cipherKeyPairQueryQueryParametersModel);
					}
					else
					{
						// The return value is not needed, because with a non-null contract
						// Transform fills and returns the same model object it was given.
						Transform(dict[cipherKeyPairQueryQueryParametersDataContract.InternalUID], cipherKeyPairQueryQueryParametersDataContract);
					}
				}
			}

			return list;
		}
		
		#endregion

		#region GENERAL_CONFIGURATION_ENT

		/// <summary>
		/// Transform from model (GeneralConfigurationModel) to contract (GeneralConfigurationDataContract).
		/// </summary>
		/// <param name="model">GeneralConfigurationModel object</param>
		/// <returns>GeneralConfigurationDataContract object created with data from model</returns>
		public static GeneralConfigurationDataContract Transform(GeneralConfigurationModel model)
		{
			// Stays null when the model is null, so callers get null rather than an empty
			// contract.
			GeneralConfigurationDataContract generalConfigurationDataContract = null;

			if (model != null)
			{
				generalConfigurationDataContract = new GeneralConfigurationDataContract();

				if (model != null)
				{
					// InternalUID is copied regardless of the other fields.
					generalConfigurationDataContract.InternalUID = model.InternalUID;
				}
				// A field whose wrapper is null or has HasValue false is not assigned, leaving
				// whatever the new contract holds by default.
				if (model.GlobalId != null && model.GlobalId.HasValue)
				{
					generalConfigurationDataContract.GlobalId = model.GlobalId.Value;
				}
				if (model.ObjectId != null && model.ObjectId.HasValue)
				{
					generalConfigurationDataContract.ObjectId = model.ObjectId.Value;
                    
                }
				if (model.Value != null && model.Value.HasValue)
				{
					generalConfigurationDataContract.Value = model.Value.Value;
                    
                }
				if (model.Description != null && model.Description.HasValue)
				{
					generalConfigurationDataContract.Description = model.Description.Value;
                    
                }
				if (model.Id != null && model.Id.HasValue)
				{
					// Id and ActivationState go one .Value level deeper, unwrapping the wrapper's
					// Value before assignment; GlobalId, ObjectId, Value and Description assign
					// the wrapper's Value directly.
					generalConfigurationDataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					generalConfigurationDataContract.ActivationState = model.ActivationState.Value.Value;
				}

				// Only the full contract gets audit data here; the create and update mappings do
				// not call FillAuditData.
				ModelHelper.FillAuditData(generalConfigurationDataContract, model);
			}

			return generalConfigurationDataContract;
		}

		/// <summary>
		/// Transform from collection of models (NodeBase<GeneralConfigurationModelValueNode>) to collection of contracts (CustomListDataContract<GeneralConfigurationDataContract>).
		/// </summary>
		/// <param name="models">collection> of GeneralConfigurationModel objects</param>
		/// <returns>collection of GeneralConfigurationDataContract objects created with data from models</returns>
		public static CustomListDataContract<GeneralConfigurationDataContract> Transform(NodeBase<GeneralConfigurationModelValueNode> models)
		{
			CustomListDataContract<GeneralConfigurationDataContract> generalConfigurationDataContracts = null;

			// A null tree or one without child nodes yields null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				generalConfigurationDataContracts = new CustomListDataContract<GeneralConfigurationDataContract>();
				generalConfigurationDataContracts.Items = new CustomList<GeneralConfigurationDataContract>();

				foreach (GeneralConfigurationModelValueNode model in models.ChildNodes)
				{
					// A child node whose Value is null makes Transform return null, and that null
					// is passed to Items.Add.
					generalConfigurationDataContracts.Items.Add(Transform(model.Value));
				}
			}

			return generalConfigurationDataContracts;
		}
		/// <summary>
		/// Transform from model (GeneralConfigurationModel) to create contract (GeneralConfigurationCreateDataContract).
		/// </summary>
		/// <param name="model">GeneralConfigurationModel object</param>
		/// <returns>GeneralConfigurationCreateDataContract object created with data from model</returns>
		public static GeneralConfigurationCreateDataContract TransformToCreate(GeneralConfigurationModel model)
		{
			// Same field mapping as the full contract, but with no audit data and no
			// VersionNumber.
			GeneralConfigurationCreateDataContract generalConfigurationDataContract = null;

			if (model != null)
			{
				generalConfigurationDataContract = new GeneralConfigurationCreateDataContract();

				if (model != null)
				{
					generalConfigurationDataContract.InternalUID = model.InternalUID;
				}
				// The create mapping uses the same null and HasValue guard as the full mapping, so
				// missing fields keep the create contract's defaults.
				if (model.GlobalId != null && model.GlobalId.HasValue)
				{
					generalConfigurationDataContract.GlobalId = model.GlobalId.Value;
				}
				if (model.ObjectId != null && model.ObjectId.HasValue)
				{
					generalConfigurationDataContract.ObjectId = model.ObjectId.Value;
                    
                }
				if (model.Value != null && model.Value.HasValue)
				{
					generalConfigurationDataContract.Value = model.Value.Value;
                    
                }
				if (model.Description != null && model.Description.HasValue)
				{
					generalConfigurationDataContract.Description = model.Description.Value;
                    
                }
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is unwrapped through Value.Value exactly as in the full mapping.
					generalConfigurationDataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					generalConfigurationDataContract.ActivationState = model.ActivationState.Value.Value;
				}

			}

			return generalConfigurationDataContract;
		}

		/// <summary>
		/// Transform from collection of models (NodeBase<GeneralConfigurationModelValueNode>) to collection of create contracts (CustomListDataContract<GeneralConfigurationCreateDataContract>).
		/// </summary>
		/// <param name="models">collection of> GeneralConfigurationModel objects</param>
		/// <returns>collection of GeneralConfigurationCreateDataContract objects created with data from models</returns>
		public static CustomListDataContract<GeneralConfigurationCreateDataContract> TransformToCreate(NodeBase<GeneralConfigurationModelValueNode> models)
		{
			CustomListDataContract<GeneralConfigurationCreateDataContract> generalConfigurationDataContracts = null;

			// Mirrors the full-contract collection overload: null or childless input gives null,
			// otherwise each child's Value goes through TransformToCreate.
			if (models != null && models.HasChildNodes)
			{
				generalConfigurationDataContracts = new CustomListDataContract<GeneralConfigurationCreateDataContract>();
				generalConfigurationDataContracts.Items = new CustomList<GeneralConfigurationCreateDataContract>();

				foreach (GeneralConfigurationModelValueNode model in models.ChildNodes)
				{
					generalConfigurationDataContracts.Items.Add(TransformToCreate(model.Value));
				}
			}

			return generalConfigurationDataContracts;
		}
		/// <summary>
		/// Transform from model (GeneralConfigurationModel) to update contract (GeneralConfigurationUpdateDataContract).
		/// </summary>
		/// <param name="model">GeneralConfigurationModel object</param>
		/// <returns>GeneralConfigurationUpdateDataContract object created with data from model</returns>
		public static GeneralConfigurationUpdateDataContract TransformToUpdate(GeneralConfigurationModel model)
		{
			// Same mapping as the create contract, plus VersionNumber.
			GeneralConfigurationUpdateDataContract generalConfigurationDataContract = null;

			if (model != null)
			{
				generalConfigurationDataContract = new GeneralConfigurationUpdateDataContract();

				if (model != null)
				{
					generalConfigurationDataContract.InternalUID = model.InternalUID;
				}
				if (model.GlobalId != null && model.GlobalId.HasValue)
				{
					generalConfigurationDataContract.GlobalId = model.GlobalId.Value;
				}
				if (model.ObjectId != null && model.ObjectId.HasValue)
				{
					generalConfigurationDataContract.ObjectId = model.ObjectId.Value;
                    
                }
				if (model.Value != null && model.Value.HasValue)
				{
					generalConfigurationDataContract.Value = model.Value.Value;
                    
                }
				if (model.Description != null && model.Description.HasValue)
				{
					generalConfigurationDataContract.Description = model.Description.Value;
                    
                }
				if (model.Id != null && model.Id.HasValue)
				{
					generalConfigurationDataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					generalConfigurationDataContract.ActivationState = model.ActivationState.Value.Value;
				}
                
				// VersionNumber is copied only into the update contract; the full and create
				// mappings leave it out.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					generalConfigurationDataContract.VersionNumber = model.VersionNumber.Value.Value;
				}

			}

			return generalConfigurationDataContract;
		}

		/// <summary>
		/// Transform from collection of models (NodeBase<GeneralConfigurationModelValueNode>) to collection of update contracts (CustomListDataContract<GeneralConfigurationUpdateDataContract>).
		/// </summary>
		/// <param name="models">collection> of GeneralConfigurationModel objects</param>
		/// <returns>collection of GeneralConfigurationUpdateDataContract objects created with data from models</returns>
		public static CustomListDataContract<GeneralConfigurationUpdateDataContract> TransformToUpdate(NodeBase<GeneralConfigurationModelValueNode> models)
		{
			CustomListDataContract<GeneralConfigurationUpdateDataContract> generalConfigurationDataContracts = null;

			// A null or childless tree gives null, otherwise each child's Value goes through
			// TransformToUpdate in child order.
			if (models != null && models.HasChildNodes)
			{
				generalConfigurationDataContracts = new CustomListDataContract<GeneralConfigurationUpdateDataContract>();
				generalConfigurationDataContracts.Items = new CustomList<GeneralConfigurationUpdateDataContract>();

				foreach (GeneralConfigurationModelValueNode model in models.ChildNodes)
				{
					generalConfigurationDataContracts.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return generalConfigurationDataContracts;
		}
        /// <summary>
        /// Transform from contract (GeneralConfigurationDataContract) to model (GeneralConfigurationModel).
        /// </summary>
        /// <param name="model">(existing model object can be null)</param>
        /// <param name="dc">model contract</param>
        /// <returns>model object created with data from contract</returns>
        public static GeneralConfigurationModel Transform(GeneralConfigurationModel model, GeneralConfigurationDataContract dc)
        {
            // Unlike the cipher key pair mapping, only some fields here are guarded against null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GeneralConfigurationModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id, GlobalId, Value and ActivationState are assigned without a null check, so
                // they always overwrite a passed-in model's values. ObjectId and Description are
                // written only when the contract's value is non-null. For example, a contract with
                // Description null and Value null leaves the old Description but sets Value to
                // null.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.GlobalId.Value = dc.GlobalId;
                model.GlobalId.OriginalValue = model.GlobalId.Value;
                if (dc.ObjectId != null)
                {
                    model.ObjectId.Value = dc.ObjectId;
                    model.ObjectId.OriginalValue = model.ObjectId.Value;
                }
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

				// Audit data is filled last, after the field values and their originals are set.
				ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
        #endregion
    }
}
