/*
 * Converts ride query results between view models, whose fields are wrappers exposing HasValue,
 * Value and OriginalValue, and service data contracts with plain properties. For both result
 * kinds, one Transform builds a contract from a single model and another walks a node tree of
 * models into a contract list by calling it for each child. Only the first result kind also has
 * reverse transforms: one fills a model from a contract, and a list version merges contracts into
 * an existing node tree, matched by InternalUID. Overloads are told apart by argument types, so
 * passing a bare null needs a cast.
 */
using AlneDex.Services.Community.Contracts.Rides;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Adapter;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Community.Properties;

namespace AlneDex.Mvc.Community.Rides.Models
{
	public static partial class RidesModelsAdapter
	{
		#region GetRidesByPublicOperationCodeQueryResultSet		

		/// <summary>
		/// Transform GetRidesByPublicOperationCodeQueryResultSetModel to GetRidesByPublicOperationCodeQueryResultSetDataContract
		/// </summary>
		public static GetRidesByPublicOperationCodeQueryResultSetDataContract Transform(GetRidesByPublicOperationCodeQueryResultSetModel model)
		{
			// A null model gives a null contract, not an empty one.
			GetRidesByPublicOperationCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetRidesByPublicOperationCodeQueryResultSetDataContract();

				dc.InternalUID = model.InternalUID;

				// A field whose wrapper is null or has no value is skipped, so the contract keeps
				// its default for that property.
				if (model.Id != null && model.Id.HasValue)
				{
					// Value.Value reaches one level deeper than the plain fields, and relies on
					// the HasValue check above to guard that inner unwrap; PublishDate and
					// RequiresAuthorization follow the same pattern.
					dc.Id = model.Id.Value.Value;
				}
				if (model.RideName != null && model.RideName.HasValue)
				{
					dc.RideName = model.RideName.Value;
				}
				if (model.RideUniqueIdentifier != null && model.RideUniqueIdentifier.HasValue)
				{
					dc.RideUniqueIdentifier = model.RideUniqueIdentifier.Value;
				}
				if (model.CategoryCode != null && model.CategoryCode.HasValue)
				{
					dc.CategoryCode = model.CategoryCode.Value;
				}
				if (model.PublishDate != null && model.PublishDate.HasValue)
				{
					dc.PublishDate = model.PublishDate.Value.Value;
				}
				if (model.RequiresAuthorization != null && model.RequiresAuthorization.HasValue)
				{
					dc.RequiresAuthorization = model.RequiresAuthorization.Value.Value;
				}
				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
					dc.CompanyName = model.CompanyName.Value;
				}
				if (model.POName != null && model.POName.HasValue)
				{
					dc.POName = model.POName.Value;
				}
				if (model.POOwner != null && model.POOwner.HasValue)
				{
					dc.POOwner = model.POOwner.Value;
				}
				if (model.QuestionaireFileId != null && model.QuestionaireFileId.HasValue)
				{
					dc.QuestionaireFileId = model.QuestionaireFileId.Value;
				}
				if (model.RideRequestStatus != null && model.RideRequestStatus.HasValue)
				{
					dc.RideRequestStatus = model.RideRequestStatus.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transform CustomList of GetRidesByPublicOperationCodeQueryResultSetModel to CustomList of GetRidesByPublicOperationCodeQueryResultSetDataContract
		/// </summary>
		public static CustomListDataContract<GetRidesByPublicOperationCodeQueryResultSetDataContract> Transform(NodeBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetRidesByPublicOperationCodeQueryResultSetDataContract> dcs = null;
			// A null tree or one with no children yields null rather than an empty list, so
			// callers must check for null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetRidesByPublicOperationCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetRidesByPublicOperationCodeQueryResultSetDataContract>();
				foreach (GetRidesByPublicOperationCodeQueryResultSetModelValueNode model in models.ChildNodes)
				{
					// Children are converted in tree order, one item per child; a child whose
					// Value is null adds a null item, because the single-model Transform returns
					// null for it.
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Transform GetRidesByPublicOperationCodeQueryResultSetDataContract to GetRidesByPublicOperationCodeQueryResultSetModel 
		/// </summary>
		public static GetRidesByPublicOperationCodeQueryResultSetModel Transform(GetRidesByPublicOperationCodeQueryResultSetModel model, GetRidesByPublicOperationCodeQueryResultSetDataContract dc)
		{
			// With a null contract the model comes back unchanged, which is null if null was
			// passed in.
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetRidesByPublicOperationCodeQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;

				// Assigns straight into the wrapper objects, so every wrapper on the model must
				// already exist; a null wrapper throws NullReferenceException here.
				model.Id.Value = dc.Id;
				// OriginalValue is set to the same value, so each field's Value and OriginalValue
				// match right after loading from a contract.
				model.Id.OriginalValue = model.Id.Value;
				model.RideName.Value = dc.RideName;
				model.RideName.OriginalValue = model.RideName.Value;
				model.RideUniqueIdentifier.Value = dc.RideUniqueIdentifier;
				model.RideUniqueIdentifier.OriginalValue = model.RideUniqueIdentifier.Value;
				model.CategoryCode.Value = dc.CategoryCode;
				model.CategoryCode.OriginalValue = model.CategoryCode.Value;
				model.PublishDate.Value = dc.PublishDate;
				model.PublishDate.OriginalValue = model.PublishDate.Value;
				model.RequiresAuthorization.Value = dc.RequiresAuthorization;
				model.RequiresAuthorization.OriginalValue = model.RequiresAuthorization.Value;
				model.CompanyName.Value = dc.CompanyName;
				model.CompanyName.OriginalValue = model.CompanyName.Value;
				model.POName.Value = dc.POName;
				model.POName.OriginalValue = model.POName.Value;
				model.POOwner.Value = dc.POOwner;
				model.POOwner.OriginalValue = model.POOwner.Value;
				model.QuestionaireFileId.Value = dc.QuestionaireFileId;
				model.QuestionaireFileId.OriginalValue = model.QuestionaireFileId.Value;
				model.RideRequestStatus.Value = dc.RideRequestStatus;
				model.RideRequestStatus.OriginalValue = model.RideRequestStatus.Value;
			}

			return model;
		}

		/// <summary>
		/// Transform CustomList of GetRidesByPublicOperationCodeQueryResultSetDataContract to CustomList of GetRidesByPublicOperationCodeQueryResultSetModel, add new entries or update existing
		/// </summary>
		public static NodeBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode> Transform(NodeBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetRidesByPublicOperationCodeQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list returns the tree as given, without creating one and
			// without touching HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetRidesByPublicOperationCodeQueryResultSetModelValueNode>();
				}
				// Carries the paging flag over from the contract list onto the tree.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID so each incoming contract can be
				// matched to the model it should update.
				Dictionary<Guid, GetRidesByPublicOperationCodeQueryResultSetModel> dictionary = list.ToDictionary<GetRidesByPublicOperationCodeQueryResultSetModelValueNode, Guid, GetRidesByPublicOperationCodeQueryResultSetModel>(o =>
				{
					return o.Value.InternalUID;
				}, o =>
				{
					return o.Value;
				});

				GetRidesByPublicOperationCodeQueryResultSetModel model;
				foreach (GetRidesByPublicOperationCodeQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						// The cast picks the model-from-contract overload; a bare null would be
						// ambiguous among the two-argument overloads.
						model = Transform((GetRidesByPublicOperationCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new GetRidesByPublicOperationCodeQueryResultSetModelValueNode(model));

						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it. For example, two contracts sharing
						// one InternalUID produce a single node holding the second contract's
						// values.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// Matched models are overwritten in place; children with no matching
						// contract are kept, so this merge never removes nodes.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}		

		#endregion		

		#region RidesRequestSearchQueryResultSet		

		/// <summary>
		/// Transform RidesRequestSearchQueryResultSetModel to RidesRequestSearchQueryResultSetDataContract
		/// </summary>
		public static RidesRequestSearchQueryResultSetDataContract Transform(RidesRequestSearchQueryResultSetModel model)
		{
			// Same pattern as the first region: a null model gives a null contract.
			RidesRequestSearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new RidesRequestSearchQueryResultSetDataContract();

				dc.InternalUID = model.InternalUID;

				// Missing or valueless wrappers are skipped, leaving the contract's default.
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
					dc.CompanyName = model.CompanyName.Value;
				}
				if (model.CompanyVAT != null && model.CompanyVAT.HasValue)
				{
					dc.CompanyVAT = model.CompanyVAT.Value;
				}
				if (model.RideRequestStatus != null && model.RideRequestStatus.HasValue)
				{
					// Unlike the first region, where RideRequestStatus is copied with a single
					// Value, here it is read as Value.Value.
					dc.RideRequestStatus = model.RideRequestStatus.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transform CustomList of RidesRequestSearchQueryResultSetModel to CustomList of RidesRequestSearchQueryResultSetDataContract
		/// </summary>
		public static CustomListDataContract<RidesRequestSearchQueryResultSetDataContract> Transform(NodeBase<RidesRequestSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<RidesRequestSearchQueryResultSetDataContract> dcs = null;
			// A null or childless tree again yields null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<RidesRequestSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<RidesRequestSearchQueryResultSetDataContract>();
				foreach (RidesRequestSearchQueryResultSetModelValueNode model in models.ChildNodes)
				{
					// Each child's Value goes through the single-model Transform above, keeping
					// tree order.
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}		

		#endregion		
	}
}
