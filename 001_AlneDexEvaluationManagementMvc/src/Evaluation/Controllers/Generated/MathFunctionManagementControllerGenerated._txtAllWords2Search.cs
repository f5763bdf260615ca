using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Base for the evaluation formula management screen. It builds the search fields for the
	/// simple and advanced text boxes, the label box and the sharing-option dropdown. Each
	/// initializer binds its element to SearchCriteria, attaches a label and stores the element in
	/// ViewData under its Id.
	/// </summary>
	public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
	{
		/// <summary>
		/// Holds the instance of the the MVC Element
		/// <see cref='Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox' />
		/// that represents '//AllWords2SearchPresentation'
		/// view expression.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		/// <summary>
		/// Call this method to ensure the MVC element is properly initialized.
		/// In this method you can assign first level element defaults or use custom code to setup MVC elements.
		/// The call to this method will initialize this element and its underlying contents. However
		/// if this is not intended because the element is dynamic, construct the element explictly before
		/// calling this or set the value wrapper nodes
		/// accordingly.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			// Initialization runs only while the field is null. Repeated calls keep the first
			// instance and do not add a second key-press trigger or register the element again. An
			// element assigned beforehand skips all of this setup.
			if(_txtAllWords2Search == null)
			{
				// A single empty wrapper is shared by HelpText and Title, so changing its content
				// changes both.
				ValueWrapperBase<string> defaultValueWrapper = (ValueWrapperBase<string>)new StringValueWrapper("");
				MathFunctionManagementControllerGenerated context = this;
				MVCViewTextBox controlToInitialize = new MVCViewTextBox("EvaluationManagement.Evaluation.MathFunctionManagement.txtAllWords2Search");
				controlToInitialize.Controller = this;
				controlToInitialize.Id = "txtAllWords2Search";
				controlToInitialize.Name = "txtAllWords2Search";
				// ValueNode reads the model each time it is called, so it follows a replaced
				// SearchCriteria. Value, set below, holds the node that was current at
				// initialization.
				controlToInitialize.ValueNode = delegate
				{
					return Model.SearchCriteria.Value.AllWords2Search;
				};
				controlToInitialize.HelpText = defaultValueWrapper;
				controlToInitialize.Title = defaultValueWrapper;
				controlToInitialize.Value = Model.SearchCriteria.Value.AllWords2Search;
				// The input accepts at most 80 characters. The label box allows 100.
				controlToInitialize.MaxLength = 80;
				// The field is set before the label is attached, because the lines below reach the
				// element through the field.
				context._txtAllWords2Search = controlToInitialize;
				MVCViewElementNodeIdentifier id = null;
				id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				id.Name = "txtAllWords2Search";
				// The node keeps only one identifier. The advanced box overwrites it if
				// InitializeAllWords2SearchAdvancedElement runs after this method.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = id;
				id.Label = new StringValueWrapper("...all these words");
				MVCViewLabel label = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionManagement.txtAllWords2Search");
				label.Id = "AllWords2SearchLabel";
				label.Controller = this;
				label.Text = id.Label;
				MVCViewLabel customLabel = label;
				// The label takes its Text from id.Label, so the field and the node identifier
				// show the same caption wrapper.
				_txtAllWords2Search.AssociatedLabel = customLabel;
				// The view looks up the element by this key, which matches its Id and Name.
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the simple box fires btnGoButton. The advanced box gets no
				// such trigger, so Enter there does not run the search through this binding.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
			}
		}
		/// <summary>
		/// Holds the instance of the the MVC Element
		/// <see cref='Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox' />
		/// that represents '//AllWords2SearchAdvancedPresentation'
		/// view expression.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// Call this method to ensure the MVC element is properly initialized.
		/// In this method you can assign first level element defaults or use custom code to setup MVC elements.
		/// The call to this method will initialize this element and its underlying contents. However
		/// if this is not intended because the element is dynamic, construct the element explictly before
		/// calling this or set the value wrapper nodes
		/// accordingly.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if(_txtAllWords2SearchAdvanced == null)
			{
				ValueWrapperBase<string> defaultValueWrapper = (ValueWrapperBase<string>)new StringValueWrapper("");
				MathFunctionManagementControllerGenerated context = this;
				MVCViewTextBox controlToInitialize = new MVCViewTextBox("EvaluationManagement.Evaluation.MathFunctionManagement.txtAllWords2SearchAdvanced");
				controlToInitialize.Controller = this;
				controlToInitialize.Id = "txtAllWords2SearchAdvanced";
				controlToInitialize.Name = "txtAllWords2SearchAdvanced";
				controlToInitialize.ValueNode = delegate
				{
					return Model.SearchCriteria.Value.AllWords2Search;
				};
				controlToInitialize.HelpText = defaultValueWrapper;
				controlToInitialize.Title = defaultValueWrapper;
				controlToInitialize.Value = Model.SearchCriteria.Value.AllWords2Search;
				controlToInitialize.MaxLength = 80;
				context._txtAllWords2SearchAdvanced = controlToInitialize;
				MVCViewElementNodeIdentifier id = null;
				id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				id.Name = "txtAllWords2SearchAdvanced";
				// This box binds to the same AllWords2Search node as the simple box, so this line
				// replaces the NodeId set in InitializeAllWords2SearchElement. Whichever
				// initializer runs last decides the node's identifier name and label.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = id;
				id.Label = new StringValueWrapper("...all these words");
				MVCViewLabel label = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionManagement.txtAllWords2SearchAdvanced");
				label.Id = "AllWords2SearchAdvancedLabel";
				label.Controller = this;
				label.Text = id.Label;
				MVCViewLabel customLabel = label;
				_txtAllWords2SearchAdvanced.AssociatedLabel = customLabel;
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		/// <summary>
		/// Holds the instance of the the MVC Element
		/// <see cref='Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox' />
		/// that represents '//LabelPresentation'
		/// view expression.
		/// </summary>
		protected MVCViewTextBox _txtLabel;
		/// <summary>
		/// Call this method to ensure the MVC element is properly initialized.
		/// In this method you can assign first level element defaults or use custom code to setup MVC elements.
		/// The call to this method will initialize this element and its underlying contents. However
		/// if this is not intended because the element is dynamic, construct the element explictly before
		/// calling this or set the value wrapper nodes
		/// accordingly.
		/// </summary>
		public virtual void InitializeLabelElement()
		{
			if(_txtLabel == null)
			{
				ValueWrapperBase<string> defaultValueWrapper = (ValueWrapperBase<string>)new StringValueWrapper("");
				MathFunctionManagementControllerGenerated context = this;
				MVCViewTextBox controlToInitialize = new MVCViewTextBox("EvaluationManagement.Evaluation.MathFunctionManagement.txtLabel");
				controlToInitialize.Controller = this;
				controlToInitialize.Id = "txtLabel";
				controlToInitialize.Name = "txtLabel";
				controlToInitialize.ValueNode = delegate
				{
					return Model.SearchCriteria.Value.Label;
				};
				controlToInitialize.HelpText = defaultValueWrapper;
				controlToInitialize.Title = defaultValueWrapper;
				controlToInitialize.Value = Model.SearchCriteria.Value.Label;
				controlToInitialize.MaxLength = 100;
				context._txtLabel = controlToInitialize;
				MVCViewElementNodeIdentifier id = null;
				id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Label);
				id.Name = "txtLabel";
				Model.SearchCriteria.Value.Label.NodeId = id;
				id.Label = new StringValueWrapper("Label");
				MVCViewLabel label = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionManagement.txtLabel");
				label.Id = "LabelLabel";
				label.Controller = this;
				label.Text = id.Label;
				MVCViewLabel customLabel = label;
				_txtLabel.AssociatedLabel = customLabel;
				ViewData["txtLabel"] = _txtLabel;
			}
		}
		/// <summary>
		/// Holds the instance of the the MVC Element
		/// <see cref='Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect' />
		/// that represents '//TemplateSharingTypePresentation'
		/// view expression.
		/// </summary>
		protected MVCViewSelect _selTemplateSharingType;
		/// <summary>
		/// Call this method to ensure the MVC element is properly initialized.
		/// In this method you can assign first level element defaults or use custom code to setup MVC elements.
		/// The call to this method will initialize this element and its underlying contents. However
		/// if this is not intended because the element is dynamic, construct the element explictly before
		/// calling this or set the value wrapper nodes
		/// accordingly.
		/// </summary>
		public virtual void InitializeTemplateSharingTypeElement()
		{
			if(_selTemplateSharingType == null)
			{
				ValueWrapperBase<string> defaultValueWrapper = (ValueWrapperBase<string>)new StringValueWrapper("");
				MathFunctionManagementControllerGenerated context = this;
				MVCViewSelect controlToInitialize = new MVCViewSelect("EvaluationManagement.Evaluation.MathFunctionManagement.selTemplateSharingType");
				controlToInitialize.Controller = this;
				controlToInitialize.Id = "selTemplateSharingType";
				controlToInitialize.Name = "selTemplateSharingType";
				controlToInitialize.ValueNode = delegate
				{
					return Model.SearchCriteria.Value.TemplateSharingType;
				};
				controlToInitialize.HelpText = defaultValueWrapper;
				controlToInitialize.Title = defaultValueWrapper;
				// The dropdown is configured so the MS dropdown script is not loaded for this
				// select.
				controlToInitialize.LoadMSDropdownScript = false;
				controlToInitialize.DropDownOrientation = MVCViewEnumDropDownOrientation.POSITION_RIGHT;
				MVCViewSelect optionCollectionCreator = controlToInitialize;
				Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNodeCollection value = Model.TemplateSharingTypes;
				MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode> itemCreator = new MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode>(delegate(Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode itemTemplateSharingType)
				{
					// The option's resource key joins the screen code registered below with the
					// enum name, for example "CommonLibrary.Common.TemplateSharingType." plus the
					// member name. The posted Value is the enum's integer, not its name.
					return new MVCViewOption("CommonLibrary.Common.TemplateSharingType." + itemTemplateSharingType.Value.ToString())
					{
						Text = new StringValueWrapper(itemTemplateSharingType.Value.ToString()),
						Value = new StringValueWrapper(((Int32)itemTemplateSharingType.Value).ToString()),
						Selected = Model.SearchCriteria.Value.TemplateSharingType.HasValue && Model.SearchCriteria.Value.TemplateSharingType.Value.Equals(itemTemplateSharingType.Value)
					};
				});
				// Options come from Model.TemplateSharingTypes. The dropdown lists only what that
				// collection holds, and an empty collection gives an empty list.
				optionCollectionCreator.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.TemplateSharingTypeValueNode, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract>>(value, itemCreator);
				context._selTemplateSharingType = optionCollectionCreator;
				// This registers the screen code that prefixes the option keys. AddIfNew keeps a
				// repeated code from being added twice.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");
				MVCViewElementNodeIdentifier id = null;
				id = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TemplateSharingType);
				id.Name = "selTemplateSharingType";
				Model.SearchCriteria.Value.TemplateSharingType.NodeId = id;
				id.Label = new StringValueWrapper("Sharing Option");
				MVCViewLabel label = new MVCViewLabel("EvaluationManagement.Evaluation.MathFunctionManagement.selTemplateSharingType");
				label.Id = "TemplateSharingTypeLabel";
				label.Controller = this;
				label.Text = id.Label;
				MVCViewLabel customLabel = label;
				_selTemplateSharingType.AssociatedLabel = customLabel;
				ViewData["selTemplateSharingType"] = _selTemplateSharingType;
			}
		}
	}
}
