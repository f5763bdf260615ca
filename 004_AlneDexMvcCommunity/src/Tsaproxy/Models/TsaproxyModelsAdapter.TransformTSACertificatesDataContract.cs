/*
 * Merges service data contracts for TSA certificates into MVC models and model trees. Each list
 * overload indexes the tree's existing children by InternalUID. It updates matching models in
 * place through the per-item overload for the same contract type, and appends a new node for each
 * unseen id. The per-item overloads copy contract fields into the model and set each field's
 * OriginalValue to the value just loaded.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
		public static NodeBase<TSACertificatesModelValueNode> Transform(NodeBase<TSACertificatesModelValueNode> list, CustomListDataContract<TSACertificatesDataContract> dcs)
		{
			// A null or empty contract list returns list untouched, which may still be null; no
			// node is created and HasMoreChildNodes keeps its previous value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<TSACertificatesModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID, so the tree
				// must hold unique ids before a merge.
				var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TSACertificatesModel child;
				foreach (var dc in dcs.Items)
					if (!map.ContainsKey(dc.InternalUID))
					{
						child = Transform(null, dc);
						list.AddChildNode(new TSACertificatesModelValueNode(child));
						// Registering the new model makes a later contract with the same
						// InternalUID in this batch update it in place instead of adding a second
						// node; ids A, B, A yield two nodes, with A holding the values of the last
						// A.
						map.Add(dc.InternalUID, child);
					}
					else
						Transform(map[dc.InternalUID], dc);
			}
			return list;
		}
		public static TSACertificatesModel Transform(TSACertificatesModel model, TSACertificatesUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				model = new TSACertificatesModel();
				model.InternalUID = dc.InternalUID;
				// Setting each OriginalValue to the freshly loaded value makes every copied field
				// compare as unedited, so only later changes count as modifications.
				model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;model.Value.Value = dc.Value;model.Value.OriginalValue = model.Value.Value;model.RFC3161TSACertificatesId.Value = dc.RFC3161TSACertificatesId;model.RFC3161TSACertificatesId.OriginalValue = model.RFC3161TSACertificatesId.Value;model.VersionNumber.Value = dc.VersionNumber;model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			} 
			return model;
		}
		public static NodeBase<TSACertificatesModelValueNode> Transform(NodeBase<TSACertificatesModelValueNode> list, CustomListDataContract<TSACertificatesUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<TSACertificatesModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TSACertificatesModel child;
				foreach (var dc in dcs.Items)
					if (!map.ContainsKey(dc.InternalUID))
					{
						child = Transform(null, dc);
						list.AddChildNode(new TSACertificatesModelValueNode(child));
						map.Add(dc.InternalUID, child);
					}
					else
						Transform(map[dc.InternalUID], dc);
			}
			return list;
		}
		public static TSACertificatesModel Transform(TSACertificatesModel model, TSACertificatesCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				model = new TSACertificatesModel();
				model.InternalUID = dc.InternalUID;
				// Unlike the update overload, VersionNumber is not copied, so a reused model keeps
				// its previous version and a new model keeps the default.
				model.Id.Value = dc.Id;model.Id.OriginalValue = model.Id.Value;model.Value.Value = dc.Value;model.Value.OriginalValue = model.Value.Value;model.RFC3161TSACertificatesId.Value = dc.RFC3161TSACertificatesId;model.RFC3161TSACertificatesId.OriginalValue = model.RFC3161TSACertificatesId.Value;
			} 
			return model;
		}
		public static NodeBase<TSACertificatesModelValueNode> Transform(NodeBase<TSACertificatesModelValueNode> list, CustomListDataContract<TSACertificatesCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<TSACertificatesModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TSACertificatesModel child;
				foreach (var dc in dcs.Items)
					if (!map.ContainsKey(dc.InternalUID))
					{
						child = Transform(null, dc);
						list.AddChildNode(new TSACertificatesModelValueNode(child));
						map.Add(dc.InternalUID, child);
					}
					else
						Transform(map[dc.InternalUID], dc);
			}
			return list;
		}
	}
}
