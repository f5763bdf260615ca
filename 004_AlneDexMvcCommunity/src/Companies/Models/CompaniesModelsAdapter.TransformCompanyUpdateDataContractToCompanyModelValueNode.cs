/*
 * Converts company data contracts from the service into CompanyModel objects and merges lists of
 * them into a NodeBase tree of CompanyModelValueNode children. Each contract type has a pair of
 * overloads. The per-item Transform copies fields onto a new or existing model. The list Transform
 * matches incoming items to existing children by InternalUID and either updates them in place or
 * appends new nodes built by the per-item overload. Each copied field gets its OriginalValue set
 * equal to its Value, so a freshly loaded field shows no difference between the two.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
	using System.Linq;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.Models;	
	using System.Xml.Serialization;	
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Core.Logging;
	using Fenlalio.Translator.Mvc.Types;
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;	
	
	
	public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// Merges a page of update contracts into list. When dcs is null or empty, list is returned
		/// unchanged, even if it is null, and HasMoreChildNodes keeps its old value. For example,
		/// with existing child A and incoming items A, B, B, the model of A is updated and one node
		/// for B is appended. The second B then updates that same model, because the first B was
		/// added to the lookup.
		/// </summary>
		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Lookup from InternalUID to the model already in the list. Existing children must
				// have distinct InternalUIDs, since ToDictionary throws on a duplicate key.
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						// The model returned for a null input is wrapped in a new node and
						// registered in the lookup, so later items with the same InternalUID merge
						// into it instead of adding a second node.
						var model = Transform(null, dc);
						list.AddChildNode(new CompanyModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						// The matched model is changed in place, so its node keeps its position
						// and the return value is not needed.
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Copies InternalUID, Id and Name unconditionally, and VAT only when the contract has one.
		/// A null VAT leaves the model's earlier VAT and its original value untouched. A null dc
		/// returns model as passed, which may be null.
		/// </summary>
		public static CompanyModel Transform(CompanyModel model, AlneDex.Services.Community.Contracts.Companies.CompanyRideGroupDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyModel();
				}
				
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				// OriginalValue is read back from Value after the assignment, so both hold the
				// same value.
				model.Id.OriginalValue = model.Id.Value;
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				if (dc.VAT != null)
				{
					model.VAT.Value = dc.VAT;
					model.VAT.OriginalValue = model.VAT.Value;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Same merge as the update-contract overload, with items turned into models by the
		/// ride-group per-item Transform.
		/// </summary>
		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRideGroupDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CompanyModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Only InternalUID and Id are copied. Every other field of an existing model keeps its
		/// current value and original value.
		/// </summary>
		public static CompanyModel Transform(CompanyModel model, AlneDex.Services.Community.Contracts.Companies.CompanyCompanyIdDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyModel();
				}
				
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Same merge, building or updating models through the Id-only overload, so newly appended
		/// nodes carry only InternalUID and Id.
		/// </summary>
		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyCompanyIdDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CompanyModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Fields guarded by a null check keep their previous value and original value when the
		/// contract omits them; the unguarded ones, such as Name, IsActive and FenlalioTrust, are
		/// always replaced.
		/// </summary>
		public static CompanyModel Transform(CompanyModel model, AlneDex.Services.Community.Contracts.Companies.CompanyReferencedCompanyByCodeAttrGroupDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompanyModel();
				}
				
				// InternalUID is always overwritten. In the list overloads it equals the lookup
				// key that selected this model, so later matching stays consistent.
				model.InternalUID = dc.InternalUID;
				
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				model.LegalName.Value = dc.LegalName;
				model.LegalName.OriginalValue = model.LegalName.Value;
				
				model.CommercialName.Value = dc.CommercialName;
				model.CommercialName.OriginalValue = model.CommercialName.Value;
				
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				
				if (dc.IsGroup != null)
				{
					model.IsGroup.Value = dc.IsGroup;
					model.IsGroup.OriginalValue = model.IsGroup.Value;
				}
				
				if (dc.VAT != null)
				{
					model.VAT.Value = dc.VAT;
					model.VAT.OriginalValue = model.VAT.Value;
				}
				
				if (dc.LogoImageName != null)
				{
					model.LogoImageName.Value = dc.LogoImageName;
					model.LogoImageName.OriginalValue = model.LogoImageName.Value;
				}
				
				model.FenlalioTrust.Value = dc.FenlalioTrust;
				model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
				
				if (dc.LogicalId != null)
				{
					model.LogicalId.Value = dc.LogicalId;
					model.LogicalId.OriginalValue = model.LogicalId.Value;
				}
				
				if (dc.ExternalId != null)
				{
					model.ExternalId.Value = dc.ExternalId;
					model.ExternalId.OriginalValue = model.ExternalId.Value;
				}
				
				if (dc.TeamsManagementSettingsTeams != null)
				{
					model.TeamsManagementSettingsTeams.Value = dc.TeamsManagementSettingsTeams;
					model.TeamsManagementSettingsTeams.OriginalValue = model.TeamsManagementSettingsTeams.Value;
				}
				
				if (dc.TeamsManagementSettingsTeamsForAPP != null)
				{
					model.TeamsManagementSettingsTeamsForAPP.Value = dc.TeamsManagementSettingsTeamsForAPP;
					model.TeamsManagementSettingsTeamsForAPP.OriginalValue = model.TeamsManagementSettingsTeamsForAPP.Value;
				}
				
				model.TeamsLimitedUsersAccess.Value = dc.TeamsLimitedUsersAccess;
				model.TeamsLimitedUsersAccess.OriginalValue = model.TeamsLimitedUsersAccess.Value;
				
				model.TeamsLimitedUsersAccessForAPP.Value = dc.TeamsLimitedUsersAccessForAPP;
				model.TeamsLimitedUsersAccessForAPP.OriginalValue = model.TeamsLimitedUsersAccessForAPP.Value;
				
				if (dc.IdentifierTypeCode != null)
				{
					model.IdentifierTypeCode.Value = dc.IdentifierTypeCode;
					model.IdentifierTypeCode.OriginalValue = model.IdentifierTypeCode.Value;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Same merge, using the referenced-company overload above for both new and matched items.
		/// </summary>
		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyReferencedCompanyByCodeAttrGroupDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompanyModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CompanyModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
