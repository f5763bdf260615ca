/*
 * Converts RecognizedCertificateIssuersModel objects to and from service data contracts in three
 * shapes: plain, update and create. Each shape has a single-item method and a list method that
 * walks the child nodes of a NodeBase. Going outward, a model field is copied only when its
 * wrapper is non-null and HasValue, so unset fields keep the contract's defaults. Coming back,
 * contract values are written into both Value and OriginalValue of each model field. The list
 * forms merge results by InternalUID into an existing node. Audit data crosses only in the
 * plain-contract pair of methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Criteria;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Definition;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise it builds a fresh contract from the model's set
		/// fields and then adds the audit data.
		/// </summary>
		public static RecognizedCertificateIssuersDataContract Transform(RecognizedCertificateIssuersModel model)
		{
			RecognizedCertificateIssuersDataContract o = null;
				
			if (model != null)
			{
				o = new RecognizedCertificateIssuersDataContract();
				
				
				if (model != null){
				// InternalUID has no HasValue wrapper, so it is always carried over, even when
				// every other field is unset.
				o.InternalUID = model.InternalUID;
					}
				if (model.Code != null && model.Code.HasValue){
				o.Code = model.Code.Value;
					}
				if (model.Issuer != null && model.Issuer.HasValue){
				o.Issuer = model.Issuer.Value;
					}
				if (model.IssuerCertificate != null && model.IssuerCertificate.HasValue){
				o.IssuerCertificate = model.IssuerCertificate.Value;
					}
				if (model.Id != null && model.Id.HasValue){
				// Id and RecognizedCertificateCertificateIssuersId hold a value whose own Value is
				// read, so the contract gets the inner value.
				o.Id = model.Id.Value.Value;
					}
				if (model.RecognizedCertificateCertificateIssuersId != null && model.RecognizedCertificateCertificateIssuersId.HasValue){
				o.RecognizedCertificateCertificateIssuersId = model.RecognizedCertificateCertificateIssuersId.Value.Value;
					}
				
				// Audit fields are filled after the data fields. Neither TransformToUpdate nor
				// TransformToCreate makes this call.
				ModelHelper.FillAuditData(o, model);
			}
			
			return o;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children, so
		/// callers must check for null. Children are converted in enumeration order, each through
		/// Transform(model); a child whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateIssuersDataContract> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateIssuersDataContract> o = null;
				
			if (models != null && models.HasChildNodes)
			{
				o = new CustomListDataContract<RecognizedCertificateIssuersDataContract>();
				o.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersDataContract>();
				
				foreach (RecognizedCertificateIssuersModelValueNode modelNode in models.ChildNodes)
				{
					o.Items.Add(Transform(modelNode.Value));
				}
			}
			
			return o;
		}
		
		/// <summary>
		/// Uses the same field rules as Transform(model), adds VersionNumber and carries no audit
		/// data.
		/// </summary>
		public static RecognizedCertificateIssuersUpdateDataContract TransformToUpdate(RecognizedCertificateIssuersModel model)
		{
			RecognizedCertificateIssuersUpdateDataContract o = null;
				
			if (model != null)
			{
				o = new RecognizedCertificateIssuersUpdateDataContract();
				
				
				if (model != null){
				o.InternalUID = model.InternalUID;
					}
				if (model.Code != null && model.Code.HasValue){
				o.Code = model.Code.Value;
					}
				if (model.Issuer != null && model.Issuer.HasValue){
				o.Issuer = model.Issuer.Value;
					}
				if (model.IssuerCertificate != null && model.IssuerCertificate.HasValue){
				o.IssuerCertificate = model.IssuerCertificate.Value;
					}
				if (model.Id != null && model.Id.HasValue){
				o.Id = model.Id.Value.Value;
					}
				if (model.RecognizedCertificateCertificateIssuersId != null && model.RecognizedCertificateCertificateIssuersId.HasValue){
				o.RecognizedCertificateCertificateIssuersId = model.RecognizedCertificateCertificateIssuersId.Value.Value;
					}
				if (model.VersionNumber != null && model.VersionNumber.HasValue){
				// VersionNumber is copied only on this update path. The create contract and the
				// plain contract never receive it.
				o.VersionNumber = model.VersionNumber.Value.Value;
					}
				
			}
			
			return o;
		}
		
		/// <summary>
		/// Applies the same null-or-childless rule as the plain list form, converting each child
		/// with TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> TransformToUpdate(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> o = null;
				
			if (models != null && models.HasChildNodes)
			{
				o = new CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract>();
				o.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersUpdateDataContract>();
				
				foreach (RecognizedCertificateIssuersModelValueNode modelNode in models.ChildNodes)
				{
					o.Items.Add(TransformToUpdate(modelNode.Value));
				}
			}
			
			return o;
		}
		
		/// <summary>
		/// Copies the same fields as Transform(model), including Id and InternalUID, but without
		/// VersionNumber or audit data.
		/// </summary>
		public static RecognizedCertificateIssuersCreateDataContract TransformToCreate(RecognizedCertificateIssuersModel model)
		{
			RecognizedCertificateIssuersCreateDataContract o = null;
				
			if (model != null)
			{
				o = new RecognizedCertificateIssuersCreateDataContract();
				
				
				if (model != null){
				o.InternalUID = model.InternalUID;
					}
				if (model.Code != null && model.Code.HasValue){
				o.Code = model.Code.Value;
					}
				if (model.Issuer != null && model.Issuer.HasValue){
				o.Issuer = model.Issuer.Value;
					}
				if (model.IssuerCertificate != null && model.IssuerCertificate.HasValue){
				o.IssuerCertificate = model.IssuerCertificate.Value;
					}
				if (model.Id != null && model.Id.HasValue){
				o.Id = model.Id.Value.Value;
					}
				if (model.RecognizedCertificateCertificateIssuersId != null && model.RecognizedCertificateCertificateIssuersId.HasValue){
				o.RecognizedCertificateCertificateIssuersId = model.RecognizedCertificateCertificateIssuersId.Value.Value;
					}
				
			}
			
			return o;
		}
		
		
		/// <summary>
		/// Returns null for a null or childless node; otherwise it maps each child through
		/// TransformToCreate in order.
		/// </summary>
		public static CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> TransformToCreate(NodeBase<RecognizedCertificateIssuersModelValueNode> models)
		{
			CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> o = null;
				
			if (models != null && models.HasChildNodes)
			{
				o = new CustomListDataContract<RecognizedCertificateIssuersCreateDataContract>();
				o.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuersCreateDataContract>();
				
				foreach (RecognizedCertificateIssuersModelValueNode modelNode in models.ChildNodes)
				{
					o.Items.Add(TransformToCreate(modelNode.Value));
				}
			}
			
			return o;
		}

		/// <summary>
		/// Loads a contract into a model. With a null dc the passed model is returned untouched,
		/// and that model may be null. With a null model a new one is created, so the result is
		/// non-null whenever dc is non-null.
		/// </summary>
		public static RecognizedCertificateIssuersModel Transform(RecognizedCertificateIssuersModel model, RecognizedCertificateIssuersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new RecognizedCertificateIssuersModel();
				}

				model.InternalUID = dc.InternalUID;

				// Value and OriginalValue are set to the same loaded value, so a freshly loaded
				// field starts with both equal.
				model.Id.OriginalValue = model.Id.Value = dc.Id;
				// Code is written only when the contract has one, so an existing model keeps its
				// Code if dc.Code is null. The fields after it are overwritten unconditionally.
				if (dc.Code != null)
				{
					model.Code.OriginalValue = model.Code.Value = dc.Code;
				}
				model.Issuer.OriginalValue = model.Issuer.Value = dc.Issuer;
				model.IssuerCertificate.OriginalValue = model.IssuerCertificate.Value = dc.IssuerCertificate;
				model.RecognizedCertificateCertificateIssuersId.OriginalValue = model.RecognizedCertificateCertificateIssuersId.Value = dc.RecognizedCertificateCertificateIssuersId;


				// Audit data flows back only for the plain contract; the update overload below
				// skips it.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}
		
		/// <summary>
		/// Merges contracts into a node. When dcs is null or empty, the list is returned unchanged,
		/// possibly null, and HasMoreChildNodes is left as it was. Example: the list holds models A
		/// and B, and dcs carries B and C. B is updated in place, C is appended as a new node, and
		/// A stays.
		/// </summary>
		public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list,CustomListDataContract<RecognizedCertificateIssuersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
				}		

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share an InternalUID.
				Dictionary<Guid, RecognizedCertificateIssuersModel> loadedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!loadedModels.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-item Transform create a new model.
						RecognizedCertificateIssuersModel model = Transform(null, dc);

						list.AddChildNode(new RecognizedCertificateIssuersModelValueNode(model));

						// Registering the new model means a later contract in dcs with the same
						// InternalUID updates this node instead of adding a second one.
						loadedModels.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is mutated in place, so the node already in the list
						// reflects the new values without being replaced.
						Transform(loadedModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Follows the same rules as the plain-contract overload and also loads VersionNumber into
		/// both Value and OriginalValue, but copies no audit data.
		/// </summary>
		public static RecognizedCertificateIssuersModel Transform(RecognizedCertificateIssuersModel model, RecognizedCertificateIssuersUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new RecognizedCertificateIssuersModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.OriginalValue = model.Id.Value = dc.Id;
				if (dc.Code != null)
				{
					model.Code.OriginalValue = model.Code.Value = dc.Code;
				}
				model.Issuer.OriginalValue = model.Issuer.Value = dc.Issuer;
				model.IssuerCertificate.OriginalValue = model.IssuerCertificate.Value = dc.IssuerCertificate;
				model.RecognizedCertificateCertificateIssuersId.OriginalValue = model.RecognizedCertificateCertificateIssuersId.Value = dc.RecognizedCertificateCertificateIssuersId;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value = dc.VersionNumber;

			}

			return model;
		}
		
		/// <summary>
		/// Performs the same InternalUID merge as the plain-contract list form, using update
		/// contracts. This path sets VersionNumber and skips audit data.
		/// </summary>
		public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list,CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
				}		

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, RecognizedCertificateIssuersModel> loadedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!loadedModels.ContainsKey(dc.InternalUID))
					{
						RecognizedCertificateIssuersModel model = Transform(null, dc);

						list.AddChildNode(new RecognizedCertificateIssuersModelValueNode(model));

						loadedModels.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(loadedModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
