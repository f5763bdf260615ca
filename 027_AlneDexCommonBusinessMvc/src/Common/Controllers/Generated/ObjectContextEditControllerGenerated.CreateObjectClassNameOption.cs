/*
 * Supplies helpers for the object-context edit controller that turn string value nodes into view
 * options for the object class name and field name lists, and expose the model's edit-mode flag
 * and the toolbar actions. An option is marked selected when it matches the value held in the
 * model. Every helper reads the controller's Model, so the model must be populated before any of
 * them is called.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.FilterExpressions;
using Fenlalio.CommonLibrary.Common.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDefinitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDefinitions.Parts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDefinitions.Parts.Toolbars;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Translator;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.ResourceEntries;
using AlneDex.CommonBusiness.Mvc.Common.Models.Views;
using AlneDex.CommonBusiness.Mvc.Common.Models.Views.Generated;
using MethodInfo = System.Reflection.MethodInfo;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
	{
		#region MetaObjectContext.ObjectClassName
		private MVCViewOption CreateObjectClassNameOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemobjectTypes)
		{
			// Selected is true only when the model's class name has a value and that value equals
			// the node's value, so with no stored name no option is selected.
			return new MVCViewOption(null) { Text = itemobjectTypes, Value = itemobjectTypes, Selected = Model.MetaObjectContext.Value.ObjectClassName.HasValue && Model.MetaObjectContext.Value.ObjectClassName.Value.Equals(itemobjectTypes.Value) };
		}
		#endregion
		#region MetaObjectContext.FieldName
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetFieldNameNode()
		{
			// Returns the field name node itself rather than its value.
			return Model.MetaObjectContext.Value.FieldName;
		}
		#endregion
		#region MetaObjectContext.FieldName
		private MVCViewOption CreateFieldNameOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemobjectFieldName)
		{
			// Uses the same matching rule as the class name options, applied to the model's field
			// name.
			return new MVCViewOption(null) { Text = itemobjectFieldName, Value = itemobjectFieldName, Selected = Model.MetaObjectContext.Value.FieldName.HasValue && Model.MetaObjectContext.Value.FieldName.Value.Equals(itemobjectFieldName.Value)};
		}
		#endregion
		#region EditMode
		private bool? IsNotEditMode()
		{
			// Reads the same model flag as IsEditMode and inverts it, so an edit-mode flag of true
			// yields false here.
			return !Model.EditMode.Value.Value;
		}
		#endregion
		#region EditMode
		private bool? IsEditMode()
		{
			return Model.EditMode.Value.Value;
		}
		#endregion
		#region ToolBarEnum
		/// <summary>
		/// Names the two toolbar actions: going back and closing a pop-up.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back,
			ClosePopUp,
		}
		#endregion

	}
}
