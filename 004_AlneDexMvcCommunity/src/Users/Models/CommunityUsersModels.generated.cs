/*
 * Converts user-search and membership result models between the MVC side, where each field sits in
 * a value holder, and the flat data contracts of the community service, one item at a time or as
 * lists held under a tree node. Model-to-contract copies only fields whose holder exists and
 * reports HasValue. Contract-to-model, shown for user-search results only, sets each holder's
 * Value and OriginalValue to the same incoming value. The list merge matches existing nodes to
 * incoming contracts by InternalUID, updating matches in place and appending the rest.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Models {
	public static partial class UsersModelsAdapter {
		#region "Transform: UserSearchQueryResultSetModel"
		#region "Model to DataContract"
		/// <summary>
		/// A null model gives a null contract. Each field is copied only when its holder is
		/// non-null and HasValue, so unset fields keep the contract's defaults; for example, an
		/// Address holder with HasValue false leaves dc.Address untouched. Fields read through
		/// .Value.Value unwrap the holder's Value once more.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModel model) {
			AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract dc = null;
			if (model != null) {
				dc = new AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if(model.Address != null && model.Address.HasValue)
					dc.Address = model.Address.Value;
				if(model.Country != null && model.Country.HasValue)
					dc.Country = model.Country.Value;
				if(model.Gender != null && model.Gender.HasValue)
					dc.Gender = model.Gender.Value.Value;
				if(model.ZipCode != null && model.ZipCode.HasValue)
					dc.ZipCode = model.ZipCode.Value;
				if(model.Province != null && model.Province.HasValue)
					dc.Province = model.Province.Value;
				if(model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if(model.DisplayName != null && model.DisplayName.HasValue)
					dc.DisplayName = model.DisplayName.Value;
				if(model.UserType != null && model.UserType.HasValue)
					dc.UserType = model.UserType.Value.Value;
				if(model.UserCode != null && model.UserCode.HasValue)
					dc.UserCode = model.UserCode.Value;
				if(model.VersionDate != null && model.VersionDate.HasValue)
					dc.VersionDate = model.VersionDate.Value.Value;
				if(model.EmailAddress != null && model.EmailAddress.HasValue)
					dc.EmailAddress = model.EmailAddress.Value;
				if(model.State != null && model.State.HasValue)
					dc.State = model.State.Value.Value;
			}
			return dc;
		}
		/// <summary>
		/// A null node or one without child nodes yields null rather than an empty list. Otherwise
		/// each child's Value is converted by the single-item Transform and added in ChildNodes
		/// order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValueNode> models) {
			CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract>();
				foreach (AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValueNode node in models.ChildNodes)
					dcs.Items.Add(UsersModelsAdapter.Transform(node.Value));
			}
			return dcs;
		}
		#endregion // "Model to DataContract"
		#region "DataContract to Model"
		/// <summary>
		/// A null dc returns the model as passed, which may itself be null; a null model with a
		/// non-null dc gets a new instance. Holders such as model.Id are dereferenced directly, so
		/// they must already exist on the model.
		/// </summary>
		public static AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModel Transform(AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract dc) {
			if (dc != null) {
				if (model == null)
					model = new AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				// OriginalValue is read back from the holder after Value is set, so both end up
				// equal and the loaded state serves as the baseline.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Address.Value = dc.Address;
				model.Address.OriginalValue = model.Address.Value;
				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;
				model.Gender.Value = dc.Gender;
				model.Gender.OriginalValue = model.Gender.Value;
				model.ZipCode.Value = dc.ZipCode;
				model.ZipCode.OriginalValue = model.ZipCode.Value;
				model.Province.Value = dc.Province;
				model.Province.OriginalValue = model.Province.Value;
				model.DisplayName.Value = dc.DisplayName;
				model.DisplayName.OriginalValue = model.DisplayName.Value;
				model.UserType.Value = dc.UserType;
				model.UserType.OriginalValue = model.UserType.Value;
				// Only UserCode is guarded: a null UserCode in the contract leaves the model's
				// existing value and OriginalValue unchanged instead of clearing them.
				if (dc.UserCode != null) {
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				model.VersionDate.Value = dc.VersionDate;
				model.VersionDate.OriginalValue = model.VersionDate.Value;
				model.EmailAddress.Value = dc.EmailAddress;
				model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges contracts into an existing node list, or into a new one when list is null. A null
		/// or empty dcs returns list untouched, HasMoreChildNodes included. Example: list holds A
		/// and B, dcs holds B and C; B is refreshed in place, C is appended, A stays, giving A, B,
		/// C.
		/// </summary>
		public static NodeBase<AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValueNode> Transform(NodeBase<AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserSearchQueryResultSetDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null)
					list = new NodeBase<AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValueNode>();
				// The paging flag is taken from the incoming set each time, replacing any earlier
				// value.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the list must
				// hold unique keys before the merge.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
					if (!dictionary.ContainsKey(dc.InternalUID)) {
						// Passing null makes the single-item Transform create a fresh model filled
						// from dc.
						var newModel = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValueNode(newModel));
						// Registering the new model means a repeated InternalUID later in the same
						// dcs updates this model rather than adding a second node.
						dictionary.Add(dc.InternalUID, newModel);
					} else
						UsersModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
			}
			return list;
		}
		#endregion // "DataContract to Model"
		#endregion // "Transform": UserSearchQueryResultSetModel
		#region "Transform: MembershipGetNotCancelledByUserQueryResultSetModel"
		#region "Model to DataContract"
		/// <summary>
		/// Same copy rule as the user-search conversion: a null model gives null, and only holders
		/// that exist and HasValue are copied. Boolean and identifier fields unwrap twice through
		/// .Value.Value.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Users.Models.MembershipGetNotCancelledByUserQueryResultSetModel model) {
			AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract dc = null;
			if (model != null) {
				dc = new AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if(model.MembershipID != null && model.MembershipID.HasValue)
					dc.MembershipID = model.MembershipID.Value.Value;
				if(model.MembershipState != null && model.MembershipState.HasValue)
					dc.MembershipState = model.MembershipState.Value.Value;
				if(model.CompanyName != null && model.CompanyName.HasValue)
					dc.CompanyName = model.CompanyName.Value;
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
					dc.CompanyCode = model.CompanyCode.Value;
				if(model.CompanyId != null && model.CompanyId.HasValue)
					dc.CompanyId = model.CompanyId.Value.Value;
				if(model.CompanyVAT != null && model.CompanyVAT.HasValue)
					dc.CompanyVAT = model.CompanyVAT.Value;
				if(model.PrimaryContactId != null && model.PrimaryContactId.HasValue)
					dc.PrimaryContactId = model.PrimaryContactId.Value.Value;
				if(model.Responsable != null && model.Responsable.HasValue)
					dc.Responsable = model.Responsable.Value.Value;
				if(model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
					dc.IsFirstLogin = model.IsFirstLogin.Value.Value;
				if(model.IsReponsable != null && model.IsReponsable.HasValue)
					dc.IsReponsable = model.IsReponsable.Value.Value;
				if(model.IsToSendRequest != null && model.IsToSendRequest.HasValue)
					dc.IsToSendRequest = model.IsToSendRequest.Value.Value;
			}
			return dc;
		}
		/// <summary>
		/// As with the user-search list, a null node or one without child nodes yields null;
		/// otherwise children are converted one by one in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract> Transform(NodeBase<AlneDex.Mvc.Community.Users.Models.MembershipGetNotCancelledByUserQueryResultSetModelValueNode> models) {
			CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract>();
				foreach (AlneDex.Mvc.Community.Users.Models.MembershipGetNotCancelledByUserQueryResultSetModelValueNode node in models.ChildNodes)
					dcs.Items.Add(UsersModelsAdapter.Transform(node.Value));
			}
			return dcs;
		}
		#endregion // "Model to DataContract"
		#endregion // "Transform": MembershipGetNotCancelledByUserQueryResultSetModel
	}
}
