/*
 * Converts MVC-side administrative dossier template models into service data contracts, either one
 * object at a time or from a tree of nodes. A model property is copied only when its wrapper is
 * non-null and has a value, so unset properties keep whatever default the contract gives them. The
 * list overloads walk the immediate child nodes of a NodeBase and hand each node's value to the
 * single-object overload of the same name, so Transform pairs with Transform and TransformToUpdate
 * with TransformToUpdate. A null input yields null, not an empty contract.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using StarterSTSLib;
using Fenlalio.Receiver.Services.Contracts.Receiver;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models			
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
	
		/// <summary>
		/// Transformira objekat tipa AdministrativeDossierTemplateModel u AdministrativeDossierTemplateDataContract
		/// </summary>
		/// <param name="model">AdministrativeDossierTemplateModel koji se transformise</param>
		/// <returns>AdministrativeDossierTemplateDataContract koji je dobijen tranformacijom prosledjenog AdministrativeDossierTemplateModel objekta</returns>
		public static AdministrativeDossierTemplateDataContract Transform(AdministrativeDossierTemplateModel model) {
			// The contract starts as null and is only created for a non-null model, so callers
			// must be ready to receive null back.
			AdministrativeDossierTemplateDataContract contract = null;
			if (model != null) {
				contract = new AdministrativeDossierTemplateDataContract();
				if (model != null) 
				{ 
					contract.InternalUID = model.InternalUID; 
				} 
				// Each property on the model is a wrapper checked for both null and HasValue; a
				// missing or empty wrapper leaves the contract field untouched rather than
				// clearing it.
				if ((model.Name != null) &&  (model.Name.HasValue)) 
				{ 
					contract.Name = model.Name.Value; 
				} 
				if ((model.Description != null) &&  (model.Description.HasValue)) 
				{ 
					contract.Description = model.Description.Value; 
				} 
				if ((model.ImageHash != null) &&  (model.ImageHash.HasValue)) 
				{ 
					contract.ImageHash = model.ImageHash.Value; 
				} 
				if ((model.Id != null) && (model.Id.HasValue)) 
				{ 
					// Id goes through an explicit cast to long on the contract side, so a change
					// to either Id type must keep this conversion valid.
					contract.Id = (long)model.Id.Value; 
				} 
				if ((model.ActivationState != null) && (model.ActivationState.HasValue)) 
				{ 
					// ActivationState is converted by explicit cast, so the model's value has to
					// map directly onto BaseStateDataContract.
					contract.ActivationState = (BaseStateDataContract)model.ActivationState.Value; 
				} 
				if ((model.CountryCode != null) &&  (model.CountryCode.HasValue)) 
				{ 
					contract.CountryCode = model.CountryCode.Value; 
				} 
				if ((model.CountryVersion != null) &&  (model.CountryVersion.HasValue)) 
				{ 
					contract.CountryVersion = model.CountryVersion.Value; 
				} 
				if ((model.CountryNorm != null) &&  (model.CountryNorm.HasValue)) 
				{ 
					contract.CountryNorm = model.CountryNorm.Value; 
				} 
				if ((model.Code != null) &&  (model.Code.HasValue)) 
				{ 
					contract.Code = model.Code.Value; 
				} 
				// Audit data is filled only on this create-style contract; the cast to
				// MVCEntityModelBase means every model passed here must derive from that base, or
				// the cast throws at runtime.
				ModelHelper.FillAuditData(contract, (MVCEntityModelBase)model);
			}
			return contract;
		}
		
		/// <summary>
		/// Transformira objekat tipa NodeBase<AdministrativeDossierTemplateModelValueNode> u CustomListDataContract<AdministrativeDossierTemplateDataContract>
		/// </summary>
		/// <param name="model">NodeBase<AdministrativeDossierTemplateModelValueNode> koji se transformise</param>
		/// <returns>CustomListDataContract<AdministrativeDossierTemplateDataContract> koji je dobijen tranformacijom prosledjenog NodeBase<AdministrativeDossierTemplateModelValueNode> objekta</returns>
		public static CustomListDataContract<AdministrativeDossierTemplateDataContract> Transform(NodeBase<AdministrativeDossierTemplateModelValueNode> models) {
			CustomListDataContract<AdministrativeDossierTemplateDataContract> contract = null;
			// Both a null tree and a tree without child nodes return null instead of an empty
			// list, so callers cannot use the result to tell "no input" from "no items" apart.
			if ((models != null) && models.HasChildNodes)
			{
				contract = new CustomListDataContract<AdministrativeDossierTemplateDataContract>();
				contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDossierTemplateDataContract>();			
				foreach (var item in models.ChildNodes)
				{
					// Only direct children are visited, not deeper descendants. A child whose
					// Value is null adds a null entry, because Transform returns null for a null
					// model.
					contract.Items.Add(Transform(item.Value));
				}
			}
			return contract;
		}
		
		/// <summary>
		/// Transformira objekat tipa AdministrativeDossierTemplateModel u AdministrativeDossierTemplateUpdateDataContract
		/// </summary>
		/// <param name="model">AdministrativeDossierTemplateModel koji se transformise</param>
		/// <returns>AdministrativeDossierTemplateUpdateDataContract koji je dobijen tranformacijom prosledjenog AdministrativeDossierTemplateModel objekta</returns>
		public static AdministrativeDossierTemplateUpdateDataContract TransformToUpdate(AdministrativeDossierTemplateModel model) {
			AdministrativeDossierTemplateUpdateDataContract contract = null;
			// The field mapping here mirrors Transform, but the contract is the update type.
			if (model != null) {
				contract = new AdministrativeDossierTemplateUpdateDataContract();
				if (model != null) 
				{ 
					contract.InternalUID = model.InternalUID; 
				} 
				if ((model.Name != null) &&  (model.Name.HasValue)) 
				{ 
					contract.Name = model.Name.Value; 
				} 
				if ((model.Description != null) &&  (model.Description.HasValue)) 
				{ 
					contract.Description = model.Description.Value; 
				} 
				if ((model.ImageHash != null) &&  (model.ImageHash.HasValue)) 
				{ 
					contract.ImageHash = model.ImageHash.Value; 
				} 
				if ((model.Id != null) && (model.Id.HasValue)) 
				{ 
					contract.Id = (long)model.Id.Value; 
				} 
				if ((model.ActivationState != null) && (model.ActivationState.HasValue)) 
				{ 
					contract.ActivationState = (BaseStateDataContract)model.ActivationState.Value; 
				} 
				if ((model.CountryCode != null) &&  (model.CountryCode.HasValue)) 
				{ 
					contract.CountryCode = model.CountryCode.Value; 
				} 
				if ((model.CountryVersion != null) &&  (model.CountryVersion.HasValue)) 
				{ 
					contract.CountryVersion = model.CountryVersion.Value; 
				} 
				if ((model.CountryNorm != null) &&  (model.CountryNorm.HasValue)) 
				{ 
					contract.CountryNorm = model.CountryNorm.Value; 
				} 
				if ((model.Code != null) &&  (model.Code.HasValue)) 
				{ 
					contract.Code = model.Code.Value; 
				} 
				// VersionNumber is copied only for updates and cast to int. No audit data is
				// filled in this overload.
				if ((model.VersionNumber != null) && (model.VersionNumber.HasValue)) 
				{ 
					contract.VersionNumber = (int)model.VersionNumber.Value; 
				}
			}
			return contract;
		}
		
		/// <summary>
		/// Transformira objekat tipa NodeBase<AdministrativeDossierTemplateModelValueNode> u CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract>
		/// </summary>
		/// <param name="model">NodeBase<AdministrativeDossierTemplateModelValueNode> koji se transformise</param>
		/// <returns>CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract> koji je dobijen tranformacijom prosledjenog NodeBase<AdministrativeDossierTemplateModelValueNode> objekta</returns>
		public static CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract> TransformToUpdate(NodeBase<AdministrativeDossierTemplateModelValueNode> models) {
			CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract> contract = null;
			// As in Transform, an absent or childless tree returns null, and each direct child is
			// mapped separately in ChildNodes order, so the list order matches the tree's child
			// order.
			if ((models != null) && models.HasChildNodes)
			{
				contract = new CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract>();
				contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDossierTemplateUpdateDataContract>();			
				foreach (var item in models.ChildNodes)
				{
					// This calls TransformToUpdate, so every item gets VersionNumber copied and
					// none gets audit data; calling Transform here would produce the wrong
					// contract type and would not compile.
					contract.Items.Add(TransformToUpdate(item.Value));
				}
			}
			return contract;
		}

	}
}
