/*
 * Converts between MVC view models and service data contracts for three user query result sets:
 * certificate request search rows, full user business cards, and users with an ID card looked up
 * by code. Going from model to contract copies only the fields whose wrapper exists and reports
 * HasValue. Going from contract to model writes every field into both Value and OriginalValue,
 * creating the model when none is passed. The list overloads either flatten a node's children into
 * a CustomListDataContract or merge a contract list into an existing node tree. The merge matches
 * rows by InternalUID, updates matching rows in place and appends the rest as new child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied. A field whose wrapper is
		/// null or lacks a value keeps the contract's default, so an unset field and a default
		/// value look the same on the service side.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract Transform(CertificateRequestSearchQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract dc = null;		
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract();
                if(model != null)
                {
				    dc.InternalUID = model.InternalUID;
                }
            	// Id, RequestState and Date are unwrapped twice: the wrapper's Value has its own
            	// Value, and that inner value is what the contract field stores.
            	if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.Usercode != null && model.Usercode.HasValue) dc.Usercode = model.Usercode.Value;
				if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
				if (model.RequestState != null && model.RequestState.HasValue)
				{
					dc.RequestState = model.RequestState.Value.Value;
				}
            if (model.Date != null && model.Date.HasValue) dc.Date = model.Date.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
		/// each child's Value is converted in order through the single-model overload. A child
		/// whose Value is null therefore adds a null entry rather than being skipped.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestSearchQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract>();
				foreach(CertificateRequestSearchQueryResultSetModelValueNode node in models.ChildNodes)
				{
                    dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

        /// <summary>
        /// If dc is null, the passed model is returned untouched, and that may be null. Every
        /// wrapper on the model, including one on a freshly constructed model, must be non-null,
        /// because the values are written through them without checks. Setting OriginalValue from
        /// Value right after each assignment makes the loaded contract value the field's baseline.
        /// </summary>
        public static CertificateRequestSearchQueryResultSetModel Transform(CertificateRequestSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
                    model = new CertificateRequestSearchQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Usercode.Value = dc.Usercode;
				model.Usercode.OriginalValue = model.Usercode.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.RequestState.Value = dc.RequestState;
				model.RequestState.OriginalValue = model.RequestState.Value;
				model.Date.Value = dc.Date;
				model.Date.OriginalValue = model.Date.Value;
			}
			
			return model;
		}

        /// <summary>
        /// If dcs is null or empty, the list is returned as passed, possibly null, and
        /// HasMoreChildNodes is left as it was. For example, a list holding rows A and B merged
        /// with contracts B' and C keeps A, updates B in place from B', and appends a new node for
        /// C, giving A, B, C.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestSearchQueryResultSetModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestSearchQueryResultSetModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateRequestSearchQueryResultSetModelValueNode>();
				}
				// The paging flag is overwritten on every non-empty merge, so it always reflects
				// the most recent contract list.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. Two existing nodes with the same
				// InternalUID make ToDictionary throw, and so does a child whose Value is null.
				Dictionary<Guid, CertificateRequestSearchQueryResultSetModel> existingRecordsDictionary = list.ToDictionary<CertificateRequestSearchQueryResultSetModelValueNode, Guid, CertificateRequestSearchQueryResultSetModel>((o) => {return o.Value.InternalUID;}, (o) => {return o.Value;});
				foreach(AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchQueryResultSetDataContract dc in dcs.Items)
				{
					if (!(existingRecordsDictionary.ContainsKey(dc.InternalUID)))
					{
						CertificateRequestSearchQueryResultSetModel model = Transform((CertificateRequestSearchQueryResultSetModel)null, dc);
						list.AddChildNode(new CertificateRequestSearchQueryResultSetModelValueNode(model));
                     // Registering the new model at once means a later contract with the same
                     // InternalUID in this batch updates this model instead of adding a second
                     // node.
                     existingRecordsDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed: a non-null model is updated and returned
						// as the same instance, so the node already holds the change.
						Transform(existingRecordsDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Follows the certificate-request model-to-contract rule: null in gives null out, and only
		/// present wrapped fields are copied. Here every field is a single Value, so no field is
		/// unwrapped twice.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract Transform(GetUserBusinessCardFullQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract dc = null;		
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract();
                if(model != null)
                {
				    dc.InternalUID = model.InternalUID;
                }
				if (model.DisplayName != null && model.DisplayName.HasValue) dc.DisplayName = model.DisplayName.Value;
				if (model.PhotoHash != null && model.PhotoHash.HasValue) dc.PhotoHash = model.PhotoHash.Value;
				if (model.PhotoImage != null && model.PhotoImage.HasValue) dc.PhotoImage = model.PhotoImage.Value;
				if (model.JobTitle != null && model.JobTitle.HasValue) dc.JobTitle = model.JobTitle.Value;
				if (model.PhoneNumber != null && model.PhoneNumber.HasValue) dc.PhoneNumber = model.PhoneNumber.Value;
				if (model.MobilePhone != null && model.MobilePhone.HasValue) dc.MobilePhone = model.MobilePhone.Value;
				if (model.EmailAddress != null && model.EmailAddress.HasValue) dc.EmailAddress = model.EmailAddress.Value;
				if (model.UserImageDataCrop != null && model.UserImageDataCrop.HasValue) dc.UserImageDataCrop = model.UserImageDataCrop.Value;
			}
			return dc;
		}

		/// <summary>
		/// Flattens business-card child nodes in order. A null or childless node gives null, and a
		/// child with a null Value adds a null entry.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserBusinessCardFullQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract>();
				foreach(GetUserBusinessCardFullQueryResultSetModelValueNode node in models.ChildNodes)
				{
                    dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

        /// <summary>
        /// Copies all eight business-card fields into Value and OriginalValue, after creating the
        /// model if it is null. A null dc returns the model untouched. As with certificate
        /// requests, each wrapper must already be non-null.
        /// </summary>
        public static GetUserBusinessCardFullQueryResultSetModel Transform(GetUserBusinessCardFullQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
                    model = new GetUserBusinessCardFullQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.DisplayName.Value = dc.DisplayName;
				model.DisplayName.OriginalValue = model.DisplayName.Value;
				model.PhotoHash.Value = dc.PhotoHash;
				model.PhotoHash.OriginalValue = model.PhotoHash.Value;
				model.PhotoImage.Value = dc.PhotoImage;
				model.PhotoImage.OriginalValue = model.PhotoImage.Value;
				model.JobTitle.Value = dc.JobTitle;
				model.JobTitle.OriginalValue = model.JobTitle.Value;
				model.PhoneNumber.Value = dc.PhoneNumber;
				model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
				model.MobilePhone.Value = dc.MobilePhone;
				model.MobilePhone.OriginalValue = model.MobilePhone.Value;
				model.EmailAddress.Value = dc.EmailAddress;
				model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				model.UserImageDataCrop.Value = dc.UserImageDataCrop;
				model.UserImageDataCrop.OriginalValue = model.UserImageDataCrop.Value;
			}
			
			return model;
		}

        /// <summary>
        /// Merges business-card contracts by InternalUID in the same way as the certificate-request
        /// merge. A null or empty dcs returns the list unchanged, and existing nodes absent from
        /// dcs are kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserBusinessCardFullQueryResultSetModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserBusinessCardFullQueryResultSetModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserBusinessCardFullQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Duplicate InternalUIDs among the existing nodes, or a node with a null Value,
				// make this dictionary construction throw.
				Dictionary<Guid, GetUserBusinessCardFullQueryResultSetModel> existingRecordsDictionary = list.ToDictionary<GetUserBusinessCardFullQueryResultSetModelValueNode, Guid, GetUserBusinessCardFullQueryResultSetModel>((o) => {return o.Value.InternalUID;}, (o) => {return o.Value;});
				foreach(AlneDex.Services.Community.Contracts.Users.GetUserBusinessCardFullQueryResultSetDataContract dc in dcs.Items)
				{
					if (!(existingRecordsDictionary.ContainsKey(dc.InternalUID)))
					{
						GetUserBusinessCardFullQueryResultSetModel model = Transform((GetUserBusinessCardFullQueryResultSetModel)null, dc);
						list.AddChildNode(new GetUserBusinessCardFullQueryResultSetModelValueNode(model));
                     // Adding here lets repeated InternalUIDs later in the same dcs update this
                     // model instead of appending another node.
                     existingRecordsDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingRecordsDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null for a null model. Otherwise InternalUID is always set, and DisplayName and
		/// PersonalIdentificationCard are copied only when their wrappers exist and report
		/// HasValue.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract Transform(GetUserWithIDCardByCodeQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract dc = null;		
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract();
                if(model != null)
                {
				    dc.InternalUID = model.InternalUID;
                }
				if (model.DisplayName != null && model.DisplayName.HasValue) dc.DisplayName = model.DisplayName.Value;
				if (model.PersonalIdentificationCard != null && model.PersonalIdentificationCard.HasValue) dc.PersonalIdentificationCard = model.PersonalIdentificationCard.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null when models is null or childless. Otherwise each child's Value is converted
		/// in order, so a null Value becomes a null entry in Items.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserWithIDCardByCodeQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserWithIDCardByCodeQueryResultSetDataContract>();
				foreach(GetUserWithIDCardByCodeQueryResultSetModelValueNode node in models.ChildNodes)
				{
                    dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}
	}
}
