/*
 * Converts contract document role data between service data contracts and MVC tree models, in both
 * directions. TransformToCreate walks a tree's child nodes and builds a list of create contracts
 * from their values. The Transform overloads copy a read or update contract onto a model, setting
 * each copied field's OriginalValue equal to its Value so a freshly loaded model starts out
 * unedited. The list overloads merge a batch of contracts into an existing node tree keyed by
 * InternalUID, updating matching models in place and appending nodes for new ones.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using AlneDex.Services.Community.Contracts.Tendering.Generated;
	
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes;
		/// otherwise yields one create contract per child, in child order.
		/// </summary>
		public static CustomListDataContract<ContractDocumentRoleCreateDataContract> TransformToCreate(NodeBase<ContractDocumentRoleModelValueNode> models)
		{
			CustomListDataContract<ContractDocumentRoleCreateDataContract> dcs = null;
		
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<ContractDocumentRoleCreateDataContract>();
				dcs.Items = new CustomList<ContractDocumentRoleCreateDataContract>();
		
				foreach (ContractDocumentRoleModelValueNode node in models.ChildNodes)
				{
					// Uses the model-level TransformToCreate overload on each node's value.
					dcs.Items.Add(TenderingModelsAdapter.TransformToCreate(node.Value));
				}
			}
		
			return dcs;
		}
		
		#region Transform ContractDocumentRole
		
		/// <summary>
		/// With a null dc the model is returned untouched, and may itself be null; otherwise a
		/// missing model is created and then filled.
		/// </summary>
		public static ContractDocumentRoleModel Transform(ContractDocumentRoleModel model, ContractDocumentRoleDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ContractDocumentRoleModel();
				}
		
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.RoleDescription.Value = dc.RoleDescription;
				model.RoleDescription.OriginalValue = model.RoleDescription.Value;
				model.IsMandatory.Value = dc.IsMandatory;
				model.IsMandatory.OriginalValue = model.IsMandatory.Value;
		
				// These reference and nullable fields are copied only when dc carries a value, so
				// a null in dc keeps whatever the model already held instead of clearing it.
				if ( dc.EnvelopeName != null )
				{
					model.EnvelopeName.Value = dc.EnvelopeName;
					model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
				}
		
				if ( dc.RoleFamily != null )
				{
					model.RoleFamily.Value = dc.RoleFamily;
					model.RoleFamily.OriginalValue = model.RoleFamily.Value;
				}
		
				if ( dc.TemplateCode != null )
				{
					model.TemplateCode.Value = dc.TemplateCode;
					model.TemplateCode.OriginalValue = model.TemplateCode.Value;
				}
		
				if ( dc.EvidencePIMId != null )
				{
					model.EvidencePIMId.Value = dc.EvidencePIMId;
					model.EvidencePIMId.OriginalValue = model.EvidencePIMId.Value;
				}
		
				model.IsEncrypted.Value = dc.IsEncrypted;
				model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
				model.IsSigned.Value = dc.IsSigned;
				model.IsSigned.OriginalValue = model.IsSigned.Value;
		
				// PeriodicityYear is nullable, so HasValue plays the same role as the null checks
				// on the reference fields.
				if ( dc.PeriodicityYear.HasValue )
				{
					model.PeriodicityYear.Value = dc.PeriodicityYear;
					model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
				}
		
				if ( dc.PeriodicityYearFraction != null )
				{
					model.PeriodicityYearFraction.Value = dc.PeriodicityYearFraction;
					model.PeriodicityYearFraction.OriginalValue = model.PeriodicityYearFraction.Value;
				}
		
				model.DeliveredOnAward.Value = dc.DeliveredOnAward;
				model.DeliveredOnAward.OriginalValue = model.DeliveredOnAward.Value;

				// The update overload below has no equivalent of this call.
				model.FillModelAudit(dc);
			}
		
			return model;
		}
		
		/// <summary>
		/// A null or empty dcs returns list as given, which may be null; otherwise list is created
		/// if needed and merged with the contracts.
		/// </summary>
		public static NodeBase<ContractDocumentRoleModelValueNode> Transform(NodeBase<ContractDocumentRoleModelValueNode> list, CustomListDataContract<ContractDocumentRoleDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ContractDocumentRoleModelValueNode>();
				}
		
				// Overwritten on each call, so the flag reflects only the most recent batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
		
				// Indexes existing models by InternalUID; LINQ's ToDictionary throws if two
				// existing nodes share one. Example: list holds A and B, dcs holds B and C, so B
				// is updated in place, C is appended, and the result is A, B, C.
				Dictionary<Guid, ContractDocumentRoleModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		
				foreach (ContractDocumentRoleDataContract dc in dcs.Items)
				{
					if (!modelsDictionary.ContainsKey(dc.InternalUID))
					{
						ContractDocumentRoleModel newModel = TenderingModelsAdapter.Transform((ContractDocumentRoleModel)null, dc);
						list.AddChildNode(new ContractDocumentRoleModelValueNode(newModel));
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this model instead of appending a second node.
						modelsDictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						TenderingModelsAdapter.Transform(modelsDictionary[dc.InternalUID], dc);
					}
				}
			}
		
			return list;
		}
		#endregion

		/// <summary>
		/// Fills the model like the read overload, and also copies VersionNumber into it.
		/// </summary>
		public static ContractDocumentRoleModel Transform(ContractDocumentRoleModel model, ContractDocumentRoleUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ContractDocumentRoleModel();
				}
		
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.RoleDescription.Value = dc.RoleDescription;
				model.RoleDescription.OriginalValue = model.RoleDescription.Value;
				model.IsMandatory.Value = dc.IsMandatory;
				model.IsMandatory.OriginalValue = model.IsMandatory.Value;
		
				if ( dc.EnvelopeName != null )
				{
					model.EnvelopeName.Value = dc.EnvelopeName;
					model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
				}
		
				if ( dc.RoleFamily != null )
				{
					model.RoleFamily.Value = dc.RoleFamily;
					model.RoleFamily.OriginalValue = model.RoleFamily.Value;
				}
		
				if ( dc.TemplateCode != null )
				{
					model.TemplateCode.Value = dc.TemplateCode;
					model.TemplateCode.OriginalValue = model.TemplateCode.Value;
				}
		
				if ( dc.EvidencePIMId != null )
				{
					model.EvidencePIMId.Value = dc.EvidencePIMId;
					model.EvidencePIMId.OriginalValue = model.EvidencePIMId.Value;
				}
		
				model.IsEncrypted.Value = dc.IsEncrypted;
				model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
				model.IsSigned.Value = dc.IsSigned;
				model.IsSigned.OriginalValue = model.IsSigned.Value;
		
				if ( dc.PeriodicityYear.HasValue )
				{
					model.PeriodicityYear.Value = dc.PeriodicityYear;
					model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
				}
		
				if ( dc.PeriodicityYearFraction != null )
				{
					model.PeriodicityYearFraction.Value = dc.PeriodicityYearFraction;
					model.PeriodicityYearFraction.OriginalValue = model.PeriodicityYearFraction.Value;
				}
		
				model.DeliveredOnAward.Value = dc.DeliveredOnAward;
				model.DeliveredOnAward.OriginalValue = model.DeliveredOnAward.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
		
			return model;
		}
		
		/// <summary>
		/// Same merge as the read-contract overload, using the update-contract Transform for each
		/// item, so matching rules and the null and empty cases are identical.
		/// </summary>
		public static NodeBase<ContractDocumentRoleModelValueNode> Transform(NodeBase<ContractDocumentRoleModelValueNode> list, CustomListDataContract<ContractDocumentRoleUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ContractDocumentRoleModelValueNode>();
				}
		
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, ContractDocumentRoleModel> modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		
				foreach (ContractDocumentRoleUpdateDataContract dc in dcs.Items)
				{
					if (!modelsDictionary.ContainsKey(dc.InternalUID))
					{
						ContractDocumentRoleModel newModel = TenderingModelsAdapter.Transform((ContractDocumentRoleModel)null, dc);
						list.AddChildNode(new ContractDocumentRoleModelValueNode(newModel));
						modelsDictionary.Add(dc.InternalUID, newModel);
					}
					else
					{
						TenderingModelsAdapter.Transform(modelsDictionary[dc.InternalUID], dc);
					}
				}
			}
		
			return list;
		}
	}
}
