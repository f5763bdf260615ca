/*
 * Maps company data between service data contracts and MVC models in both directions. Inbound, a
 * query result-set contract is copied into its model, and a list of such contracts is merged into
 * a tree node keyed by InternalUID. Outbound, a company type profile model becomes a full,
 * drop-down, create or update contract, copying only fields whose wrapper is non-null and
 * HasValue. Each list overload maps child nodes in order through the matching single-item method.
 * Null or empty input leaves an inbound target as passed and makes an outbound method return null.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Common.Application;
using Fenlalio.CommonLibrary.Common.Application.Resources;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Misc;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Queries;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
       
		/// <summary>
		/// Fills the given model, or a new one when model is null, from dc. A null dc returns model
		/// untouched, which may itself be null. Each field's OriginalValue is set to the freshly
		/// copied Value, so right after loading the two match.
		/// </summary>
		public static GetAllCompaniesAndContactWithExternalIDQueryResultSetModel Transform(GetAllCompaniesAndContactWithExternalIDQueryResultSetModel model, GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract dc)
		{
		            if(dc != null)
		            {
						if(model == null)
						{
							model = new GetAllCompaniesAndContactWithExternalIDQueryResultSetModel();
		                }
						// InternalUID is copied as a plain value, not a wrapper; the list overload
						// below uses it as the key for matching nodes.
						model.InternalUID = dc.InternalUID;
								// Each wrapper such as model.Id is dereferenced without a check,
								// so a null wrapper on the model throws NullReferenceException
								// here.
								model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;
								model.Code.Value = dc.Code;model.Code.OriginalValue = model.Code.Value;
								model.ExternalId.Value = dc.ExternalId;model.ExternalId.OriginalValue = model.ExternalId.Value;
								model.LogicalId.Value = dc.LogicalId;model.LogicalId.OriginalValue = model.LogicalId.Value;
								model.StreetAddress.Value = dc.StreetAddress;model.StreetAddress.OriginalValue = model.StreetAddress.Value;
								model.ZipCode.Value = dc.ZipCode;model.ZipCode.OriginalValue = model.ZipCode.Value;
								model.CountryCode.Value = dc.CountryCode;model.CountryCode.OriginalValue = model.CountryCode.Value;
								model.PhoneNumber.Value = dc.PhoneNumber;model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
								model.MobilePhone.Value = dc.MobilePhone;model.MobilePhone.OriginalValue = model.MobilePhone.Value;
								model.FaxNumber.Value = dc.FaxNumber;model.FaxNumber.OriginalValue = model.FaxNumber.Value;
								model.EmailAddress.Value = dc.EmailAddress;model.EmailAddress.OriginalValue = model.EmailAddress.Value;
					}
            return model;
		}

        /// <summary>
        /// Merges dcs into list instead of replacing it. Nodes whose InternalUID is missing from
        /// dcs are kept, matching nodes are updated in place and keep their position, and new UIDs
        /// are appended at the end.
        /// </summary>
        public static NodeBase<GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode> Transform(NodeBase<GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode> list, CustomListDataContract<GetAllCompaniesAndContactWithExternalIDQueryResultSetDataContract> dcs)
		{
		            // A null or empty dcs returns list as passed, and HasMoreChildNodes is not
		            // changed either.
		            if (dcs != null && dcs.Count > 0)
		            {
		                if (list == null)
		                {
		                    list = new NodeBase<GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode>();
		                }
		                list.HasMoreChildNodes = dcs.HasMoreEntities;
		                // Indexes the nodes already present by InternalUID. ToDictionary throws if
		                // two existing nodes share a UID.
		                var dictItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				            {
				                if (!dictItems.ContainsKey(dc.InternalUID))
				                {
				                    var model = Transform(null, dc);
				                    list.AddChildNode(new GetAllCompaniesAndContactWithExternalIDQueryResultSetModelValueNode(model));
									// Registering the new model at once means a UID repeated
									// within dcs updates the node just added. For UIDs A, B, A you
									// get two nodes, and A holds the second contract's values.
									dictItems.Add(dc.InternalUID, model);
				                }
				                else
				                {
				                    // Reuses the single-item Transform on the existing model,
				                    // overwriting its Values and resetting OriginalValues to
				                    // match.
				                    Transform(dictItems[dc.InternalUID], dc); //Update
				                }
				            }
		            }
            return list;
		}
		

	/// <summary>
	/// Builds the full contract. Fields whose wrapper is null or has no value keep the contract's
	/// defaults rather than being cleared, and a null model gives null.
	/// </summary>
	public static CompanyTypeProfileDataContract Transform(CompanyTypeProfileModel model)
		{
		            CompanyTypeProfileDataContract dc = null;
		            if (model != null)
		            {
		            dc = new CompanyTypeProfileDataContract();
					if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
						if (model.Reference != null && model.Reference.HasValue ){ dc.Reference = model.Reference.Value;}
						if (model.Name != null && model.Name.HasValue ){ dc.Name = model.Name.Value;}
						if (model.Description != null && model.Description.HasValue ){ dc.Description = model.Description.Value;}
						// Id and ActivationState are read through Value.Value, one level deeper
						// than Reference, Name and Description.
						if (model.Id != null && model.Id.HasValue ){ dc.Id = model.Id.Value.Value;}
						if (model.ActivationState != null && model.ActivationState.HasValue ){ dc.ActivationState = model.ActivationState.Value.Value;}
						// Only this full transform copies audit data; the create and update
						// transforms skip this step.
						ModelHelper.FillAuditData(dc, model);
		            }

            return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Items follow
		/// child-node order, and a child whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<CompanyTypeProfileDataContract> Transform(NodeBase<CompanyTypeProfileModelValueNode> models)
		{
		            CustomListDataContract<CompanyTypeProfileDataContract> dcs = null;
		            if (models != null && models.HasChildNodes)
		            {
		                dcs = new CustomListDataContract<CompanyTypeProfileDataContract>();
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeProfileDataContract>();
		                foreach (var model in models.ChildNodes)
		                {
		                    dcs.Items.Add(Transform(model.Value));
		                }
		            }
            return dcs;
		}

	/// <summary>
	/// The drop-down contract carries only InternalUID, Id and Name, and each is copied only when
	/// its wrapper is present and has a value.
	/// </summary>
	public static CompanyTypeProfileDropDownDataContract TransformToDropDown(CompanyTypeProfileModel model)
		{
		            CompanyTypeProfileDropDownDataContract dc = null;
		            if (model != null)
		            {
		            dc = new CompanyTypeProfileDropDownDataContract();
					if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
						if (model.Id != null && model.Id.HasValue ){ dc.Id = model.Id.Value.Value;}
						if (model.Name != null && model.Name.HasValue ){ dc.Name = model.Name.Value;}
		            }

            return dc;
		}

		/// <summary>
		/// Same shape as the full list overload: null for a missing or childless node, otherwise
		/// one drop-down item per child in order.
		/// </summary>
		public static CustomListDataContract<CompanyTypeProfileDropDownDataContract> TransformToDropDown(NodeBase<CompanyTypeProfileModelValueNode> models)
		{
		            CustomListDataContract<CompanyTypeProfileDropDownDataContract> dcs = null;
		            if (models != null && models.HasChildNodes)
		            {
		                dcs = new CustomListDataContract<CompanyTypeProfileDropDownDataContract>();
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeProfileDropDownDataContract>();
		                foreach (var model in models.ChildNodes)
		                {
		                    dcs.Items.Add(TransformToDropDown(model.Value));
		                }
		            }
            return dcs;
		}
		
		
		
	
		
		

	/// <summary>
	/// Copies the same five fields as the full transform, with the same HasValue checks, but adds
	/// no audit data.
	/// </summary>
	public static CompanyTypeProfileCreateDataContract TransformToCreate(CompanyTypeProfileModel model)
		{
		            CompanyTypeProfileCreateDataContract dc = null;
		            if (model != null)
		            {
		            dc = new CompanyTypeProfileCreateDataContract();
					if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
						if (model.Reference != null && model.Reference.HasValue ){ dc.Reference = model.Reference.Value;}
						if (model.Name != null && model.Name.HasValue ){ dc.Name = model.Name.Value;}
						if (model.Description != null && model.Description.HasValue ){ dc.Description = model.Description.Value;}
						if (model.Id != null && model.Id.HasValue ){ dc.Id = model.Id.Value.Value;}
						if (model.ActivationState != null && model.ActivationState.HasValue ){ dc.ActivationState = model.ActivationState.Value.Value;}
		            }

            return dc;
		}

		/// <summary>
		/// Returns null for a missing or childless node, otherwise one create contract per child
		/// node in order.
		/// </summary>
		public static CustomListDataContract<CompanyTypeProfileCreateDataContract> TransformToCreate(NodeBase<CompanyTypeProfileModelValueNode> models)
		{
		            CustomListDataContract<CompanyTypeProfileCreateDataContract> dcs = null;
		            if (models != null && models.HasChildNodes)
		            {
		                dcs = new CustomListDataContract<CompanyTypeProfileCreateDataContract>();
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeProfileCreateDataContract>();
		                foreach (var model in models.ChildNodes)
		                {
		                    dcs.Items.Add(TransformToCreate(model.Value));
		                }
		            }
            return dcs;
		}
	

	/// <summary>
	/// Copies the create transform's fields and adds VersionNumber, again without audit data.
	/// </summary>
	public static CompanyTypeProfileUpdateDataContract TransformToUpdate(CompanyTypeProfileModel model)
		{
		            CompanyTypeProfileUpdateDataContract dc = null;
		            if (model != null)
		            {
		            dc = new CompanyTypeProfileUpdateDataContract();
					if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
						if (model.Reference != null && model.Reference.HasValue ){ dc.Reference = model.Reference.Value;}
						if (model.Name != null && model.Name.HasValue ){ dc.Name = model.Name.Value;}
						if (model.Description != null && model.Description.HasValue ){ dc.Description = model.Description.Value;}
						if (model.Id != null && model.Id.HasValue ){ dc.Id = model.Id.Value.Value;}
						if (model.ActivationState != null && model.ActivationState.HasValue ){ dc.ActivationState = model.ActivationState.Value.Value;}
						// VersionNumber is sent only when the model holds one; otherwise the
						// contract keeps its default.
						if (model.VersionNumber != null && model.VersionNumber.HasValue ){ dc.VersionNumber = model.VersionNumber.Value.Value;}
		            }

            return dc;
		}

		/// <summary>
		/// Returns null for a missing or childless node, otherwise one update contract per child
		/// node, each built by the single-model TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<CompanyTypeProfileUpdateDataContract> TransformToUpdate(NodeBase<CompanyTypeProfileModelValueNode> models)
		{
		            CustomListDataContract<CompanyTypeProfileUpdateDataContract> dcs = null;
		            if (models != null && models.HasChildNodes)
		            {
		                dcs = new CustomListDataContract<CompanyTypeProfileUpdateDataContract>();
					dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeProfileUpdateDataContract>();
		                foreach (var model in models.ChildNodes)
		                {
		                    dcs.Items.Add(TransformToUpdate(model.Value));
		                }
		            }
            return dcs;
		}
	}
}
