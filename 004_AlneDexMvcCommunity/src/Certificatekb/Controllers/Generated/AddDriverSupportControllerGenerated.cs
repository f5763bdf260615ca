/*
 * Drives a modal support screen with a form for a driver's name, location, manual-password flag
 * and operating system, bound to a RecognizedCertificateGenericDataEditModel. Each
 * Initialize*Element method builds one view element once, keeps it in a field and publishes it in
 * ViewData under its Id. Text boxes, the checkbox and the select are tied to model nodes through a
 * ValueNode lambda and an MVCViewElementNodeIdentifier, so posted values and nodes can be matched
 * by element name. Index and Add share one guard sequence: model present, credits available,
 * before-action meta action, then the virtual *Internal method, the after-action meta action, and
 * credit booking only when the action succeeded. CleanElements nulls the element fields so the
 * next InitializeElements builds fresh elements.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	
	using Newtonsoft.Json;
	
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using AlneDex.Mvc.Community.Certificatekb.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Modals;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements.Helpers;
	
	
	/// <summary>
	/// Abstract, so a subclass supplies the concrete controller; the virtual Initialize*Element,
	/// AddInternal and IndexInternal methods are the points where it can change how elements are
	/// built or what the actions do after their checks pass.
	/// </summary>
	public abstract class AddDriverSupportControllerGenerated : AlneDexMVCSupportControllerBase<RecognizedCertificateGenericDataEditModel>
	{
		
		#region Constants
		
		private const string AREA_NAME = "Certificatekb";

		private const string CONTROLLER_NAME = "AddDriverSupport";

		/// <summary>
		/// The view sits under the RecognizedCertificateGenericDataEdit views folder, which is also
		/// the one screen code offered for the breadcrumb below.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateGenericDataEdit/AddDriverSupportView.aspx";
		#endregion
		
		#region Constructor
		#endregion
		
		#region Indexer
		#endregion
		
		#region Properties
		
		public override String ReleaseName 
		{
			get
			{
				return "Community";
			}
		}
		
		public override String AreaName 
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		public override String ControllerName 
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		public override String ViewName 
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		public override String ScreenCode 
		{
			get
			{
				// Used as the prefix of the credit keys booked in Add and Index, e.g.
				// "Community.Certificatekb.AddDriver" + ".AddDriverSupport.Add" gives
				// "Community.Certificatekb.AddDriver.AddDriverSupport.Add"; element resource ids
				// share the same "Community.Certificatekb.AddDriver." prefix.
				return "Community.Certificatekb.AddDriver";
			}
		}
		#endregion
		
		#region Elements and BreadCrumb
		/// <summary>
		/// Each element field stays null until its Initialize method runs; a non-null field means
		/// the element is already built and will be reused, and CleanElements sets them all back to
		/// null.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		protected MVCViewSpan _spnTitle;
		
		protected MVCViewTextBox _txtDriverName;
		
		protected MVCViewTextBox _txtDriverLocation;
		
		protected MVCViewCheckBox _chkDriverManualPassword;
		
		protected MVCViewLabel _lblDriverOSText;
		
		protected MVCViewSelect _selDriverOS;
		
		protected MVCViewButton _btnAddButton;
		
		protected MVCViewButton _btnCancelButton;
		
		/// <summary>
		/// Filled lazily by BreadCrumbAvailabledScreenCodes and then kept for the controller's
		/// lifetime.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Returns the same list instance on every call, created once with a single screen code;
		/// anything a caller adds to it is seen by later callers.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<String>();
				availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateGenericDataEdit");
			}
			
			return availableScreenCodes;
		}
		
		/// <summary>
		/// The form gets no action or method of its own here; the Add button's postback trigger
		/// decides where the form is sent.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm();
				this._frmMainForm.Controller = this;
				this._frmMainForm.Id = "frmMainForm";

				ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		
		public virtual void InitializeTitleElement()
		{
			if(this._spnTitle == null)
			{
				// The same wrapper instance serves as help text, title and text, so all three
				// always show the same string.
				StringValueWrapper data6_Id_1 = new StringValueWrapper("Add Driver");
				this._spnTitle = new MVCViewSpan("Community.Certificatekb.AddDriver.spnTitle");
				this._spnTitle.Controller = this;
				this._spnTitle.Id = "spnTitle";

				this._spnTitle.HelpText = data6_Id_1;
				this._spnTitle.Title = data6_Id_1;
				this._spnTitle.Text = data6_Id_1;

				// If the text is a formated string, add the sentence data attribute
				if(this._spnTitle.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					foreach(var val in (this._spnTitle.Text as StringFormatValueWrapper).Values)
					{
						values.Add(new System.Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					
					this._spnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// The ViewData key equals the element Id, the same pattern every element in this
				// controller uses.
				ViewData["spnTitle"] = this._spnTitle;
			}
		}
		
		public virtual void InitializeDriverNameElement()
		{
			if(this._txtDriverName == null)
			{
				StringValueWrapper data6_Id_1 = new StringValueWrapper("");
				this._txtDriverName = new MVCViewTextBox("Community.Certificatekb.AddDriver.txtDriverName");
				this._txtDriverName.Controller = this;
				this._txtDriverName.Id = "txtDriverName";
				this._txtDriverName.Name = "txtDriverName";
				// The lambda reads Model.DriverName when it is invoked, so it follows the model
				// current at that time, whereas Value below takes the node held by the model right
				// now.
				this._txtDriverName.ValueNode = () => {
					return this.Model.DriverName;
				};

				this._txtDriverName.HelpText = data6_Id_1;
				this._txtDriverName.Title = data6_Id_1;
				this._txtDriverName.Value = this.Model.DriverName;
				
				MVCViewElementNodeIdentifier data4_Identifier = null;

				// The identifier wraps the node and the node's NodeId points back to it, linking
				// model node and element both ways; its Name equals the text box's form field
				// name.
				data4_Identifier = new MVCViewElementNodeIdentifier(this.Model.DriverName);

				data4_Identifier.Name = "txtDriverName";
				this.Model.DriverName.NodeId = data4_Identifier;

				// This label text becomes the text of the associated DriverNameLabel, so the
				// visible caption comes from the identifier, not from the text box.
				data4_Identifier.Label = new StringValueWrapper("* Name:");
				
				MVCViewLabel data4_ViewLabel = new MVCViewLabel("Community.Certificatekb.AddDriver.txtDriverName");
				data4_ViewLabel.Id = "DriverNameLabel";

				data4_ViewLabel.Controller = this;

				data4_ViewLabel.Text = data4_Identifier.Label;

				this._txtDriverName.AssociatedLabel = data4_ViewLabel;
				ViewData["txtDriverName"] = this._txtDriverName;
			}
		}
		
		public virtual void InitializeDriverLocationElement()
		{
			if(this._txtDriverLocation == null)
			{
				// Same binding pattern as the driver name box: lazy ValueNode lambda, Value
				// snapshot, two-way identifier and an associated label whose text comes from the
				// identifier.
				StringValueWrapper data6_Id_1 = new StringValueWrapper("");
				this._txtDriverLocation = new MVCViewTextBox("Community.Certificatekb.AddDriver.txtDriverLocation");
				this._txtDriverLocation.Controller = this;
				this._txtDriverLocation.Id = "txtDriverLocation";
				this._txtDriverLocation.Name = "txtDriverLocation";
				this._txtDriverLocation.ValueNode = () => {
					return this.Model.DriverLocation;
				};

				this._txtDriverLocation.HelpText = data6_Id_1;
				this._txtDriverLocation.Title = data6_Id_1;
				this._txtDriverLocation.Value = this.Model.DriverLocation;
				
				MVCViewElementNodeIdentifier data4_Identifier = null;

				data4_Identifier = new MVCViewElementNodeIdentifier(this.Model.DriverLocation);

				data4_Identifier.Name = "txtDriverLocation";
				this.Model.DriverLocation.NodeId = data4_Identifier;

				data4_Identifier.Label = new StringValueWrapper("* Location:");
				
				MVCViewLabel data4_ViewLabel = new MVCViewLabel("Community.Certificatekb.AddDriver.txtDriverLocation");
				data4_ViewLabel.Id = "DriverLocationLabel";

				data4_ViewLabel.Controller = this;

				data4_ViewLabel.Text = data4_Identifier.Label;

				this._txtDriverLocation.AssociatedLabel = data4_ViewLabel;
				ViewData["txtDriverLocation"] = this._txtDriverLocation;
			}
		}
		
		public virtual void InitializeDriverManualPasswordElement()
		{
			if(this._chkDriverManualPassword == null)
			{
				StringValueWrapper data6_Id_1 = new StringValueWrapper("");
				this._chkDriverManualPassword = new MVCViewCheckBox("Community.Certificatekb.AddDriver.chkDriverManualPassword");
				this._chkDriverManualPassword.Controller = this;
				this._chkDriverManualPassword.Id = "chkDriverManualPassword";
				this._chkDriverManualPassword.Name = "chkDriverManualPassword";
				// Unlike the text boxes, no Value is assigned, so the checkbox gets its state only
				// through the ValueNode lambda.
				this._chkDriverManualPassword.ValueNode = () => {
					return this.Model.DriverManualPassword;
				};

				this._chkDriverManualPassword.HelpText = data6_Id_1;
				this._chkDriverManualPassword.Title = data6_Id_1;
				
				MVCViewElementNodeIdentifier data4_Identifier = null;

				data4_Identifier = new MVCViewElementNodeIdentifier(this.Model.DriverManualPassword);

				data4_Identifier.Name = "chkDriverManualPassword";
				this.Model.DriverManualPassword.NodeId = data4_Identifier;
				// No Label is set on this identifier, so the label's text is whatever the
				// identifier holds by default.
				MVCViewLabel data4_ViewLabel = new MVCViewLabel("Community.Certificatekb.AddDriver.chkDriverManualPassword");
				data4_ViewLabel.Id = "DriverManualPasswordLabel";

				data4_ViewLabel.Controller = this;

				data4_ViewLabel.Text = data4_Identifier.Label;

				this._chkDriverManualPassword.AssociatedLabel = data4_ViewLabel;
				ViewData["chkDriverManualPassword"] = this._chkDriverManualPassword;
			}
		}
		
		public virtual void InitializeDriverOSTextElement()
		{
			if(this._lblDriverOSText == null)
			{
				// Static caption for the operating-system select; it is a separate label element,
				// not the select's associated label.
				StringValueWrapper data6_Id_1 = new StringValueWrapper("Operating System:");
				this._lblDriverOSText = new MVCViewLabel("Community.Certificatekb.AddDriver.lblDriverOSText");
				this._lblDriverOSText.Controller = this;
				this._lblDriverOSText.Id = "lblDriverOSText";

				this._lblDriverOSText.HelpText = data6_Id_1;
				this._lblDriverOSText.Title = data6_Id_1;
				this._lblDriverOSText.Text = data6_Id_1;

				// If the text is a formated string, add the sentence data attribute
				if(this._lblDriverOSText.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					foreach(var val in (this._lblDriverOSText.Text as StringFormatValueWrapper).Values)
					{
						values.Add(new System.Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					
					this._lblDriverOSText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				ViewData["lblDriverOSText"] = this._lblDriverOSText;
			}
		}
		
		public virtual void InitializeDriverOSElement()
		{
			if(this._selDriverOS == null)
			{
				StringValueWrapper data6_Id_1 = new StringValueWrapper("");
				this._selDriverOS = new MVCViewSelect("Community.Certificatekb.AddDriver.selDriverOS");
				this._selDriverOS.Controller = this;
				this._selDriverOS.Id = "selDriverOS";
				this._selDriverOS.Name = "selDriverOS";
				this._selDriverOS.ValueNode = () => {
					return this.Model.DriverOS;
				};

				this._selDriverOS.HelpText = data6_Id_1;
				this._selDriverOS.Title = data6_Id_1;
				// Turns off loading of the MS dropdown script for this select.
				this._selDriverOS.LoadMSDropdownScript = false;
				this._selDriverOS.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;

				// One option per entry of Model.OSList: text is the enum name, value its integer,
				// so an entry whose enum converts to 2 posts "2"; an option is selected only when
				// DriverOS has a value equal to that entry. Every entry must hold a value, because
				// .Value.Value is read.
				this._selDriverOS.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<OperatingSystemValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Certificatekb.OperatingSystemDataContract>>(this.Model.OSList, itemDriverOS => new MVCViewOption("Community.Certificatekb.OperatingSystem." + itemDriverOS.Value.ToString()) {
					Text = new StringValueWrapper(itemDriverOS.Value.ToString()),
					Value = new StringValueWrapper(((int)itemDriverOS.Value.Value).ToString()),
					Selected = this.Model.DriverOS.HasValue && this.Model.DriverOS.Value.Equals(itemDriverOS.Value)});

				// Option resource ids use the "Community.Certificatekb.OperatingSystem." prefix,
				// so that screen code is registered too; AddIfNew keeps repeated initialization
				// from adding it twice.
				this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.OperatingSystem");
				
				// This check is needed for disabled elements
				if(!ReferenceEquals(this.Model.DriverOS, null) && this.Model.DriverOS.IsEnabled)
				{
					// When DriverOS is null or disabled, no identifier is created and the node
					// keeps whatever NodeId it already had.
					MVCViewElementNodeIdentifier data4_Identifier = null;

					data4_Identifier = new MVCViewElementNodeIdentifier(this.Model.DriverOS);

					data4_Identifier.Name = "selDriverOS";
					this.Model.DriverOS.NodeId = data4_Identifier;
				}

				ViewData["selDriverOS"] = this._selDriverOS;
			}
		}
		
		public virtual void InitializeAddButtonElement()
		{
			if(this._btnAddButton == null)
			{
				StringValueWrapper data6_Id_1 = new StringValueWrapper("Create");
				this._btnAddButton = new MVCViewButton("Community.Certificatekb.AddDriver.btnAddButton");
				this._btnAddButton.Controller = this;
				this._btnAddButton.Id = "btnAddButton";

				this._btnAddButton.HelpText = data6_Id_1;
				this._btnAddButton.Title = data6_Id_1;
				this._btnAddButton.Text = data6_Id_1;

				// If the text is a formated string, add the sentence data attribute
				if(this._btnAddButton.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					foreach(var val in (this._btnAddButton.Text as StringFormatValueWrapper).Values)
					{
						values.Add(new System.Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					
					this._btnAddButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// Clicking posts the form to this controller's Add action over Ajax, because
				// BypassFormSubmit is false and UseAjax is true.
				this._btnAddButton.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{ 
					AreaName = this.AreaName,
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "Add", 
					UseAjax = true,
					BlockForm = true,
				});

				ViewData["btnAddButton"] = this._btnAddButton;

				// Uses the same "AddDriverSupport.Add" key that Add checks credits against, so the
				// button's configuration and the action's credit check refer to one action.
				GetServiceActionConfiguration(new[] { "AddDriverSupport.Add" }, (MVCViewElement)this._btnAddButton);
			}
		}
		
		public virtual void InitializeCancelButtonElement()
		{
			if(this._btnCancelButton == null)
			{
				StringValueWrapper data6_Id_1 = new StringValueWrapper("Cancel");
				this._btnCancelButton = new MVCViewButton("Community.Certificatekb.AddDriver.btnCancelButton");
				this._btnCancelButton.Controller = this;
				this._btnCancelButton.Id = "btnCancelButton";

				this._btnCancelButton.HelpText = data6_Id_1;
				this._btnCancelButton.Title = data6_Id_1;
				this._btnCancelButton.Text = data6_Id_1;

				// If the text is a formated string, add the sentence data attribute
				if(this._btnCancelButton.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					foreach(var val in (this._btnCancelButton.Text as StringFormatValueWrapper).Values)
					{
						values.Add(new System.Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
					}
					
					this._btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				
				// Cancel only calls the client-side CloseModalSupportView function; it makes no
				// request to this controller.
				this._btnCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
				{ 
					MethodName = "CloseModalSupportView"
				});

				ViewData["btnCancelButton"] = this._btnCancelButton;
			}
		}
		#endregion
		
		#region Model
		#endregion
		
		#region Initialize and Clean
		/// <summary>
		/// Base elements are built first and OnAfterInitializeElements runs last, so that hook sees
		/// every element field set; because each Initialize method is guarded by a null check,
		/// calling this again reuses existing elements.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.InitializeTitleElement();
			this.InitializeDriverNameElement();
			this.InitializeDriverLocationElement();
			this.InitializeDriverManualPasswordElement();
			this.InitializeDriverOSTextElement();
			this.InitializeDriverOSElement();
			this.InitializeAddButtonElement();
			this.InitializeCancelButtonElement();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Only the fields are reset; ViewData entries stay until the next InitializeElements
		/// overwrites them with new elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._spnTitle = null;
			this._txtDriverName = null;
			this._txtDriverLocation = null;
			this._chkDriverManualPassword = null;
			this._lblDriverOSText = null;
			this._selDriverOS = null;
			this._btnAddButton = null;
			this._btnCancelButton = null;
		}

		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
		}
		#endregion
		
		#region Actions

		public ActionResult Add(FormCollection frmData)
		{
			// A model is built here only when model storage is disabled and none exists yet.
			if(!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			// With storage enabled and no model stored (e.g. after the session expired) there is
			// nothing to add the driver to, so the modal is closed, as Index does.
			if(this.Model == null)
			{
				return this.CloseModal();
			}
			
			// Posted values are applied before the credit and meta-action checks, so a view
			// re-rendered after a failed check still shows what the user entered.
			this.UpdateValueNodes(frmData);
			
			this.MainFormUpdateReferenceDataVersionNorm();
			// Stays the result for Ajax requests whose credit or before-action check fails, so
			// those callers get only the added message and no markup.
			ActionResult actionResult = new EmptyResult();
			
			if(HasCreditsToPerformAction("AddDriverSupport.Add") == true)
			{
				if(this.ExecuteBeforeActionMetaAction("Add") == true)
				{
					actionResult = this.AddInternal(frmData);
					this.ExecuteAfterActionMetaAction("Add");
					// Credits are booked only after the after-action meta action has run and the
					// action reports success.
					if(this.IsActionSuccesful() == true)
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddDriverSupport.Add", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Add");
					if(Request.IsAjaxRequest() == false)
					{
						// Elements are built before rendering because the view reads them from
						// ViewData; for non-Ajax requests the full view comes back with the
						// failure message.
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if(Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			
			return actionResult;
		}
		
		/// <summary>
		/// Runs only once the credit and before-action checks have passed; as shown it rebuilds
		/// elements and re-renders the view with the model updated from the form.
		/// </summary>
		protected virtual ActionResult AddInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		#endregion
		
		#region Java Script callbacks
		/// <summary>
		/// Add calls this after the form values are applied and before the credit check, so
		/// anything placed here sees the updated model.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
		
		#region View Actions
		/// <summary>
		/// Unlike Add, this GET action never builds a model, so with no model present the modal is
		/// always closed.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			if(this.Model == null)
			{
				return this.CloseModal();
			}
			
			ActionResult actionResult = new EmptyResult();
			
			// Uses the key "AddDriverSupport.Index", separate from the Add key, so opening the
			// screen and submitting it are checked and booked as different actions.
			if(HasCreditsToPerformAction("AddDriverSupport.Index") == true)
			{
				if(this.ExecuteBeforeActionMetaAction("Index") == true)
				{
					actionResult = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if(this.IsActionSuccesful() == true)
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddDriverSupport.Index", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if(Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if(Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			
			return actionResult;
		}
		
		/// <summary>
		/// Also calls InitializeViewActions, which the Add path does not, and does so after the
		/// elements exist.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
		   this.InitializeElements();
		   this.InitializeViewActions();
		   return this.View(this.ViewName, this.Model);
		}
		#endregion

		#region Others
		/// <summary>
		/// Marks this controller as a support controller, the kind whose screen is shown in a modal
		/// and closed through CloseModal or the cancel button's script.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
		#endregion
	}
}
