/*
 * Converts between service data contracts and MVC view models for two query result sets, company
 * contact rows and delivery-date validation settings. The two-argument single-item Transform
 * copies each contract field into the model's field wrapper and sets both Value and OriginalValue,
 * so the two start equal after a load. The list overloads merge a page of contracts into a
 * NodeBase tree, matching existing models by InternalUID and passing each contract to the
 * single-item overload. The settings data also has a reverse path from model to contract, for one
 * item and for a tree of nodes.
 */
#region Using Directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Resources;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.DisplayMetadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.Services.Community.Contracts.Companies;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	#region CompaniesModelsAdapter class

	/// <summary>
	///  Companies Models Utility class.
	/// </summary>
	public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// Transforms a GetCompanyContactFromCompanyCodesQueryResultSetModel class into a GetCompanyContactFromCompanyCodesQueryResultSetDataContract class or vice-versa.
		/// </summary>
		/// <param name="model">A GetCompanyContactFromCompanyCodesQueryResultSetModel instance.</param>
		/// <param name="dc">A GetCompanyContactFromCompanyCodesQueryResultSetDataContract instance.</param>
		/// <returns>A GetCompanyContactFromCompanyCodesQueryResultSetModel instance.</returns>
		public static GetCompanyContactFromCompanyCodesQueryResultSetModel Transform(GetCompanyContactFromCompanyCodesQueryResultSetModel model, GetCompanyContactFromCompanyCodesQueryResultSetDataContract dc)
		{
			// When dc is null the model is returned exactly as passed in, which may itself be
			// null.
			if (dc != null) 
			{	
				// Callers pass default to get a new model; otherwise the given model is updated in
				// place and the same reference is returned.
				if (model == null) model = new GetCompanyContactFromCompanyCodesQueryResultSetModel();
				// InternalUID is copied unconditionally because the list overload uses it as the
				// key that matches contracts to models already in the tree.
				model.InternalUID = dc.InternalUID;
				// Each field is copied only when the contract carries a non-null value; a null
				// leaves the model's current Value and OriginalValue as they were, so merging a
				// partial contract onto an existing model keeps its earlier data.
				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					// OriginalValue is read back from Value after the assignment, so both hold the
					// loaded contract value and any later edit shows as a difference between them.
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				if (dc.LegalName != null)
				{
					model.LegalName.Value = dc.LegalName;
					model.LegalName.OriginalValue = model.LegalName.Value;
				}
				if (dc.CommercialName != null)
				{
					model.CommercialName.Value = dc.CommercialName;
					model.CommercialName.OriginalValue = model.CommercialName.Value;
				}
				if (dc.VAT != null)
				{
					model.VAT.Value = dc.VAT;
					model.VAT.OriginalValue = model.VAT.Value;
				}
				if (dc.StreetAddress != null)
				{
					model.StreetAddress.Value = dc.StreetAddress;
					model.StreetAddress.OriginalValue = model.StreetAddress.Value;
				}
				if (dc.ZipCode != null)
				{
					model.ZipCode.Value = dc.ZipCode;
					model.ZipCode.OriginalValue = model.ZipCode.Value;
				}
				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}
				if (dc.Province != null)
				{
					model.Province.Value = dc.Province;
					model.Province.OriginalValue = model.Province.Value;
				}
				if (dc.CountryCode != null)
				{
					model.CountryCode.Value = dc.CountryCode;
					model.CountryCode.OriginalValue = model.CountryCode.Value;
				}
				if (dc.PhoneNumber != null)
				{
					model.PhoneNumber.Value = dc.PhoneNumber;
					model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
				}
				if (dc.EmailAddress != null)
				{
					model.EmailAddress.Value = dc.EmailAddress;
					model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				}
				if (dc.FaxNumber != null)
				{
					model.FaxNumber.Value = dc.FaxNumber;
					model.FaxNumber.OriginalValue = model.FaxNumber.Value;
				}
				if (dc.MobilePhone != null)
				{
					model.MobilePhone.Value = dc.MobilePhone;
					model.MobilePhone.OriginalValue = model.MobilePhone.Value;
				}
				// City comes last but follows the same null-skip rule; each field is independent,
				// so the order of these blocks has no effect.
				if (dc.City != null)
				{
					model.City.Value = dc.City;
					model.City.OriginalValue = model.City.Value;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Transforms a NodeBase of GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode class and a CustomListDataContract of GetCompanyContactFromCompanyCodesQueryResultSetDataContract class
		/// </summary>
		/// <param name="list">A NodeBase of GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode instance.</param>
		/// <param name="dcs">A CustomListDataContract of GetCompanyContactFromCompanyCodesQueryResultSetDataContract instance.</param>
		/// <returns>An updated NodeBase of GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode instance.</returns>
		public static NodeBase<GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode> list, 
                                                                          CustomListDataContract<GetCompanyContactFromCompanyCodesQueryResultSetDataContract> dcs)
		{
			// A null or empty contract page returns the list unchanged, possibly null, and leaves
			// its HasMoreChildNodes flag as it was.
			if (dcs != null && dcs.Count > 0) 
			{
				if (list == null) list = new NodeBase<GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode>();
				// The flag is taken from the contract page, so the tree reports whether the
				// service had more entities beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Enumerating the tree yields its value nodes. ToDictionary throws if two existing
				// nodes share an InternalUID, so the tree must hold unique ids before a merge.
				Dictionary<Guid, GetCompanyContactFromCompanyCodesQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetCompanyContactFromCompanyCodesQueryResultSetDataContract dc in dcs.Items)
				{
					// Example: the tree holds ids A and B and the page brings B and C; B is
					// updated in place, C gets a new model and node, and C is also added to dic so
					// a repeat of C later in the same page updates rather than appends twice.
					if (!dic.ContainsKey(dc.InternalUID))
					{
						// Passing default makes the single-item overload create the model, and dc
						// is known non-null here, so model is never null.
						GetCompanyContactFromCompanyCodesQueryResultSetModel model = Transform(default(GetCompanyContactFromCompanyCodesQueryResultSetModel), dc);
						list.AddChildNode(new GetCompanyContactFromCompanyCodesQueryResultSetModelValueNode(model));
						dic.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is discarded because the existing model is changed in
						// place and its node already sits in the tree.
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms a GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel class into a GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract class
		/// </summary>
		/// <param name="model">A GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel instance.</param>
		/// <returns>A GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract instance.</returns>
		public static GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract Transform(GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel model)
		{
			// The result stays null when model is null, so a null model maps to a null contract
			// rather than an empty one.
			GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract dataContract = default(GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract);
			if (model != null) 
			{
				dataContract = new GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract();	
				if (model != null) dataContract.InternalUID = model.InternalUID;	
				// A setting is copied only when the model's wrapper exists and holds a value;
				// otherwise the contract keeps the default for that property. Value.Value unwraps
				// the wrapper's held value into the contract's property.
				if (model.ValidateIfDeliveryDateIsInFuture != null && model.ValidateIfDeliveryDateIsInFuture.HasValue) 
				{
					dataContract.ValidateIfDeliveryDateIsInFuture = model.ValidateIfDeliveryDateIsInFuture.Value.Value;
				}
				if (model.RefuseContractIfDeliveryDateIsInThePast != null && model.RefuseContractIfDeliveryDateIsInThePast.HasValue) 
				{
					dataContract.RefuseContractIfDeliveryDateIsInThePast = model.RefuseContractIfDeliveryDateIsInThePast.Value.Value;
				}
			}
			return dataContract;
		}
		
		/// <summary>
		/// Transforms a CustomListDataContract of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract class 
		/// </summary>
		/// <param name="models">A NodeBase of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode instance.</param>
		/// <returns>A CustomListDataContract of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract class.</returns>
		public static CustomListDataContract<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode> models)
		{
			// Returns null, not an empty contract list, when models is null or has no child nodes.
			CustomListDataContract<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract> dcs = default(CustomListDataContract<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract>);
			if (models != null && models.HasChildNodes) 
			{
				dcs = new CustomListDataContract<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract>();
				// Produces one contract per child node in child order; a node whose Value is null
				// adds a null item, since the single-item overload returns null for a null model.
				foreach (GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Transforms a GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel class into a GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract class or vice-versa.
		/// </summary>
		/// <param name="model">A GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel instance.</param>
		/// <param name="dc">A GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract instance.</param>
		/// <returns>A GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel instance.</returns>
		public static GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel Transform(GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel model, GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract dc)
		{
			// A null dc returns the model as passed, possibly null, without any change.
			if (dc != null) 
			{	
				if (model == null) model = new GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				// Unlike the contact fields, these two flags are copied without a null check, so a
				// merge always overwrites the model's existing values with the contract's.
				model.ValidateIfDeliveryDateIsInFuture.Value = dc.ValidateIfDeliveryDateIsInFuture;
				model.ValidateIfDeliveryDateIsInFuture.OriginalValue = model.ValidateIfDeliveryDateIsInFuture.Value;
				model.RefuseContractIfDeliveryDateIsInThePast.Value = dc.RefuseContractIfDeliveryDateIsInThePast;
				model.RefuseContractIfDeliveryDateIsInThePast.OriginalValue = model.RefuseContractIfDeliveryDateIsInThePast.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Transforms a NodeBase of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode instance and a CustomListDataContract of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract class
		/// </summary>
		/// <param name="list">A NodeBase of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode instance.</param>
		/// <param name="dcs">A CustomListDataContract of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract instance.</param>
		/// <returns>An updated NodeBase of GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode instance.</returns>
		public static NodeBase<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode> list, 
                                                                          CustomListDataContract<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract> dcs)
		{
			// Same merge as the contact tree: a null or empty page leaves the list untouched, new
			// ids are appended as nodes and known ids are updated in place.
			if (dcs != null && dcs.Count > 0) 
			{
				if (list == null) list = new NodeBase<GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Requires unique InternalUIDs among existing nodes, since ToDictionary throws on
				// a duplicate key.
				Dictionary<Guid, GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel model = Transform(default(GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModel), dc);
						list.AddChildNode(new GetFenlalioConnectCompanySettingsDeliveryDatesValidationByCompanyCodeQueryResultSetModelValueNode(model));
						// Recording the new model keeps a second contract with the same id in this
						// page from adding a duplicate node.
						dic.Add(dc.InternalUID, model);
					}
					else
					{
						// The result is ignored because the model held in the tree is mutated
						// directly.
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

	}

	#endregion

}
