/*
 * Loads justification-type-of-contract-item update contracts back into web models, either into one
 * model or merged into a node of models. The single transform creates a model when none is given,
 * copies each field, and sets each copied node's OriginalValue to its new Value so the two agree
 * right after loading. The list transform matches contracts to existing child models by
 * InternalUID. Matched models are updated in place and the rest become new child nodes, so loading
 * the same contracts again updates nodes instead of adding copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.DataTypes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		/// <summary>
		/// Metoda koja popunjava podatke modela sa podacima iz contracta
		/// </summary>
		/// <param name="model">Model koji se popunjava</param>
		/// <param name="dc">DataContract čiji se podaci smještaju u Model</param>
		/// <returns>Model sa inicijaliziranim podacima iz contracta</returns>
		public static JustificationTypeOfContractItemModel Transform(JustificationTypeOfContractItemModel model, JustificationTypeOfContractItemUpdateDataContract dc)
		{
			// A null dc returns model as passed, possibly null, without changing it.
			if (dc != null)
			{
				if (model == null)
					model = new JustificationTypeOfContractItemModel();

				// InternalUID is the key the list transform uses to find this model again on later
				// calls.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				// Description values are only set for the cultures present in dc; this method has
				// no step that clears cultures dc leaves out.
				if (dc.Description != null)
				{
					foreach (MultiLanguageDataContractValue<String> item in dc.Description)
					{
						model.Description.SetValueFromCulture(item.Language, item.Value);
					}
				}

				// Reference fields are copied only when non-null, so a null in dc keeps the
				// model's earlier value; Disabled, UniqueIdentifier, DefaultLanguage and
				// VersionNumber are copied without a null check.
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

				if (dc.JustificationTypeOfContractsId != null)
				{
					model.JustificationTypeOfContractsId.Value = dc.JustificationTypeOfContractsId;
					model.JustificationTypeOfContractsId.OriginalValue = model.JustificationTypeOfContractsId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Metoda koja popunjava podatke liste modela sa podacima iz datacontracta
		/// </summary>
		/// <param name="list">Model lista koja se popunjava</param>
		/// <param name="dcs">DataContract lista čiji se podaci smještaju u Model listu</param>
		/// <returns>Model lista sa inicijaliziranim podacima iz datacontracta</returns>
		public static NodeBase<JustificationTypeOfContractItemModelValueNode> Transform(NodeBase<JustificationTypeOfContractItemModelValueNode> list, CustomListDataContract<JustificationTypeOfContractItemUpdateDataContract> dcs)
		{
			// A null or empty contract list returns list unchanged, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<JustificationTypeOfContractItemModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by their model's InternalUID; ToDictionary throws
				// if two children share one.
				Dictionary<Guid, JustificationTypeOfContractItemModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				JustificationTypeOfContractItemModel model;
				foreach (JustificationTypeOfContractItemUpdateDataContract dc in dcs.Items)
				{
					// New models are added to the dictionary as well, so a later dc with the same
					// InternalUID updates that model instead of adding a second node.
					if (!modelsDictionary.ContainsKey(dc.InternalUID))
					{
						// The cast selects the single-model overload, which creates a fresh model
						// because null is passed.
						model = Transform((JustificationTypeOfContractItemModel)null, dc);
						list.AddChildNode(new JustificationTypeOfContractItemModelValueNode(model));
						modelsDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsDictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
