using System;
using System.Linq;
using System.Collections.Generic;



using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents the adapter that can transform business (SOA) specific contracts to Mvc models and back.
    /// In this generated part all basic transformations are done.
    /// </summary>
	public static partial class SupportDataModelsAdapter
    {
		#region TRANSFORMTOCREATE METHODS


		#region ClarificationQuestionType



		/// <summary>
		/// Transforms a ClarificationQuestionTypeModel to a ClarificationQuestionTypeCreateDataContract data contract
		/// </summary>
		/// <param name="model">Clarification question type model to be transformed</param>
		/// <returns>Transformed ClarificationQuestionTypeCreateDataContract data contract</returns>
		public static ClarificationQuestionTypeCreateDataContract TransformToCreate(ClarificationQuestionTypeModel model)
		{
			// A null model gives a null contract rather than an empty one.
			ClarificationQuestionTypeCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new ClarificationQuestionTypeCreateDataContract();
				// Always true here because the outer check already requires a non-null model;
				// InternalUID is therefore always copied.
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				// Fields the model holds no value for are left at the contract's defaults and are
				// not sent as set.
				if (model.Id != null && model.Id.HasValue)
				{
					// The first Value is the model field's nullable value and the second unwraps
					// it to the plain type the contract expects.
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					dataContract.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					// A new collection is built only when the model has a description; otherwise
					// Description keeps the contract's default.
					dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
						dataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
				}
				if (model.ExternalID != null && model.ExternalID.HasValue)
				{
					dataContract.ExternalID = model.ExternalID.Value;
				}
				if (model.Disabled != null && model.Disabled.HasValue)
				{
					dataContract.Disabled = model.Disabled.Value.Value;
				}
				if (model.MappingID != null && model.MappingID.HasValue)
				{
					dataContract.MappingID = model.MappingID.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.ClarificationQuestionTypesId != null && model.ClarificationQuestionTypesId.HasValue)
				{
					dataContract.ClarificationQuestionTypesId = model.ClarificationQuestionTypesId.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dataContract.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
			return dataContract;
		}


		/// <summary>
		/// Transforms a list of ClarificationQuestionTypeModel to a CustomListDataContract of ClarificationQuestionTypeCreateDataContract data contracts
		/// </summary>
		/// <param name="models">List of ClarificationQuestionTypeModel models to be transformed</param>
		/// <returns>Transformed CustomListDataContract of ClarificationQuestionTypeCreateDataContract data contracts</returns>
		public static CustomListDataContract<ClarificationQuestionTypeCreateDataContract> TransformToCreate(NodeBase<ClarificationQuestionTypeModelValueNode> models)
		{
			CustomListDataContract<ClarificationQuestionTypeCreateDataContract> dataContracts = null;
			// A null list or one with no child nodes gives null, not an empty contract list.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<ClarificationQuestionTypeCreateDataContract>();
				dataContracts.Items = new CustomList<ClarificationQuestionTypeCreateDataContract>();
				foreach (ClarificationQuestionTypeModelValueNode node in models.ChildNodes)
				{
					// Each node's model is transformed on its own, and output order follows the
					// node order.
					dataContracts.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dataContracts;
		}


		#endregion ClarificationQuestionType

		#endregion TRANSFORMTOCREATE METHODS


		#region TRANSFORM METHODS


		#region ClarificationQuestionType



		/// <summary>
		/// Transforms a data contract of type ClarificationQuestionTypeDataContract to the model of type ClarificationQuestionTypeModel.
		/// </summary>
		/// <param name="model">Model to transform data contract data to. If null new model is created.</param>
		/// <param name="dc">Data contract of the type ClarificationQuestionTypeDataContract with data for target model</param>
		/// <returns>Transformed model of the type ClarificationQuestionTypeModel according to contract data.</returns>
		public static ClarificationQuestionTypeModel Transform(ClarificationQuestionTypeModel model, ClarificationQuestionTypeDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					// With no target model a new one is created, so callers can pass null to get a
					// fresh model.
					model = new ClarificationQuestionTypeModel();
				}
				model.InternalUID = dc.InternalUID;
				// Setting OriginalValue equal to Value after each assignment marks the field as
				// unchanged, so the model starts clean after being filled from the service.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.Description != null)
				{
					// Description values are merged per culture: languages absent from the
					// contract keep whatever text the model already held.
					foreach (MultiLanguageDataContractValue<string> val in dc.Description)
					{
						model.Description.SetValueFromCulture(val.Language, val.Value);
					}
				}
				// ExternalID and MappingID are only copied when not null, so a null from the
				// service leaves an existing model's values and original values in place.
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				// A missing ClarificationQuestionTypesId also leaves the model's current value
				// untouched rather than clearing it.
				if (dc.ClarificationQuestionTypesId != null && dc.ClarificationQuestionTypesId.HasValue)
				{
					model.ClarificationQuestionTypesId.Value = dc.ClarificationQuestionTypesId;
					model.ClarificationQuestionTypesId.OriginalValue = model.ClarificationQuestionTypesId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit fields are filled only from read contracts; the update contract transform
				// below sets VersionNumber instead.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}


		/// <summary>
		/// Transforms a list of ClarificationQuestionTypeModel models based on list of ClarificationQuestionTypeDataContract data contracts
		/// </summary>
		/// <param name="list">List of ClarificationQuestionTypeModel models to be filled with data from ClarificationQuestionTypeDataContract data contract list</param>
		/// <param name="dcs">CustomListDataContract of ClarificationQuestionTypeDataContract data contracts</param>
		/// <returns>List of ClarificationQuestionTypeModel models filles with data from contracts</returns>
		public static NodeBase<ClarificationQuestionTypeModelValueNode> Transform(NodeBase<ClarificationQuestionTypeModelValueNode> list, CustomListDataContract<ClarificationQuestionTypeDataContract> dcs)
		{
			// A null or empty contract list returns the list argument unchanged, which may be
			// null, and leaves HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ClarificationQuestionTypeModelValueNode>();
				}
				// Paging flag from the service; it is overwritten on every non-empty call, so the
				// last batch merged decides it.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the nodes already in the list by InternalUID, so a contract whose
				// InternalUID is already present updates that model in place instead of adding a
				// second node. ToDictionary throws if the incoming list already holds two nodes
				// with the same InternalUID.
				Dictionary<Guid, ClarificationQuestionTypeModel> existingMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ClarificationQuestionTypeDataContract dc in dcs.Items)
				{
					if (!existingMap.ContainsKey(dc.InternalUID))
					{
						ClarificationQuestionTypeModel entry = Transform(null , dc);
						list.AddChildNode(new ClarificationQuestionTypeModelValueNode(entry));
						// Records the new entry so that a later contract in the same batch with
						// the same InternalUID updates this entry rather than adding a duplicate
						// node.
						existingMap.Add(dc.InternalUID, entry);
					}
					else
					{
						// The existing model is changed in place; the node stays at its position
						// in the list and the return value is not needed.
						Transform(existingMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		#endregion ClarificationQuestionType

		#endregion TRANSFORM METHODS


		#region UPDATE CONTRACT TRANSFORMS

		#region ClarificationQuestionType


		/// <summary>
		/// Transforms a data contract of type ClarificationQuestionTypeUpdateDataContract to the model of type ClarificationQuestionTypeModel.
		/// </summary>
		/// <param name="model">Model to transform data contract data to</param>
		/// <param name="dc">Data contract of the type ClarificationQuestionTypeUpdateDataContract with data for target model</param>
		/// <returns>Transformed model of the type ClarificationQuestionTypeModel according to contract data.</returns>
		public static ClarificationQuestionTypeModel Transform(ClarificationQuestionTypeModel model, ClarificationQuestionTypeUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					// Same as for read contracts: a null model is replaced by a new one that is
					// filled and returned.
					model = new ClarificationQuestionTypeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<string> val in dc.Description)
					{
						model.Description.SetValueFromCulture(val.Language, val.Value);
					}
				}
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.ClarificationQuestionTypesId != null && dc.ClarificationQuestionTypesId.HasValue)
				{
					model.ClarificationQuestionTypesId.Value = dc.ClarificationQuestionTypesId;
					model.ClarificationQuestionTypesId.OriginalValue = model.ClarificationQuestionTypesId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// VersionNumber is copied only from the update contract; the read contract
				// transform does not set it here.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}


		/// <summary>
		/// Transforms a list of ClarificationQuestionTypeModel models based on list of ClarificationQuestionTypeUpdateDataContract data contracts
		/// </summary>
		/// <param name="list">List of ClarificationQuestionTypeModel models to be filled with data from ClarificationQuestionTypeUpdateDataContract data contract list</param>
		/// <param name="dcs">CustomListDataContract of ClarificationQuestionTypeUpdateDataContract data contracts</param>
		/// <returns>List of ClarificationQuestionTypeModel models filles with data from contracts</returns>
		public static NodeBase<ClarificationQuestionTypeModelValueNode> Transform(NodeBase<ClarificationQuestionTypeModelValueNode> list, CustomListDataContract<ClarificationQuestionTypeUpdateDataContract> dcs)
		{
			// Null or empty input returns the list argument as passed, possibly null, with
			// HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ClarificationQuestionTypeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Same merge rule as for read contracts: matching is by InternalUID only, and
				// ToDictionary throws if the list passed in already contains duplicate
				// InternalUIDs.
				Dictionary<Guid, ClarificationQuestionTypeModel> existingMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ClarificationQuestionTypeUpdateDataContract dc in dcs.Items)
				{
					if (!existingMap.ContainsKey(dc.InternalUID))
					{
						ClarificationQuestionTypeModel entry = Transform(null , dc);
						list.AddChildNode(new ClarificationQuestionTypeModelValueNode(entry));
						// Keeps later duplicates in the same batch from being added twice; they
						// overwrite this entry instead.
						existingMap.Add(dc.InternalUID, entry);
					}
					else
					{
						Transform(existingMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		#endregion

		#endregion UPDATE CONTRACT TRANSFORMS
	}
}
