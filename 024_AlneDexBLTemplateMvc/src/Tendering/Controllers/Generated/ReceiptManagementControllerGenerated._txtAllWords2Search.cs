namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.BI.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.BI.MvcLib.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Helpers;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Structures;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.DataSets;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Managers;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Search;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.BI.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Collections;

	/// <summary>
	/// Automatically generated abstract class that serves as a MVC Controller for <see cref="AlneDex.BLTemplate.Services.Contracts.Entities.ReceiptManagement"/> entities associated the bound <see cref="AlneDex.BLTemplate.Services.Contracts.Contracts.IReceiptManagementContract"/>.
	/// </summary>
	/// <remarks>
	/// All actions are coded beforehand and are materialized with the creation of a controller by inheriting from this class.
	/// In addition, controller UI is coded generically based on the entity metadata and may be overridden in the inheriting
	/// class if needed.
	/// </remarks>
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{

		#region Elements		
		/// <summary>
		/// The <see cref="MVCViewTextBox"/> that represents the <c>txtAllWords2Search</c> element.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		/// <summary>
		/// The <see cref="MVCViewHidden"/> that represents the <c>hdnReceiptSide</c> element.
		/// </summary>
		protected MVCViewHidden _hdnReceiptSide;
		/// <summary>
		/// The <see cref="MVCViewButton"/> that represents the <c>btnGoButton</c> element.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		#endregion

		/// <inheritdoc/>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		/// <inheritdoc/>
		public override string ControllerName
		{
			get { return "ReceiptManagement"; }
		}
		
		/// <summary>
		/// Initializes the hidden element for the ReceiptSide model element.
		/// </summary>
		public virtual void InitializeReceiptSideElement()
		{
			// Runs once per controller instance, so repeated calls keep the first element and do
			// not re-register it in ViewData.
			if(_hdnReceiptSide == null)
			{
				// ValueNode is read lazily, so later renders see the current ReceiptSide, while
				// Value is only the snapshot taken here; SearchCriteria.Value is read before
				// HasValue is checked, so the criteria must already be set when this runs.
				this._hdnReceiptSide = new MVCViewHidden(null) { Controller = this, Id = "hdnReceiptSide", Name = "hdnReceiptSide", ValueNode = () => {return this.Model.SearchCriteria.Value.ReceiptSide;}, Value = this.Model.SearchCriteria.Value.ReceiptSide };
				
				// A node id is attached only when criteria exist and ReceiptSide is present and
				// enabled; otherwise the hidden field still renders but ReceiptSide keeps whatever
				// NodeId it had.
				if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ReceiptSide != null && this.Model.SearchCriteria.Value.ReceiptSide.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.ReceiptSide);
					nodeId.Name = "hdnReceiptSide";
					
					this.Model.SearchCriteria.Value.ReceiptSide.NodeId = nodeId;
				}
				
				ViewData["hdnReceiptSide"] = this._hdnReceiptSide;
			}
		}
		
		/// <summary>
		/// Initializes the button for the GoButton model element.
		/// </summary>
		public virtual void InitializeGoButtonElement()
		{
			// Same run-once guard as the hidden field; a second call leaves the first button and
			// its single click trigger unchanged.
			if(_btnGoButton == null)
			{
				StringValueWrapper buttontext = new StringValueWrapper("Search");
				
				this._btnGoButton = new MVCViewButton("BusinessLine.Tendering.ReceiptManagement.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = buttontext, Title = buttontext, Text = buttontext };
				// The text set just above is a plain StringValueWrapper, so this block only runs
				// if a subclass or the constructor replaces Text with a format wrapper.
				if(_btnGoButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _btnGoButton.Text as StringFormatValueWrapper;
					
					foreach(IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						// Each format value is paired with the default language code; a wrapper
						// without a value contributes an empty string, so the list length always
						// matches Values.
						sentenceValues.Add(new { language = Fenlalio.CommonLibrary.Services.Contracts.Entities.Language.LanguageChoice.Default.Code, value = value.HasValue ? value.Value : string.Empty });
					}
					this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The perspective and initial action are captured as text now, so changes to the
				// model after initialization are not reflected in the request.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ReceiptManagement", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[] { 
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, 
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, 
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => {return this._txtAllWords2Search;}, AddEncodeUri = true } }, 
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false") }}) });
				
				ViewData["btnGoButton"] = this._btnGoButton;
				
				// Called after the button is fully built and registered, passing the
				// QuickSearchAjax action it triggers.
				base.GetServiceActionConfiguration(new List<string>() { "ReceiptManagement.QuickSearchAjax" }, this._btnGoButton);
			}
		}
		
	}
	
}
