/*
 * Builds the model for the ObjectContextDetail screen from a service response and prepares the
 * init request that asks for it. FillInitModelRequestMessage puts the screen's init action into
 * the outgoing request, and FillModel copies each part of the returned response into the model's
 * value holders. It then calls OnAfterFillModel. Both methods are virtual, so derived controllers
 * can change either step.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Renderers.Generated.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Renderers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Bindings.MvcProxy;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
	/// <summary>This class represents a basic controller for the screen ObjectContextDetail.</summary>
	public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<global::AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextDetailModel> {
		/// <summary>
		/// Names two toolbar entries, Back and ClosePopUp, that subclasses of this controller can
		/// refer to.
		/// </summary>
		protected enum ToolBarEnum {
			Back,
			ClosePopUp,
		}
		
		/// <summary>
		/// Copies only the parts of the response that are present into the model and leaves the
		/// other model values as they were. Single objects need to be non-null, and lists must also
		/// be non-empty. Each copied part sets Value and then sets OriginalValue to the same
		/// reference, so the freshly filled model starts with no difference between current and
		/// original values.
		/// </summary>
		protected virtual void FillModel(InitObjectContextDetailModelResponseMessage resp) {
			if (resp.MetaObjectContext != null) {
				// Transform is given the model's existing value together with the response part
				// and produces the value that is stored.
				this.Model.MetaObjectContext.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MetaObjectContext.Value, resp.MetaObjectContext);
				this.Model.MetaObjectContext.OriginalValue = this.Model.MetaObjectContext.Value;
			}
			// An empty list is skipped the same way as null, so it does not clear a list the model
			// already holds.
			if (resp.PageIdentificationList != null && resp.PageIdentificationList.Count > 0) {
				this.Model.PageIdentificationList.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.PageIdentificationList.Value, resp.PageIdentificationList);
				this.Model.PageIdentificationList.OriginalValue = this.Model.PageIdentificationList.Value;
			}
			if (resp.FieldsList != null && resp.FieldsList.Count > 0) {
				this.Model.FieldsList.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.FieldsList.Value, resp.FieldsList);
				this.Model.FieldsList.OriginalValue = this.Model.FieldsList.Value;
			}
			if (resp.EditMode != null) {
				this.Model.EditMode.Value = resp.EditMode;
				this.Model.EditMode.OriginalValue = this.Model.EditMode.Value;
			}
			if (resp.SelectedFieldsList != null && resp.SelectedFieldsList.Count > 0) {
				// OriginalValue points at this same node instance before the children are added.
				// The children added in the loop are therefore also visible through OriginalValue.
				// For example, items 5 and 9 give one node with two Int64ValueNode children in
				// both properties.
				this.Model.SelectedFieldsList.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				this.Model.SelectedFieldsList.OriginalValue = this.Model.SelectedFieldsList.Value;
				foreach (long child in resp.SelectedFieldsList.Items) {
					this.Model.SelectedFieldsList.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(child));
				}
			}
			if (resp.MetaObjectContextOptions != null && resp.MetaObjectContextOptions.Count > 0) {
				this.Model.MetaObjectContextOptions.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MetaObjectContextOptions.Value, resp.MetaObjectContextOptions);
				this.Model.MetaObjectContextOptions.OriginalValue = this.Model.MetaObjectContextOptions.Value;
			}
			if (resp.ObjectTypes != null && resp.ObjectTypes.Count > 0) {
				// Same pattern as above, with one StringValueNode per string. The node is rebuilt
				// from scratch and replaces any earlier list.
				this.Model.ObjectTypes.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.ObjectTypes.OriginalValue = this.Model.ObjectTypes.Value;
				foreach (string child in resp.ObjectTypes.Items) {
					this.Model.ObjectTypes.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
				}
			}
			if (resp.ObjectFieldNames != null && resp.ObjectFieldNames.Count > 0) {
				this.Model.ObjectFieldNames.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.ObjectFieldNames.OriginalValue = this.Model.ObjectFieldNames.Value;
				foreach (string child in resp.ObjectFieldNames.Items) {
					this.Model.ObjectFieldNames.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
				}
			}
			if (resp.FieldTypes != null && resp.FieldTypes.Count > 0) {
				this.Model.FieldTypes.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				this.Model.FieldTypes.OriginalValue = this.Model.FieldTypes.Value;
				foreach (string child in resp.FieldTypes.Items) {
					this.Model.FieldTypes.Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(child));
				}
			}
			if (resp.CurrentUserAttribute != null) {
				this.Model.CurrentUserAttribute.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CurrentUserAttribute.Value, resp.CurrentUserAttribute);
				this.Model.CurrentUserAttribute.OriginalValue = this.Model.CurrentUserAttribute.Value;
			}
			if (resp.ValueParameters != null && resp.ValueParameters.Count > 0) {
				// Uses the AlneDex CommonModelsAdapter rather than the Fenlalio one that the other
				// parts use.
				this.Model.ValueParameters.Value = global::AlneDex.CommonBusiness.Mvc.Common.Models.CommonModelsAdapter.Transform(this.Model.ValueParameters.Value, resp.ValueParameters);
				this.Model.ValueParameters.OriginalValue = this.Model.ValueParameters.Value;
			}
			// The hook runs after every copy, even when the response supplied nothing.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Sets ControllerInitActionName only when InitAction is Detail. Enum ToString gives the
		/// member name, so the value sent is "Detail". For any other init action, req is left
		/// untouched.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitObjectContextDetailModelRequestMessage req) {
			if (this.Model.InitAction == ObjectContextDetailInitActionEnum.Detail) {
				req.ControllerInitActionName = global::AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextDetailInitActionEnum.Detail.ToString();
			}
		}
	}
}
