/*
 * Copies notice-related-to-acquisition data contracts (plain, create and update shapes) into
 * NoticeRelatedToAcquisitionModel view models, either one at a time or merged into a NodeBase tree
 * list. Each single-item Transform fills a given model or a new one, setting every field's Value
 * and then its OriginalValue to the same thing. Each list Transform uses the matching single-item
 * overload, keying on InternalUID so that a contract whose model is already in the list updates it
 * in place and any other is appended. Only the plain overload copies audit fields, and only the
 * update overload copies VersionNumber.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.App.Models
{
 public static partial class AppModelsAdapter
 {
     
     #region NoticeRelatedToAcquisition ORD_CDM transformation
		 /// <summary>
		 /// Returns null when dc is null and model was null. Otherwise it fills the given model, or
		 /// a new one, and copies the audit fields last through ModelAdapterHelper.FillModelAudit.
		 /// </summary>
		 public static NoticeRelatedToAcquisitionModel Transform(NoticeRelatedToAcquisitionModel model, NoticeRelatedToAcquisitionDataContract dc)
			{
					if (dc != null)
					{
							if (model == null)
							{
									model = new NoticeRelatedToAcquisitionModel();
							}
							model.InternalUID = dc.InternalUID;    			
							model.Id.Value = dc.Id;
							// OriginalValue is set to the same value just loaded, so each freshly
							// loaded field starts with matching current and original values.
							model.Id.OriginalValue = model.Id.Value;
			
							model.NoticeUniqueIdentifier.Value = dc.NoticeUniqueIdentifier;
							model.NoticeUniqueIdentifier.OriginalValue = model.NoticeUniqueIdentifier.Value;
			
							// A null NoticeReference is skipped rather than copied, so a model
							// being refreshed keeps its earlier reference and OriginalValue.
							if (dc.NoticeReference != null)
							{
									model.NoticeReference.Value = dc.NoticeReference;
									model.NoticeReference.OriginalValue = model.NoticeReference.Value;
							}
			
							model.NoticePPI.Value = dc.NoticePPI;
							model.NoticePPI.OriginalValue = model.NoticePPI.Value;
							
							model.NoticeId.Value = dc.NoticeId;
							model.NoticeId.OriginalValue = model.NoticeId.Value;
							
							model.NoticeCanceled.Value = dc.NoticeCanceled;
							model.NoticeCanceled.OriginalValue = model.NoticeCanceled.Value;
						//Common fields
						ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		 /// <summary>
		 /// Merges contracts into the list by InternalUID and never removes nodes. Existing nodes
		 /// missing from dcs stay unchanged.
		 /// </summary>
		 public static NodeBase<NoticeRelatedToAcquisitionModelValueNode> Transform(NodeBase<NoticeRelatedToAcquisitionModelValueNode> list, CustomListDataContract<NoticeRelatedToAcquisitionDataContract> dcs)
			{
					// With a null or empty dcs, nothing happens and the list is returned as
					// passed, which may be null.
					if (dcs != null && dcs.Count > 0)
					{
							if (list == null)
							{
									list = new NodeBase<NoticeRelatedToAcquisitionModelValueNode>();
							}
							// The paging flag is taken from the contract list on every non-empty
							// call, so the last batch merged decides it.
							list.HasMoreChildNodes = dcs.HasMoreEntities;
							// ToDictionary throws an ArgumentException if two nodes already in the
							// list share an InternalUID.
							var existList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
							NoticeRelatedToAcquisitionModel item;

							foreach (var dc in dcs.Items)
							{
									// Example: the list holds A and dcs holds A, B, B. A is
									// updated in place, the first B is added as a new node and
									// recorded in existList, and the second B then overwrites that
									// same model. The list ends with two nodes.
									if (!existList.ContainsKey(dc.InternalUID))
									{
											item = Transform(null, dc);
											list.AddChildNode(new NoticeRelatedToAcquisitionModelValueNode(item));
											existList.Add(dc.InternalUID, item);
									}
									else
									{
											// The return value is ignored because the existing
											// model object is modified directly, and the node
											// already holds that object.
											Transform(existList[dc.InternalUID], dc);
									}
							}
					}
					// The same instance is returned when a list was passed in, so callers may use
					// either reference.
					return list;
		}
		#endregion
		
		#region NoticeRelatedToAcquisitionCreate ORD_CDM transformation
		 /// <summary>
		 /// Same mapping as the plain overload but without the audit copy, so audit fields on a
		 /// passed-in model are left untouched.
		 /// </summary>
		 public static NoticeRelatedToAcquisitionModel Transform(NoticeRelatedToAcquisitionModel model, NoticeRelatedToAcquisitionCreateDataContract dc)
			{
					if (dc != null)
					{
							if (model == null)
							{
									model = new NoticeRelatedToAcquisitionModel();
							}
							model.InternalUID = dc.InternalUID;    			
							model.Id.Value = dc.Id;
							model.Id.OriginalValue = model.Id.Value;
			
							model.NoticeUniqueIdentifier.Value = dc.NoticeUniqueIdentifier;
							model.NoticeUniqueIdentifier.OriginalValue = model.NoticeUniqueIdentifier.Value;
			
							if (dc.NoticeReference != null)
							{
									model.NoticeReference.Value = dc.NoticeReference;
									model.NoticeReference.OriginalValue = model.NoticeReference.Value;
							}
			
							model.NoticePPI.Value = dc.NoticePPI;
							model.NoticePPI.OriginalValue = model.NoticePPI.Value;
							
							model.NoticeId.Value = dc.NoticeId;
							model.NoticeId.OriginalValue = model.NoticeId.Value;
							
							model.NoticeCanceled.Value = dc.NoticeCanceled;
							model.NoticeCanceled.OriginalValue = model.NoticeCanceled.Value;
					}
					return model;
		}

		 /// <summary>
		 /// Same merge-by-InternalUID rules as the plain list overload, with each item mapped
		 /// through the create-contract overload.
		 /// </summary>
		 public static NodeBase<NoticeRelatedToAcquisitionModelValueNode> Transform(NodeBase<NoticeRelatedToAcquisitionModelValueNode> list, CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract> dcs)
			{
					if (dcs != null && dcs.Count > 0)
					{
							if (list == null)
							{
									list = new NodeBase<NoticeRelatedToAcquisitionModelValueNode>();
							}
							list.HasMoreChildNodes = dcs.HasMoreEntities;
							var existList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
							NoticeRelatedToAcquisitionModel item;

							foreach (var dc in dcs.Items)
							{
									if (!existList.ContainsKey(dc.InternalUID))
									{
											item = Transform(null, dc);
											list.AddChildNode(new NoticeRelatedToAcquisitionModelValueNode(item));
											existList.Add(dc.InternalUID, item);
									}
									else
									{
											Transform(existList[dc.InternalUID], dc);
									}
							}
					}
					return list;
		}
		#endregion

		#region NoticeRelatedToAcquisitionUpdate ORD_CDM transformation
		 /// <summary>
		 /// Same mapping as the create overload, with VersionNumber also copied. There is no audit
		 /// copy here either.
		 /// </summary>
		 public static NoticeRelatedToAcquisitionModel Transform(NoticeRelatedToAcquisitionModel model, NoticeRelatedToAcquisitionUpdateDataContract dc)
			{
					if (dc != null)
					{
							if (model == null)
							{
									model = new NoticeRelatedToAcquisitionModel();
							}
							model.InternalUID = dc.InternalUID;    			
							model.Id.Value = dc.Id;
							model.Id.OriginalValue = model.Id.Value;
			
							model.NoticeUniqueIdentifier.Value = dc.NoticeUniqueIdentifier;
							model.NoticeUniqueIdentifier.OriginalValue = model.NoticeUniqueIdentifier.Value;
			
							if (dc.NoticeReference != null)
							{
									model.NoticeReference.Value = dc.NoticeReference;
									model.NoticeReference.OriginalValue = model.NoticeReference.Value;
							}
			
							model.NoticePPI.Value = dc.NoticePPI;
							model.NoticePPI.OriginalValue = model.NoticePPI.Value;
							
							model.NoticeId.Value = dc.NoticeId;
							model.NoticeId.OriginalValue = model.NoticeId.Value;
							
							model.NoticeCanceled.Value = dc.NoticeCanceled;
							model.NoticeCanceled.OriginalValue = model.NoticeCanceled.Value;
				
							// Only this overload loads VersionNumber, so models built from the
							// plain or create contracts keep whatever VersionNumber they already
							// had.
							model.VersionNumber.Value = dc.VersionNumber;
							model.VersionNumber.OriginalValue = model.VersionNumber.Value;
					}
					return model;
		}

		 /// <summary>
		 /// Same merge rules as the other list overloads, with each item mapped through the
		 /// update-contract overload, so VersionNumber is refreshed on both new and existing
		 /// models.
		 /// </summary>
		 public static NodeBase<NoticeRelatedToAcquisitionModelValueNode> Transform(NodeBase<NoticeRelatedToAcquisitionModelValueNode> list, CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract> dcs)
			{
					if (dcs != null && dcs.Count > 0)
					{
							if (list == null)
							{
									list = new NodeBase<NoticeRelatedToAcquisitionModelValueNode>();
							}
							list.HasMoreChildNodes = dcs.HasMoreEntities;
							var existList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
							NoticeRelatedToAcquisitionModel item;

							foreach (var dc in dcs.Items)
							{
									if (!existList.ContainsKey(dc.InternalUID))
									{
											item = Transform(null, dc);
											list.AddChildNode(new NoticeRelatedToAcquisitionModelValueNode(item));
											existList.Add(dc.InternalUID, item);
									}
									else
									{
											Transform(existList[dc.InternalUID], dc);
									}
							}
					}
					return list;
		}
		#endregion


 }
}
