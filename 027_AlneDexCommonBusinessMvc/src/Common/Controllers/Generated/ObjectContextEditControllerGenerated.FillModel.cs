/*
 * Copies an init response from the service layer into this controller's Model, and maps the
 * Model's init action back onto the init request. FillModel takes each response property in turn,
 * converts it into the matching Model node and stores it as both the current value and the
 * original value. Scalar and single-object properties are applied when present, and lists only
 * when they have at least one item. Once every property is applied, FillModel calls the
 * OnAfterFillModel hook.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.InterfaceServers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;
using AlneDex.CommonBusiness.Mvc.Common.Models;


namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	/// DefaultController with default ObjectContextEdit implementation	/// </summary>
	public abstract partial class ObjectContextEditControllerGenerated
		: AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditModel>
	{
		/// <summary>
		/// Metoda pro B=>FE preneseni dat z respons message do FE modelu
		/// </summary>
		protected virtual void FillModel(AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextEditModelResponseMessage resp)
		{
			// A null object leaves the Model's current and original values exactly as they were,
			// so a partial response does not wipe data already held.
			if ( resp.MetaObjectContext != null)
			{
				this.Model.MetaObjectContext.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MetaObjectContext.Value, resp.MetaObjectContext);
				// Setting OriginalValue straight after Value marks the freshly loaded data as the
				// baseline for this node.
				this.Model.MetaObjectContext.OriginalValue = this.Model.MetaObjectContext.Value;
			}
			// Both null and empty lists are skipped, so an empty list in the response cannot clear
			// the Model. For example, a response whose PageIdentificationList has Count 0 leaves
			// the previous Model list and its OriginalValue unchanged. The same rule holds for
			// every list below.
			if ( resp.PageIdentificationList != null && resp.PageIdentificationList.Count > 0) //abstractvaluelistnodebase pro vsechny tyto castow
			{
				this.Model.PageIdentificationList.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.PageIdentificationList.Value, resp.PageIdentificationList);
				this.Model.PageIdentificationList.OriginalValue = this.Model.PageIdentificationList.Value;
			}
			if ( resp.FieldsList != null && resp.FieldsList.Count > 0) //abstractvaluelistnodebase pro vsechny tyto castow
			{
				this.Model.FieldsList.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.FieldsList.Value, resp.FieldsList);
				this.Model.FieldsList.OriginalValue = this.Model.FieldsList.Value;
			}
			if ( resp.RemovedFieldsList != null && resp.RemovedFieldsList.Count > 0) //abstractvaluelistnodebase pro vsechny tyto castow
			{
				this.Model.RemovedFieldsList.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.RemovedFieldsList.Value, resp.RemovedFieldsList);
				this.Model.RemovedFieldsList.OriginalValue = this.Model.RemovedFieldsList.Value;
			}
			// EditMode is nullable, so only a response that actually carries a value overwrites
			// the Model. The nullable value itself is assigned, not its underlying value.
			if (resp.EditMode.HasValue)
			{
				this.Model.EditMode.Value =  resp.EditMode;
				this.Model.EditMode.OriginalValue = this.Model.EditMode.Value;
			}
			if ( resp.SelectedFieldsList != null && resp.SelectedFieldsList.Count > 0) //valueicitemlist
			{
				// Plain value lists are not adapted. The node is replaced by a fresh NodeBase, so
				// any items held before are dropped rather than merged.
				this.Model.SelectedFieldsList.Value = new NodeBase<Int64ValueNode>();
				this.Model.SelectedFieldsList.OriginalValue = this.Model.SelectedFieldsList.Value; // empty or default list
				// Each raw Int64 item is wrapped in its own Int64ValueNode and appended in the
				// response's order. Three ids in the response give three child nodes.
				foreach (var _x in resp.SelectedFieldsList.Items)
				{
					this.Model.SelectedFieldsList.Value.AddChildNode(new Int64ValueNode(_x));
				}
			}
			if ( resp.MetaObjectContextOptions != null && resp.MetaObjectContextOptions.Count > 0) //abstractvaluelistnodebase pro vsechny tyto castow
			{
				this.Model.MetaObjectContextOptions.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MetaObjectContextOptions.Value, resp.MetaObjectContextOptions);
				this.Model.MetaObjectContextOptions.OriginalValue = this.Model.MetaObjectContextOptions.Value;
			}
			if ( resp.ObjectTypes != null && resp.ObjectTypes.Count > 0) //valueicitemlist
			{
				this.Model.ObjectTypes.Value = new NodeBase<StringValueNode>();
				this.Model.ObjectTypes.OriginalValue = this.Model.ObjectTypes.Value; // empty or default list
				foreach (var _x in resp.ObjectTypes.Items)
				{
					this.Model.ObjectTypes.Value.AddChildNode(new StringValueNode(_x));
				}
			}
			if ( resp.ObjectFieldNames != null && resp.ObjectFieldNames.Count > 0) //valueicitemlist
			{
				this.Model.ObjectFieldNames.Value = new NodeBase<StringValueNode>();
				this.Model.ObjectFieldNames.OriginalValue = this.Model.ObjectFieldNames.Value; // empty or default list
				foreach (var _x in resp.ObjectFieldNames.Items)
				{
					this.Model.ObjectFieldNames.Value.AddChildNode(new StringValueNode(_x));
				}
			}
			if ( resp.FieldTypes != null && resp.FieldTypes.Count > 0) //valueicitemlist
			{
				this.Model.FieldTypes.Value = new NodeBase<StringValueNode>();
				this.Model.FieldTypes.OriginalValue = this.Model.FieldTypes.Value; // empty or default list
				foreach (var _x in resp.FieldTypes.Items)
				{
					this.Model.FieldTypes.Value.AddChildNode(new StringValueNode(_x));
				}
			}
			// CurrentUserAttribute follows the single-object rule, applied only when non-null.
			if ( resp.CurrentUserAttribute != null)
			{
				this.Model.CurrentUserAttribute.Value =  Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CurrentUserAttribute.Value, resp.CurrentUserAttribute);
				this.Model.CurrentUserAttribute.OriginalValue = this.Model.CurrentUserAttribute.Value;
			}
			if ( resp.ValueParameters != null && resp.ValueParameters.Count > 0) //abstractvaluelistnodebase pro vsechny tyto castow
			{
				// This list goes through the AlneDex CommonModelsAdapter, not the Fenlalio one that
				// the other lists use.
				this.Model.ValueParameters.Value =  AlneDex.CommonBusiness.Mvc.Common.Models.CommonModelsAdapter.Transform(this.Model.ValueParameters.Value, resp.ValueParameters);
				// This is the only list converted through that adapter, so a change to the
				// Fenlalio adapter does not affect it.
				this.Model.ValueParameters.OriginalValue = this.Model.ValueParameters.Value;
			}
			// IsTypeCompany uses the same nullable rule as EditMode.
			if (resp.IsTypeCompany.HasValue)
			{
				this.Model.IsTypeCompany.Value =  resp.IsTypeCompany;
				this.Model.IsTypeCompany.OriginalValue = this.Model.IsTypeCompany.Value;
			}
			// The hook runs only after every property is assigned, so an override sees the fully
			// populated Model and can adjust values or their originals.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Metoda pro FE=>B preneseni dat z FE modelu do request message pri InitMethod
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextEditModelRequestMessage req)
		{
			// Only the Edit init action is passed to the request, as the enum member's name. Any
			// other action leaves ControllerInitActionName as the request already had it.
			if ( this.Model.InitAction == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditInitActionEnum.Edit)
			{
				req.ControllerInitActionName = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditInitActionEnum.Edit.ToString();
			}
		}
		
		/// <summary>
		/// The return value is the ObjectClassName of the current MetaObjectContext value.
		/// MetaObjectContext.Value must be non-null before this is called, or the member access
		/// throws.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode _GenerateAutomationId()
		{
			return this.Model.MetaObjectContext.Value.ObjectClassName;
		}
	}	// class ObjectContextEditControllerGenerated
} // namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
