using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
	/// SmartyTip Adapter
	/// </summary>
	public static partial class AdvertisingModelsAdapter
	{
		/// <summary>
		/// Transforms a SmartyTipModel to a SmartyTipCreateDataContract.
		/// </summary>
		///
		/// <param name="model">
		/// The SmartyTipModel instance.
		/// </param>
		///
		/// <returns>
		/// The SmartyTipCreateDataContract instance.
		/// </returns>
		///
		public static SmartyTipCreateDataContract TransformToCreate(this SmartyTipModel model)
		{
			SmartyTipCreateDataContract createDC = null;
			
			// PROTECTED REGION ID(AlneDex.Mvc.Community.Advertising.Models.SmartyTipAdapter.TransformToCreate) ENABLED START

			if (model != null)
			{
				createDC = new SmartyTipCreateDataContract();

				if (model != null)
				{
					createDC.InternalUID = model.InternalUID;
				}

				// Fields whose node is null or has no value are left at the contract's defaults
				// rather than being sent as explicit values.
				if (model.Title != null && model.Title.HasValue)
				{
					createDC.Title = model.Title.Value;
				}

				if (model.TipDescription != null && model.TipDescription.HasValue)
				{
					createDC.TipDescription = new MultiLanguageDataContractValueCollection<string>();
					foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode item in model.TipDescription.GetAllValues())
					{
						createDC.TipDescription.Add(new MultiLanguageDataContractValue<string>
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}

				if (model.TipCompanyIds != null)
				{
					createDC.TipCompanyIds = SOAAdapter.Transform(model.TipCompanyIds);
				}

				if (model.TipMarketplaceIds != null)
				{
					createDC.TipMarketplaceIds = SOAAdapter.Transform(model.TipMarketplaceIds);
				}

				if (model.TipResource != null)
				{
					// Resources are converted as a list of create, update and delete entries
					// rather than copied as plain values.
					createDC.TipResource = TransformToCUDList(model.TipResource);
				}

				if (model.ByCompany != null && model.ByCompany.HasValue)
				{
					// The double Value unwraps the node's value and then the nullable inside it;
					// the HasValue check above keeps the inner read safe.
					createDC.ByCompany = model.ByCompany.Value.Value;
				}

				if (model.ByMarketplace != null && model.ByMarketplace.HasValue)
				{
					createDC.ByMarketplace = model.ByMarketplace.Value.Value;
				}

				if (model.ByResource != null && model.ByResource.HasValue)
				{
					createDC.ByResource = model.ByResource.Value.Value;
				}

				// An Id is copied on create too when the model has one.
				if (model.Id != null && model.Id.HasValue)
				{
					createDC.Id = model.Id.Value.Value;
				}

				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					createDC.ActivationState = model.ActivationState.Value.Value;
				}

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					createDC.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}

			// PROTECTED REGION END
			return createDC;
		}

		/// <summary>
		/// Transforms a node of SmartyTipModel to a list of SmartyTipCreateDataContract.
		/// </summary>
		///
		/// <param name="models">
		/// The node of SmartyTipModel instance.
		/// </param>
		///
		/// <returns>
		/// The list of SmartyTipCreateDataContract instance.
		/// </returns>
		///
		public static CustomListDataContract<SmartyTipCreateDataContract> TransformToCreate(this NodeBase<SmartyTipModelValueNode> models)
		{
			CustomListDataContract<SmartyTipCreateDataContract> list = null;
			
			// PROTECTED REGION ID(AlneDex.Mvc.Community.Advertising.Models.SmartyTipAdapter.TransformToCreateList) ENABLED START

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<SmartyTipCreateDataContract>();
				list.Items = new CustomList<SmartyTipCreateDataContract>();

				foreach (SmartyTipModelValueNode node in models.ChildNodes)
				{
					// One contract is added per child in child order; a child whose Value is null
					// adds a null entry.
					list.Items.Add(node.Value.TransformToCreate());
				}
			}

			// PROTECTED REGION END
			return list;
		}
		
		/// <summary>
		/// Transforms a SmartyTipModel to a SmartyTipUpdateDataContract.
		/// </summary>
		///
		/// <param name="model">
		/// The SmartyTipModel instance.
		/// </param>
		///
		/// <returns>
		/// The SmartyTipUpdateDataContract instance.
		/// </returns>
		///
		public static SmartyTipUpdateDataContract TransformToUpdate(this SmartyTipModel model)
		{
			SmartyTipUpdateDataContract updateDC = null;

			// PROTECTED REGION ID(AlneDex.Mvc.Community.Advertising.Models.SmartyTipAdapter.TransformToUpdate) ENABLED START

			if (model != null)
			{
				updateDC = new SmartyTipUpdateDataContract();

				if (model != null)
				{
					updateDC.InternalUID = model.InternalUID;
				}

				if (model.Title != null && model.Title.HasValue)
				{
					updateDC.Title = model.Title.Value;
				}

				if (model.TipDescription != null && model.TipDescription.HasValue)
				{
					updateDC.TipDescription = new MultiLanguageDataContractValueCollection<string>();
					foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode item in model.TipDescription.GetAllValues())
					{
						updateDC.TipDescription.Add(new MultiLanguageDataContractValue<string>
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}

				if (model.TipCompanyIds != null)
				{
					updateDC.TipCompanyIds = SOAAdapter.Transform(model.TipCompanyIds);
				}

				if (model.TipMarketplaceIds != null)
				{
					updateDC.TipMarketplaceIds = SOAAdapter.Transform(model.TipMarketplaceIds);
				}

				if (model.TipResource != null)
				{
					updateDC.TipResource = TransformToCUDList(model.TipResource);
				}

				if (model.ByCompany != null && model.ByCompany.HasValue)
				{
					updateDC.ByCompany = model.ByCompany.Value.Value;
				}

				if (model.ByMarketplace != null && model.ByMarketplace.HasValue)
				{
					updateDC.ByMarketplace = model.ByMarketplace.Value.Value;
				}

				if (model.ByResource != null && model.ByResource.HasValue)
				{
					updateDC.ByResource = model.ByResource.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					updateDC.Id = model.Id.Value.Value;
				}

				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					updateDC.ActivationState = model.ActivationState.Value.Value;
				}

				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					updateDC.DefaultLanguage = model.DefaultLanguage.Value;
				}

				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber exists only on the update contract, so it is carried here but
					// not in TransformToCreate.
					updateDC.VersionNumber = model.VersionNumber.Value.Value;
				}
			}

			// PROTECTED REGION END

			return updateDC;
		}

		/// <summary>
		/// Transforms a node of SmartyTipModel to a list of SmartyTipUpdateDataContract.
		/// </summary>
		///
		/// <param name="models">
		/// The node of SmartyTipModel instance.
		/// </param>
		///
		/// <returns>
		/// The list of SmartyTipUpdateDataContract instance.
		/// </returns>
		///
		public static CustomListDataContract<SmartyTipUpdateDataContract> TransformToUpdate(this NodeBase<SmartyTipModelValueNode> models)
		{
			CustomListDataContract<SmartyTipUpdateDataContract> list = null;
			
			// PROTECTED REGION ID(AlneDex.Mvc.Community.Advertising.Models.SmartyTipAdapter.TransformToUpdateList) ENABLED START

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<SmartyTipUpdateDataContract>();
				list.Items = new CustomList<SmartyTipUpdateDataContract>();

				foreach (SmartyTipModelValueNode node in models.ChildNodes)
				{
					list.Items.Add(node.Value.TransformToUpdate());
				}
			}

			// PROTECTED REGION END

			return list;
		}

		/// <summary>
		/// Transforms a data contract to its model representation.
		/// </summary>
		///
		/// <param name="model">
		/// The existing model to update; can be null.
		/// </param>
		///
		/// <param name="dc">
		/// The data contract to transform.
		/// </param>
		///
		/// <returns>
		/// The SmartyTipModel instance.
		/// </returns>
		///
		public static SmartyTipModel Transform(this SmartyTipModel model, SmartyTipDataContract dc)
		{
			// PROTECTED REGION ID(AlneDex.Mvc.Community.Advertising.Models.SmartyTipAdapter.Transform) ENABLED START

			if (dc != null)
			{
				// A null model gets a new instance, so callers may pass null to build a model from
				// a contract alone.
				if (model == null)
				{
					model = new SmartyTipModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value right after loading makes each field read
				// as unchanged relative to the service data.
				model.Id.OriginalValue = model.Id.Value;
				model.Title.Value = dc.Title;
				model.Title.OriginalValue = model.Title.Value;

				// When the contract carries no descriptions, companies, marketplaces or resources,
				// those model fields are left as they were, whereas the scalar fields below are
				// always overwritten.
				if (dc.TipDescription != null) 
				{
					foreach (MultiLanguageDataContractValue<string> entry in dc.TipDescription)
					{
						// Descriptions are merged per culture, so a language missing from the
						// contract keeps whatever text the model already held.
						model.TipDescription.SetValueFromCulture(entry.Language, entry.Value);
					}
				}

				if (dc.TipCompanyIds != null)
				{
					model.TipCompanyIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TipCompanyIds);
					model.TipCompanyIds.OriginalValue = model.TipCompanyIds.Value;
					// Marking the id collections as saved, together with OriginalValue, makes
					// later edits the only changes relative to the loaded state.
					model.TipCompanyIds.MarkAsSaved();
				}

				if (dc.TipMarketplaceIds != null)
				{
					model.TipMarketplaceIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TipMarketplaceIds);
					model.TipMarketplaceIds.OriginalValue = model.TipMarketplaceIds.Value;
					model.TipMarketplaceIds.MarkAsSaved();
				}

				if (dc.TipResource != null)
				{
					// The existing resource value is passed in so the nested Transform can update
					// it instead of replacing it.
					model.TipResource.Value = Transform(model.TipResource.Value, dc.TipResource);
					model.TipResource.OriginalValue = model.TipResource.Value;
				}

				model.ByCompany.Value = dc.ByCompany;
				model.ByCompany.OriginalValue = model.ByCompany.Value;

				model.ByMarketplace.Value = dc.ByMarketplace;
				model.ByMarketplace.OriginalValue = model.ByMarketplace.Value;

				model.ByResource.Value = dc.ByResource;
				model.ByResource.OriginalValue = model.ByResource.Value;

				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// Audit data is copied last, after all tracked fields have been loaded from the
				// contract.
				model.FillModelAudit(dc);
			}

			// PROTECTED REGION END
			return model;
		}

		/// <summary>
		/// Transforms a list of data contracts to a node of their model representation.
		/// </summary>
		///
		/// <param name="list">
		/// The existing nodes to update and to add to; can be null.
		/// </param>
		///
		/// <param name="dcs">
		/// The list of data contracts to transform.
		/// </param>
		///
		/// <returns>
		/// The node of SmartyTipModel instance.
		/// </returns>
		///
		public static NodeBase<SmartyTipModelValueNode> Transform(this NodeBase<SmartyTipModelValueNode> list, CustomListDataContract<SmartyTipDataContract> dcs)
		{
			// PROTECTED REGION ID(AlneDex.Mvc.Community.Advertising.Models.SmartyTipAdapter.TransformList) ENABLED START
			
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SmartyTipModelValueNode>();
				}

				// This is set whenever the batch is non-empty, so the flag reflects the latest
				// page; with an empty or null batch the list, flag included, is returned
				// untouched.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// To avoid recreating these Lists, put in into a Dict
				Dictionary<Guid, SmartyTipModel> listAsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				// Iterate the list from the WS part and update all values
				foreach (SmartyTipDataContract dc in dcs.Items)
				{
					// Existing nodes whose UID is absent from this batch are left in the list;
					// this merge only adds and updates, it never removes.
					if (!listAsDic.ContainsKey(dc.InternalUID))
					{
						var mvc = Transform((SmartyTipModel)null, dc);
						list.AddChildNode(new SmartyTipModelValueNode(mvc));
						// Recording the new model here means a later contract in the same batch
						// with the same InternalUID updates this model instead of adding another
						// node.
						listAsDic.Add(dc.InternalUID, mvc);
					}
					else
					{
						// Matching is by InternalUID, so a contract whose UID already sits in the
						// list refreshes that model in place rather than adding a second node; the
						// model's identity and node position are kept.
						Transform(listAsDic[dc.InternalUID], dc);
					}
				}
			}

			// PROTECTED REGION END
			return list;
		}
	}
}
