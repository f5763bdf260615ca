// The part's own code that no file holds: the transforms of the users access rows (GetUsersAccessByCompanyId's result set) that
// the connect users edit screen names, written as the adapter's other result set transforms are.
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		public static GetUsersAccessByCompanyIdQueryResultSetModel Transform(GetUsersAccessByCompanyIdQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUsersAccessByCompanyIdQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetUsersAccessByCompanyIdQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompleteName.Value = dc.CompleteName;
				model.CompleteName.OriginalValue = model.CompleteName.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
				model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;
			}

			return model;
		}

		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersAccessByCompanyIdQueryResultSetDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var itemIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					if(!itemIDs.ContainsKey(dc.InternalUID))
					{
						var model = Transform((GetUsersAccessByCompanyIdQueryResultSetModel) null, dc);
						list.AddChildNode(new GetUsersAccessByCompanyIdQueryResultSetModelValueNode(model));
						itemIDs.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(itemIDs[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
