/*
 * Converts user search parameters and company contact results between service data contracts and
 * MVC models. The single-item overload copies a contract into a model field by field. The list
 * overload merges a contract list into a node tree keyed by InternalUID and calls the single-item
 * overload for each entry. The reverse pair builds a contact contract from a model, then a
 * contract list from a tree's child nodes, one item at a time. Passing an existing model or tree
 * updates it in place; passing null yields a new one.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// When dc is null the model comes back untouched, which may be null. Otherwise a model is
		/// created if needed, and only non-null contract fields are copied, so a null field in dc
		/// leaves that model field's Value and OriginalValue as they were.
		/// </summary>
		public static UserSearchQueryParametersModel Transform(UserSearchQueryParametersModel model, UserSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new UserSearchQueryParametersModel();
				model.InternalUID = dc.InternalUID;

				// Setting OriginalValue from the freshly assigned Value makes the two agree right
				// after the copy, for this and every following field.
				if (dc.AllWords2Search != null) { model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value; }
				if (dc.ExactPhrase2Search != null) { model.ExactPhrase2Search.Value = dc.ExactPhrase2Search; model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value; }
				if (dc.OneOrMoreWords2Search != null) { model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search; model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value; }
				if (dc.WordsToExclude2Search != null) { model.WordsToExclude2Search.Value = dc.WordsToExclude2Search; model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value; }
				if (dc.UserLogin != null) { model.UserLogin.Value = dc.UserLogin; model.UserLogin.OriginalValue = model.UserLogin.Value; }
				if (dc.UserName != null) { model.UserName.Value = dc.UserName; model.UserName.OriginalValue = model.UserName.Value; }
				if (dc.UserType != null) { model.UserType.Value = dc.UserType; model.UserType.OriginalValue = model.UserType.Value; }
				if (dc.DisplayName != null) { model.DisplayName.Value = dc.DisplayName; model.DisplayName.OriginalValue = model.DisplayName.Value; }
				if (dc.Email != null) { model.Email.Value = dc.Email; model.Email.OriginalValue = model.Email.Value; }
				if (dc.JobTitle != null) { model.JobTitle.Value = dc.JobTitle; model.JobTitle.OriginalValue = model.JobTitle.Value; }
				if (dc.IdNumber != null) { model.IdNumber.Value = dc.IdNumber; model.IdNumber.OriginalValue = model.IdNumber.Value; }
				if (dc.Phone != null) { model.Phone.Value = dc.Phone; model.Phone.OriginalValue = model.Phone.Value; }
				if (dc.Fax != null) { model.Fax.Value = dc.Fax; model.Fax.OriginalValue = model.Fax.Value; }
				if (dc.CompleteName != null) { model.CompleteName.Value = dc.CompleteName; model.CompleteName.OriginalValue = model.CompleteName.Value; }
				if (dc.MemberIn != null) { model.MemberIn.Value = dc.MemberIn; model.MemberIn.OriginalValue = model.MemberIn.Value; }
				if (dc.MemberInCode != null) { model.MemberInCode.Value = dc.MemberInCode; model.MemberInCode.OriginalValue = model.MemberInCode.Value; }
				if (dc.CreateDateFrom != null) { model.CreateDateFrom.Value = dc.CreateDateFrom; model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value; }
				if (dc.CreateDateTo != null) { model.CreateDateTo.Value = dc.CreateDateTo; model.CreateDateTo.OriginalValue = model.CreateDateTo.Value; }
				if (dc.State != null) { model.State.Value = dc.State; model.State.OriginalValue = model.State.Value; }
				if (dc.Gender != null) { model.Gender.Value = dc.Gender; model.Gender.OriginalValue = model.Gender.Value; }
				if (dc.Address != null) { model.Address.Value = dc.Address; model.Address.OriginalValue = model.Address.Value; }
				if (dc.ZipCode != null) { model.ZipCode.Value = dc.ZipCode; model.ZipCode.OriginalValue = model.ZipCode.Value; }
				if (dc.Province != null) { model.Province.Value = dc.Province; model.Province.OriginalValue = model.Province.Value; }
				if (dc.Country != null) { model.Country.Value = dc.Country; model.Country.OriginalValue = model.Country.Value; }
				if (dc.StartIdx != null) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }
				if (dc.EndIdx != null) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
				if (dc.OrderParam != null) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
			}
			return model;
		}

		/// <summary>
		/// When dcs is null or empty, list is returned as given, even null, and HasMoreChildNodes
		/// is left unchanged.
		/// </summary>
		public static NodeBase<UserSearchQueryParametersModelValueNode> Transform(NodeBase<UserSearchQueryParametersModelValueNode> list, CustomListDataContract<UserSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<UserSearchQueryParametersModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup holds the nodes already in list, keyed by the InternalUID of each
				// node's model. ToDictionary throws if two existing nodes share an InternalUID.
				Dictionary<System.Guid, UserSearchQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (UserSearchQueryParametersDataContract dc in dcs.Items)
				{
					// A new UID appends a node and is added to the dictionary, so a later item
					// with the same UID updates that model instead of adding a second node.
					// Example: items A, B, A merged into an empty list give two nodes, and A's
					// model also takes the third item's non-null fields.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						UserSearchQueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new UserSearchQueryParametersModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// A matching node keeps its position, and its model is overwritten only
						// where the contract fields are non-null.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Returns null for a null model. Code, Email and Mobile are copied only when their wrapper
		/// exists and HasValue is true; otherwise the contract property keeps its default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract Transform(GetUsersContactByCompanyCodeQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
				if (model.Email != null && model.Email.HasValue) dc.Email = model.Email.Value;
				if (model.Mobile != null && model.Mobile.HasValue) dc.Mobile = model.Mobile.Value;
			}
			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes;
		/// HasMoreEntities is not set here.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetUsersContactByCompanyCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.GetUsersContactByCompanyCodeQueryResultSetDataContract>();
				foreach (GetUsersContactByCompanyCodeQueryResultSetModelValueNode dc in models.ChildNodes)
				{
					// Items follow ChildNodes order, and a node whose Value is null adds a null
					// entry, because the single-model overload returns null for it.
					dcs.Items.Add(Transform(dc.Value));
				}
			}
			return dcs;
		}
	}

}
