/*
 * Maps several company service contracts (logo, drop-down, generic information and team
 * information) onto CompanyModel objects and onto trees of CompanyModelValueNode. Each single-item
 * overload fills a given model or creates one, copies the contract's fields and sets each field's
 * OriginalValue equal to its new Value. Each list overload indexes the tree's existing children by
 * InternalUID, updates matching models in place and appends nodes for new ones. Every overload
 * matches by InternalUID and several fields are written only when the contract supplies them, so
 * calling different overloads on the same tree in turn merges their fields into the same models.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;

    public static partial class CompaniesModelsAdapter
    {

    		/// <summary>
    		/// Merges a batch of company contracts into list, creating the tree if it is null.
    		/// </summary>
    		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyDataContract> dcs)
    		{
    			// A null or empty batch returns list as passed, possibly still null, and leaves
    			// HasMoreChildNodes unchanged.
    			if (dcs != null && dcs.Count > 0)
    			{
    				if (list == null)
    				{
    					list = new NodeBase<CompanyModelValueNode>();
    				}
    
    				// The flag reflects only the latest batch, so each call overwrites the value
    				// set by earlier calls.
    				list.HasMoreChildNodes = dcs.HasMoreEntities;
    
    				// ToDictionary throws if two existing children share an InternalUID, and the
    				// cast fails if a node's value does not derive from MVCModelBase.
    				var ids = list.ToDictionary(o=>((MVCModelBase)o.Value).InternalUID, o=>o.Value);
    
    				foreach (var dc in dcs.Items)
    				{
    					if (!ids.ContainsKey(dc.InternalUID))
    					{
    						var model = Transform(null, dc);
    						list.AddChildNode(new CompanyModelValueNode(model){});
    						// Registering the new model means a later item in the same batch with
    						// the same InternalUID updates this model instead of adding a second
    						// node.
    						ids.Add(dc.InternalUID, model);
    					}
    					else
    					{
    						// The matched model is changed in place, so its node keeps its
    						// position in the tree.
    						Transform(ids[dc.InternalUID], dc);
    					}
    				}
    			}
    
    			return list;
    		}

    		/// <summary>
    		/// Returns model as passed, even if null, when dc is null; otherwise creates a model if
    		/// needed and copies Id and the logo fields.
    		/// </summary>
    		public static CompanyModel Transform(CompanyModel model, CompanyCompanyLogoDataContract dc)
    		{
    			if (dc != null)
    			{
    				if (model == null)
    				{
    					model = new CompanyModel();
    				}
    
    				model.InternalUID = dc.InternalUID;
    				model.Id.Value = dc.Id;
    				// Setting OriginalValue from the freshly assigned Value makes the loaded value
    				// the field's starting point, with Value and OriginalValue equal.
    				model.Id.OriginalValue = model.Id.Value;
    
    				// A null logo key or name keeps the model's current value, so this overload
    				// can add logo data to a model filled by another contract.
    				if (dc.LogoImageKey != null)
    				{
    					model.LogoImageKey.Value = dc.LogoImageKey;
    					model.LogoImageKey.OriginalValue = model.LogoImageKey.Value;
    				}
    
    				if (dc.LogoImageName != null)
    				{
    					model.LogoImageName.Value = dc.LogoImageName;
    					model.LogoImageName.OriginalValue = model.LogoImageName.Value;
    				}
    			}
    
    			return model;
    		}


    		/// <summary>
    		/// Same merge steps as the first list overload, for logo contracts, with each item
    		/// passed to the logo overload.
    		/// </summary>
    		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyCompanyLogoDataContract> dcs)
    		{
    			if (dcs != null && dcs.Count > 0)
    			{
    				if (list == null)
    				{
    					list = new NodeBase<CompanyModelValueNode>();
    				}
    
    				list.HasMoreChildNodes = dcs.HasMoreEntities;
    
    				var ids = list.ToDictionary(o=>((MVCModelBase)o.Value).InternalUID, o=>o.Value);
    
    				foreach (var dc in dcs.Items)
    				{
    					if (!ids.ContainsKey(dc.InternalUID))
    					{
    						var model = Transform(null, dc);
    						list.AddChildNode(new CompanyModelValueNode(model){});
    						ids.Add(dc.InternalUID, model);
    					}
    					else
    					{
    						Transform(ids[dc.InternalUID], dc);
    					}
    				}
    			}
    
    			return list;
    		}

    		/// <summary>
    		/// Copies Id, Code and Name from a drop-down contract onto a new or given model.
    		/// </summary>
    		public static CompanyModel Transform(CompanyModel model, CompanyDropDownDataContract dc)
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
    
    				if (dc.Code != null)
    				{
    					model.Code.Value = dc.Code;
    					model.Code.OriginalValue = model.Code.Value;
    				}
    
    				// Unlike Code, Name is written without a null check, so a null Name in the
    				// contract replaces any name already on the model.
    				model.Name.Value = dc.Name;
    				model.Name.OriginalValue = model.Name.Value;
    			}
    
    			return model;
    		}


    		/// <summary>
    		/// Same merge steps as the first list overload, with each item passed to the drop-down
    		/// overload.
    		/// </summary>
    		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyDropDownDataContract> dcs)
    		{
    			if (dcs != null && dcs.Count > 0)
    			{
    				if (list == null)
    				{
    					list = new NodeBase<CompanyModelValueNode>();
    				}
    
    				list.HasMoreChildNodes = dcs.HasMoreEntities;
    
    				var ids = list.ToDictionary(o=>((MVCModelBase)o.Value).InternalUID, o=>o.Value);
    
    				foreach (var dc in dcs.Items)
    				{
    					if (!ids.ContainsKey(dc.InternalUID))
    					{
    						var model = Transform(null, dc);
    						list.AddChildNode(new CompanyModelValueNode(model){});
    						ids.Add(dc.InternalUID, model);
    					}
    					else
    					{
    						Transform(ids[dc.InternalUID], dc);
    					}
    				}
    			}
    
    			return list;
    		}

    		/// <summary>
    		/// This overload does not set Id, so a model it creates keeps its default Id unless
    		/// another overload fills it.
    		/// </summary>
    		public static CompanyModel Transform(CompanyModel model, CompanyGenericInformationDataContract dc)
    		{
    			if (dc != null)
    			{
    				if (model == null)
    				{
    					model = new CompanyModel();
    				}
    
    				model.InternalUID = dc.InternalUID;
    
    				if (dc.Code != null)
    				{
    					model.Code.Value = dc.Code;
    					model.Code.OriginalValue = model.Code.Value;
    				}
    
    				model.Name.Value = dc.Name;
    				model.Name.OriginalValue = model.Name.Value;
    
    				if (dc.Contact != null)
    				{
    					// The current contact model and the contract are passed to the common
    					// adapter, and its result becomes both Value and OriginalValue.
    					model.Contact.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
    					model.Contact.OriginalValue = model.Contact.Value;
    				}
    
    				// DUNS is copied only when present, so an absent value keeps any DUNS already
    				// on the model.
    				if (dc.DUNS != null)
    				{
    					model.DUNS.Value = dc.DUNS;
    					model.DUNS.OriginalValue = model.DUNS.Value;
    				}
    			}
    
    			return model;
    		}


    		/// <summary>
    		/// Same merge steps as the first list overload, with each item passed to the
    		/// generic-information overload.
    		/// </summary>
    		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyGenericInformationDataContract> dcs)
    		{
    			if (dcs != null && dcs.Count > 0)
    			{
    				if (list == null)
    				{
    					list = new NodeBase<CompanyModelValueNode>();
    				}
    
    				list.HasMoreChildNodes = dcs.HasMoreEntities;
    
    				var ids = list.ToDictionary(o=>((MVCModelBase)o.Value).InternalUID, o=>o.Value);
    
    				foreach (var dc in dcs.Items)
    				{
    					if (!ids.ContainsKey(dc.InternalUID))
    					{
    						var model = Transform(null, dc);
    						list.AddChildNode(new CompanyModelValueNode(model){});
    						ids.Add(dc.InternalUID, model);
    					}
    					else
    					{
    						Transform(ids[dc.InternalUID], dc);
    					}
    				}
    			}
    
    			return list;
    		}

    		/// <summary>
    		/// Copies Code and the two team settings; Id and Name are left as they are.
    		/// </summary>
    		public static CompanyModel Transform(CompanyModel model, CompanyCompanyTeamInformationDataContract dc)
    		{
    			if (dc != null)
    			{
    				if (model == null)
    				{
    					model = new CompanyModel();
    				}
    
    				model.InternalUID = dc.InternalUID;
    
    				if (dc.Code != null)
    				{
    					model.Code.Value = dc.Code;
    					model.Code.OriginalValue = model.Code.Value;
    				}
    
    				// HasValue skips a null setting so the model's existing value survives; the
    				// nullable itself is what gets assigned to Value.
    				if (dc.TeamsManagementSettingsTeams.HasValue)
    				{
    					model.TeamsManagementSettingsTeams.Value = dc.TeamsManagementSettingsTeams;
    					model.TeamsManagementSettingsTeams.OriginalValue = model.TeamsManagementSettingsTeams.Value;
    				}
    
    				if (dc.TeamsManagementSettingsTeamsForAPP.HasValue)
    				{
    					model.TeamsManagementSettingsTeamsForAPP.Value = dc.TeamsManagementSettingsTeamsForAPP;
    					model.TeamsManagementSettingsTeamsForAPP.OriginalValue = model.TeamsManagementSettingsTeamsForAPP.Value;
    				}
    			}
    
    			return model;
    		}


    		/// <summary>
    		/// Same merge steps as the first list overload, with each item passed to the
    		/// team-information overload.
    		/// </summary>
    		public static NodeBase<CompanyModelValueNode> Transform(NodeBase<CompanyModelValueNode> list, CustomListDataContract<CompanyCompanyTeamInformationDataContract> dcs)
    		{
    			if (dcs != null && dcs.Count > 0)
    			{
    				if (list == null)
    				{
    					list = new NodeBase<CompanyModelValueNode>();
    				}
    
    				list.HasMoreChildNodes = dcs.HasMoreEntities;
    
    				var ids = list.ToDictionary(o=>((MVCModelBase)o.Value).InternalUID, o=>o.Value);
    
    				foreach (var dc in dcs.Items)
    				{
    					if (!ids.ContainsKey(dc.InternalUID))
    					{
    						var model = Transform(null, dc);
    						list.AddChildNode(new CompanyModelValueNode(model){});
    						ids.Add(dc.InternalUID, model);
    					}
    					else
    					{
    						Transform(ids[dc.InternalUID], dc);
    					}
    				}
    			}
    
    			return list;
    		}




    }
}
