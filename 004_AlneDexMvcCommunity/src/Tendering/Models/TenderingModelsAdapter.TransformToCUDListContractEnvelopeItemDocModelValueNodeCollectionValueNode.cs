/*
 * Converts edited tree-model collections into create/update/delete batches for three kinds of
 * item, and back again. TransformToCUDList walks the collection's values and sorts each into new
 * or existing entries by its Id, then appends the collection's removed ids as deletions. Each
 * Transform overload hands a batch, the current list and a fresh empty NodeBase to
 * ModelsAdapterHelper.TransformLists, along with Transform method groups. The three regions follow
 * the same pattern and differ only in their types.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;  

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		#region ContractEnvelopeItemDocModel
		
		/// <summary>
		/// Returns null when model is null, or when it has no values and no removed ids; otherwise
		/// the batch holds only the lists that got at least one entry. Entries are appended in the
		/// order model.Value enumerates them.
		/// </summary>
		public static ContractEnvelopeItemDocCUDListDataContract TransformToCUDList(ContractEnvelopeItemDocModelValueNodeCollectionValueNode model)
		{
			ContractEnvelopeItemDocCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var val in model.Value)
					{
						// Because && binds tighter than ||, this reads as "Id missing or Id <= 0".
						// For example, ids of null, 0 and -3 all become creates, while 5 becomes
						// an update.
						if (val.Value.Id.HasValue && val.Value.Id.Value <= 0 || !val.Value.Id.HasValue)
						{
							// The batch is created lazily at each of its three possible first
							// uses, so an input with nothing to send yields null rather than an
							// empty batch.
							if (dc == null)
							{
								dc = new ContractEnvelopeItemDocCUDListDataContract();
							}
							
							// The wrapper and its Items list are created together just before the
							// first create entry, so an input with no new items leaves NewEntities
							// null.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ContractEnvelopeItemDocCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractEnvelopeItemDocCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(val.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new ContractEnvelopeItemDocCUDListDataContract();
							}
							
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ContractEnvelopeItemDocUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractEnvelopeItemDocUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(val.Value));
						}
					} 
				}
			
				// Removed ids are read even when HasValue is false, so a collection whose values
				// were all removed still produces a batch that holds only deletions.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new ContractEnvelopeItemDocCUDListDataContract();
					}
					
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					// Ids are copied as given, in order, so a duplicate id appears twice in
					// DeletedEntities.
					foreach (var val in model.RemovedIds)
					{
						dc.DeletedEntities.Add(val);
					}
				} 
			}

			// Callers must handle a null result as the "nothing to send" case.
			return dc;
		}

		/// <summary>
		/// The new NodeBase is passed as a starting container, and the two Transform arguments are
		/// method groups that the compiler resolves against the helper's delegate parameter types.
		/// </summary>
		public static NodeBase<ContractEnvelopeItemDocModelValueNode> Transform(NodeBase<ContractEnvelopeItemDocModelValueNode> list, ContractEnvelopeItemDocCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<ContractEnvelopeItemDocCUDListDataContract, ContractEnvelopeItemDocCreateDataContract, ContractEnvelopeItemDocUpdateDataContract,
				ContractEnvelopeItemDocModelValueNode, ContractEnvelopeItemDocModel>(dc, list, new NodeBase<ContractEnvelopeItemDocModelValueNode>(), Transform, Transform);
		}

		#endregion

		#region AwardReportDetailModel
		
		/// <summary>
		/// Same flow as the ContractEnvelopeItemDoc version: values are split into creates and
		/// updates by Id, removed ids become deletions, and the result is null when there is
		/// nothing to send.
		/// </summary>
		public static AwardReportDetailCUDListDataContract TransformToCUDList(AwardReportDetailModelValueNodeCollectionValueNode model)
		{
			AwardReportDetailCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var val in model.Value)
					{
						// The test is true for a missing or non-positive Id. For example, Id 0
						// goes to NewEntities and Id 12 goes to ExistingEntities.
						if (val.Value.Id.HasValue && val.Value.Id.Value <= 0 || !val.Value.Id.HasValue)
						{
							if (dc == null)
							{
								dc = new AwardReportDetailCUDListDataContract();
							}
							
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<AwardReportDetailCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardReportDetailCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(val.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new AwardReportDetailCUDListDataContract();
							}
							
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<AwardReportDetailUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardReportDetailUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(val.Value));
						}
					} 
				}
			
				// Deletions are handled after the values, so a batch can end up holding only
				// DeletedEntities, left null by the loop above, when all items were removed.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new AwardReportDetailCUDListDataContract();
					}
					
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					foreach (var val in model.RemovedIds)
					{
						dc.DeletedEntities.Add(val);
					}
				} 
			}

			return dc;
		}

		/// <summary>
		/// Pairs the AwardReportDetail batch with its node and model types for the shared helper,
		/// passing a fresh empty NodeBase each call.
		/// </summary>
		public static NodeBase<AwardReportDetailModelValueNode> Transform(NodeBase<AwardReportDetailModelValueNode> list, AwardReportDetailCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<AwardReportDetailCUDListDataContract, AwardReportDetailCreateDataContract, AwardReportDetailUpdateDataContract,
				AwardReportDetailModelValueNode, AwardReportDetailModel>(dc, list, new NodeBase<AwardReportDetailModelValueNode>(), Transform, Transform);
		}

		#endregion

		#region ResponsibleForPaymentAuthorizationModel
		
		/// <summary>
		/// Same create/update/delete split as the other two regions, for
		/// ResponsibleForPaymentAuthorization items. The result is null if model is null or carries
		/// neither values nor removed ids.
		/// </summary>
		public static ResponsibleForPaymentAuthorizationCUDListDataContract TransformToCUDList(ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode model)
		{
			ResponsibleForPaymentAuthorizationCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var val in model.Value)
					{
						// Missing or non-positive ids go to TransformToCreate, and positive ids go
						// to TransformToUpdate. For example, null goes to NewEntities and 7 goes
						// to ExistingEntities.
						if (val.Value.Id.HasValue && val.Value.Id.Value <= 0 || !val.Value.Id.HasValue)
						{
							if (dc == null)
							{
								dc = new ResponsibleForPaymentAuthorizationCUDListDataContract();
							}
							
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResponsibleForPaymentAuthorizationCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(val.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new ResponsibleForPaymentAuthorizationCUDListDataContract();
							}
							
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResponsibleForPaymentAuthorizationUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(val.Value));
						}
					} 
				}
			
				// A RemovedIds list that is non-null but empty is skipped, so it adds no empty
				// DeletedEntities list to the batch.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new ResponsibleForPaymentAuthorizationCUDListDataContract();
					}
					
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}

					foreach (var val in model.RemovedIds)
					{
						dc.DeletedEntities.Add(val);
					}
				} 
			}

			return dc;
		}

		/// <summary>
		/// Only passes arguments through to ModelsAdapterHelper.TransformLists; the list passed in
		/// and the batch reach the helper as given.
		/// </summary>
		public static NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> Transform(NodeBase<ResponsibleForPaymentAuthorizationModelValueNode> list, ResponsibleForPaymentAuthorizationCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<ResponsibleForPaymentAuthorizationCUDListDataContract, ResponsibleForPaymentAuthorizationCreateDataContract, ResponsibleForPaymentAuthorizationUpdateDataContract,
				ResponsibleForPaymentAuthorizationModelValueNode, ResponsibleForPaymentAuthorizationModel>(dc, list, new NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>(), Transform, Transform);
		}

		#endregion

	}
}
