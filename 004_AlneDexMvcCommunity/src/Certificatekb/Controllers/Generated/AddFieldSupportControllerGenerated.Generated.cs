/*
 * Renders a modal support form that collects a field name, an expression rule choice, and get and
 * validation expressions, with OK and Cancel buttons. Each Initialize*Element method builds one
 * view element on first call, binds it to a node of the shared Model and stores it in ViewData
 * under its id. InitializeElements runs these methods in a fixed order between the base
 * initialization and the OnAfterInitializeElements hook. Index (GET) and Add (posted by the OK
 * button over Ajax) follow one pattern. Each closes the modal when there is no model, checks
 * credits and a before-action meta action, runs an overridable *Internal method and records a
 * credit view on success. Cancel closes the modal on the client only.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
    using Fenlalio.CommonLibrary.MvcLib.DependencyInjection.Autofac;
    using Fenlalio.CommonLibrary.MvcLib.BaseObjects;
    using Fenlalio.CommonLibrary.MvcLib.BaseObjects.Sessions;
    using Fenlalio.CommonLibrary.MvcLib.BaseObjects.Sessions.Errors;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ValueAssessors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.DataContracts.ContactOperations;
    using ContactOperationsActions = Fenlalio.CommonLibrary.MvcBase.DataContractActions.ContactOperations;
    using Fenlalio.CommonLibrary.DataContracts.SendingInformation;
    using SendingInformationActions = Fenlalio.CommonLibrary.MvcBase.DataContractActions.SendingInformation;
    using Fenlalio.CommonLibrary.DataContracts.WorkflowInformation;
    using WorkflowInformationActions = Fenlalio.CommonLibrary.MvcBase.DataContractActions.WorkflowInformation;
    using Fenlalio.CommonLibrary.DataContracts.Attributes;
    using Fenlalio.CommonLibrary.DataContracts.Attributes.ServiceConfiguration;
    using AttributesActions = Fenlalio.CommonLibrary.MvcBase.DataContractActions.Attributes;
    using Fenlalio.CommonLibrary.Attributes;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Translator;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ModelStorages;
    using Fenlalio.CommonLibrary;
    using Fenlalio.Receiver.Services.Contracts.ClientServiceProviders;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.ErrorHandling;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers.SessionControllers.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Web.Security;
    using Fenlalio.CommonLibrary.Common.DataContracts.Security;
    using Fenlalio.CommonLibrary.MvcLib.APIs;
    using Fenlalio.CommonLibrary.MvcLib.APIs.Services;

	/// <summary>
	/// The model type is the edit screen's model, so this dialog reads and writes nodes such as
	/// FieldName, ExpressionRule and ExpressionRuleList on that model. The virtual
	/// Initialize*Element methods and AddInternal and IndexInternal are the points where a subclass
	/// can change behaviour.
	/// </summary>
	public abstract class AddFieldSupportControllerGenerated : AlneDexMVCSupportControllerBase<global::AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDataRulesEditModel>
	{
		
		private const string AREA_NAME = "Certificatekb";
		private const string CONTROLLER_NAME = "AddFieldSupport";
		/// <summary>
		/// The view sits in the edit screen's Views folder rather than in one named after this
		/// controller. ViewName returns this path, and every action that renders a view uses it.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Certificatekb/Views/RecognizedCertificateDataRulesEdit/AddFieldSupportView.aspx";
        
		
        
		
		/// <summary>
		/// Each element field stays null until its Initialize method runs. A non-null field makes
		/// that method return without doing anything, and CleanElements sets all of them back to
		/// null.
		/// </summary>
		protected MVCViewForm _frmMainForm;
				
		protected MVCViewSpan _spnTitle;
				
		protected MVCViewTextBox _txtFieldName;
				
		protected MVCViewLabel _lblExpressionRuleText;
				
		protected MVCViewSelect _selExpressionRule;
				
		protected MVCViewTextBox _txtExpressionRuleToGet;
				
		protected MVCViewTextBox _txtExpressionRuleToValidate;
				
		protected MVCViewButton _btnAddButton;
				
		protected MVCViewButton _btnCancelButton;
		

		public override string ReleaseName { get { return "Community"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// The element keys below follow this code plus a dot and the element id, e.g.
		/// Community.Certificatekb.AddField.txtFieldName. The credit keys built in Add and Index
		/// also start with this code.
		/// </summary>
		public override string ScreenCode { get { return "Community.Certificatekb.AddField"; } }

        
        private List<string> availableScreenCodes;
        /// <summary>
        /// The list is built on the first call and cached for the life of the controller instance.
        /// Each later call returns the same list object, so anything a caller adds stays in it. As
        /// built here it holds only the edit screen's code.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            { 
                availableScreenCodes = new List<string>();
					availableScreenCodes.Add("Community.Certificatekb.RecognizedCertificateDataRulesEdit");

            }
            return availableScreenCodes;
        }
        #region Initialize elements methods

                
        /// <summary>
        /// Stores the form in ViewData under its id. Every element in this class uses its Id as the
        /// ViewData key.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
					Controller = this,
					Id = "frmMainForm"
				};

                ViewData["frmMainForm"] = _frmMainForm;

				
            }
        }
                
        public virtual void InitializeTitleElement()
        {
            if (_spnTitle == null)
            {

            	
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				StringValueWrapper spnTitle_val_HelpText = new StringValueWrapper(@"Add Field");
            
				StringValueWrapper spnTitle_val_Title = spnTitle_val_HelpText;
            
				StringValueWrapper spnTitle_colTextValues = spnTitle_val_HelpText; 

			

                _spnTitle = new MVCViewSpan("Community.Certificatekb.AddField.spnTitle")
                {
					Controller = this,
					Id = "spnTitle",
					HelpText = spnTitle_val_HelpText,
					Title = spnTitle_val_Title,
					Text = spnTitle_colTextValues
            	};

                
                // This runs only when the text is a StringFormatValueWrapper. Each wrapper in its
                // Values becomes an entry with F empty and V set to that wrapper's value, or to an
                // empty string when HasValue is false. For Values "A" and a wrapper without a
                // value, the attribute holds the serialized list {F:"",V:"A"}, {F:"",V:""}.
                if (_spnTitle.Text is StringFormatValueWrapper)
                {
                    List<object> cValues = new List<object>() { };

                    StringFormatValueWrapper sfValueWrapper = _spnTitle.Text as StringFormatValueWrapper;
                    
                        foreach (IValueWrapper<String> item in sfValueWrapper.Values)
                        {
                            cValues.Add(new { F = string.Empty, V = item.HasValue ? item.Value : string.Empty });
                        }
                    _spnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cValues);
                }

                ViewData["spnTitle"] = _spnTitle;

				
            }
        }
                
        public virtual void InitializeFieldNameElement()
        {
            if (_txtFieldName == null)
            {

            	
				MVCViewElementNodeIdentifier nodeId = null;
				
				StringValueWrapper txtFieldName_val_HelpText = new StringValueWrapper(@"");
            
				StringValueWrapper txtFieldName_val_Title = txtFieldName_val_HelpText;
            
                // The ValueNode delegate captures this local, so it reads Model.FieldName when it
                // is invoked. Value below is fixed to the node as it is at construction.
                AddFieldSupportControllerGenerated localController = this;
                
                _txtFieldName = new MVCViewTextBox("Community.Certificatekb.AddField.txtFieldName")
                {
					Controller = this,
					Id = "txtFieldName",
					Name = "txtFieldName",
					ValueNode = () => { return localController.Model.FieldName; },
					HelpText = txtFieldName_val_HelpText,
					Title = txtFieldName_val_Title,
					Value = this.Model.FieldName
            	};

                



                
                
                // Model and Model.FieldName must be non-null here. The identifier is named after
                // this element's Name and is stored on the model node. It also carries the label
                // text, which the associated label below reads through nodeId.Label.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.FieldName);
                nodeId.Name = "txtFieldName";
                this.Model.FieldName.NodeId = nodeId;
                
                StringValueWrapper txtFieldName_val_Label = new StringValueWrapper(@"* Field Name:");
                nodeId.Label = txtFieldName_val_Label;
                // The label reuses the text box's element key but gets its own Id, FieldNameLabel.
                // It is reached through AssociatedLabel, not through its own ViewData entry.
                MVCViewLabel txtFieldName_lblLabel = new MVCViewLabel("Community.Certificatekb.AddField.txtFieldName")
                {
                	Id = "FieldNameLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _txtFieldName.AssociatedLabel = txtFieldName_lblLabel;
                
                ViewData["txtFieldName"] = _txtFieldName;

				
            }
        }
                
        public virtual void InitializeExpressionRuleTextElement()
        {
            if (_lblExpressionRuleText == null)
            {

            	
				StringValueWrapper lblExpressionRuleText_val_HelpText = new StringValueWrapper(@"Expression Rule:");
            
				StringValueWrapper lblExpressionRuleText_val_Title = lblExpressionRuleText_val_HelpText;
            
				// As with the title, one wrapper is shared by help text, title and text.
				StringValueWrapper lblExpressionRuleText_colTextValues = lblExpressionRuleText_val_HelpText; 

			

                _lblExpressionRuleText = new MVCViewLabel("Community.Certificatekb.AddField.lblExpressionRuleText")
                {
					Controller = this,
					Id = "lblExpressionRuleText",
					HelpText = lblExpressionRuleText_val_HelpText,
					Title = lblExpressionRuleText_val_Title,
					Text = lblExpressionRuleText_colTextValues
            	};

                
                // This is the same sentence-values step as for the title, writing the
                // data-sentencevalues attribute of this label.
                if (_lblExpressionRuleText.Text is StringFormatValueWrapper)
                {
                    List<object> cValues = new List<object>() { };

                    StringFormatValueWrapper sfValueWrapper = _lblExpressionRuleText.Text as StringFormatValueWrapper;
                    
                        foreach (IValueWrapper<String> item in sfValueWrapper.Values)
                        {
                            cValues.Add(new { F = string.Empty, V = item.HasValue ? item.Value : string.Empty });
                        }
                    _lblExpressionRuleText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cValues);
                }

                ViewData["lblExpressionRuleText"] = _lblExpressionRuleText;

				
            }
        }
                
        public virtual void InitializeExpressionRuleElement()
        {
            if (_selExpressionRule == null)
            {

            	
				MVCViewElementNodeIdentifier nodeId = null;
				
				StringValueWrapper selExpressionRule_val_HelpText = new StringValueWrapper(@"");
            
				StringValueWrapper selExpressionRule_val_Title = selExpressionRule_val_HelpText;
            
                AddFieldSupportControllerGenerated localController = this;
                
                // Unlike the text boxes, the select gets no Value here. Which option is selected
                // is decided per item in the ItemCreator below.
                _selExpressionRule = new MVCViewSelect("Community.Certificatekb.AddField.selExpressionRule")
                {
					Controller = this,
					Id = "selExpressionRule",
					Name = "selExpressionRule",
					ValueNode = () => { return localController.Model.ExpressionRule; },
					HelpText = selExpressionRule_val_HelpText,
					Title = selExpressionRule_val_Title
            	};

                

                _selExpressionRule.LoadMSDropdownScript = false;
                _selExpressionRule.DropDownOrientation = MVCViewEnumDropDownOrientation.Down;
                
                // One option is built per entry of Model.ExpressionRuleList. The option key and
                // text come from the enum value's name, and the option value is its integer. For
                // an item whose enum value has underlying value 2, the option value is "2". Every
                // list item must carry a value, because .Value.Value is read unconditionally. An
                // option is selected only when the model's ExpressionRule has a value equal to
                // that item's value. The option key prefix is added to IncludedScreenCodes at most
                // once.
                _selExpressionRule.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<global::AlneDex.Mvc.Community.Certificatekb.Models.ExpressionRuleValueNode, global::AlneDex.Services.Community.Contracts.Certificatekb.ExpressionRuleDataContract?>(
					this.Model.ExpressionRuleList, itemExpressionRule =>
					new MVCViewOption("Community.Certificatekb.ExpressionRule." + itemExpressionRule.Value.ToString())
					{
						Text = new StringValueWrapper(itemExpressionRule.Value.ToString()),				
						Value = new StringValueWrapper(((int)itemExpressionRule.Value.Value).ToString())
							, Selected = this.Model.ExpressionRule.HasValue && this.Model.ExpressionRule.Value.Equals(itemExpressionRule.Value)
					}); this.IncludedScreenCodes.AddIfNew("Community.Certificatekb.ExpressionRule");

                
                // Unlike the text boxes, the node identifier is attached only when the
                // ExpressionRule node exists and is enabled. Otherwise nodeId stays null, no label
                // is built for the select, and the node's NodeId is not touched.
                if (this.Model.ExpressionRule != null && this.Model.ExpressionRule.IsEnabled)
                {
                    nodeId = new MVCViewElementNodeIdentifier(this.Model.ExpressionRule);
                    nodeId.Name = "selExpressionRule";
                    this.Model.ExpressionRule.NodeId = nodeId;
                }
                
                ViewData["selExpressionRule"] = _selExpressionRule;

				
            }
        }
                
        public virtual void InitializeExpressionRuleToGetElement()
        {
            if (_txtExpressionRuleToGet == null)
            {

            	
				MVCViewElementNodeIdentifier nodeId = null;
				
				StringValueWrapper txtExpressionRuleToGet_val_HelpText = new StringValueWrapper(@"");
            
				StringValueWrapper txtExpressionRuleToGet_val_Title = txtExpressionRuleToGet_val_HelpText;
            
                // The binding is the same as for the field-name box, here for ExpressionRuleToGet.
                // The delegate reads the node when it is invoked, and Value is taken now.
                AddFieldSupportControllerGenerated localController = this;
                
                _txtExpressionRuleToGet = new MVCViewTextBox("Community.Certificatekb.AddField.txtExpressionRuleToGet")
                {
					Controller = this,
					Id = "txtExpressionRuleToGet",
					Name = "txtExpressionRuleToGet",
					ValueNode = () => { return localController.Model.ExpressionRuleToGet; },
					HelpText = txtExpressionRuleToGet_val_HelpText,
					Title = txtExpressionRuleToGet_val_Title,
					Value = this.Model.ExpressionRuleToGet
            	};

                



                
                
                // Model.ExpressionRuleToGet must be non-null. Its NodeId is replaced on every
                // build of this element.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.ExpressionRuleToGet);
                nodeId.Name = "txtExpressionRuleToGet";
                this.Model.ExpressionRuleToGet.NodeId = nodeId;
                
                StringValueWrapper txtExpressionRuleToGet_val_Label = new StringValueWrapper(@"Get Expression:");
                nodeId.Label = txtExpressionRuleToGet_val_Label;
                MVCViewLabel txtExpressionRuleToGet_lblLabel = new MVCViewLabel("Community.Certificatekb.AddField.txtExpressionRuleToGet")
                {
                	Id = "ExpressionRuleToGetLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _txtExpressionRuleToGet.AssociatedLabel = txtExpressionRuleToGet_lblLabel;
                
                ViewData["txtExpressionRuleToGet"] = _txtExpressionRuleToGet;

				
            }
        }
                
        public virtual void InitializeExpressionRuleToValidateElement()
        {
            if (_txtExpressionRuleToValidate == null)
            {

            	
				MVCViewElementNodeIdentifier nodeId = null;
				
				StringValueWrapper txtExpressionRuleToValidate_val_HelpText = new StringValueWrapper(@"");
            
				StringValueWrapper txtExpressionRuleToValidate_val_Title = txtExpressionRuleToValidate_val_HelpText;
            
                // The binding is the same as for the other text boxes, here for
                // ExpressionRuleToValidate.
                AddFieldSupportControllerGenerated localController = this;
                
                _txtExpressionRuleToValidate = new MVCViewTextBox("Community.Certificatekb.AddField.txtExpressionRuleToValidate")
                {
					Controller = this,
					Id = "txtExpressionRuleToValidate",
					Name = "txtExpressionRuleToValidate",
					ValueNode = () => { return localController.Model.ExpressionRuleToValidate; },
					HelpText = txtExpressionRuleToValidate_val_HelpText,
					Title = txtExpressionRuleToValidate_val_Title,
					Value = this.Model.ExpressionRuleToValidate
            	};

                



                
                
                // Model.ExpressionRuleToValidate must be non-null. The identifier's Label,
                // "Validation Expression:", is also the associated label's text.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.ExpressionRuleToValidate);
                nodeId.Name = "txtExpressionRuleToValidate";
                this.Model.ExpressionRuleToValidate.NodeId = nodeId;
                
                StringValueWrapper txtExpressionRuleToValidate_val_Label = new StringValueWrapper(@"Validation Expression:");
                nodeId.Label = txtExpressionRuleToValidate_val_Label;
                MVCViewLabel txtExpressionRuleToValidate_lblLabel = new MVCViewLabel("Community.Certificatekb.AddField.txtExpressionRuleToValidate")
                {
                	Id = "ExpressionRuleToValidateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
                _txtExpressionRuleToValidate.AssociatedLabel = txtExpressionRuleToValidate_lblLabel;
                
                ViewData["txtExpressionRuleToValidate"] = _txtExpressionRuleToValidate;

				
            }
        }
                
        public virtual void InitializeAddButtonElement()
        {
            if (_btnAddButton == null)
            {

            	
				// Unlike the other elements, help text, title and text are three separate wrapper
				// instances holding the same string.
				StringValueWrapper btnAddButton_val_HelpText = new StringValueWrapper(@"OK");
            
				StringValueWrapper btnAddButton_val_Title = new StringValueWrapper(@"OK");
            
				StringValueWrapper btnAddButton_colTextValues = new StringValueWrapper(@"OK"); 

			

                _btnAddButton = new MVCViewButton("Community.Certificatekb.AddField.btnAddButton")
                {
					Controller = this,
					Id = "btnAddButton",
					HelpText = btnAddButton_val_HelpText,
					Title = btnAddButton_val_Title,
					Text = btnAddButton_colTextValues
            	};

                
                // This is the sentence-values step again, applied to the button text.
                if (_btnAddButton.Text is StringFormatValueWrapper)
                {
                    List<object> cValues = new List<object>() { };

                    StringFormatValueWrapper sfValueWrapper = _btnAddButton.Text as StringFormatValueWrapper;
                    
                        foreach (IValueWrapper<String> item in sfValueWrapper.Values)
                        {
                            cValues.Add(new { F = string.Empty, V = item.HasValue ? item.Value : string.Empty });
                        }
                    _btnAddButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cValues);
                }

                


                // Clicking posts to this controller's Add action in the same area over Ajax.
                // BypassFormSubmit is false, so the form fields are sent and arrive in Add as
                // frmData. BlockForm is set to true for this trigger.
                _btnAddButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Add",
                    UseAjax = true
					, BlockForm = true
                });

                

                ViewData["btnAddButton"] = _btnAddButton;
                
				// The button uses the same action key, AddFieldSupport.Add, that Add passes to
				// HasCreditsToPerformAction. The button's service configuration and the credit
				// check therefore name one action.
				GetServiceActionConfiguration(new List<String>() { "AddFieldSupport.Add" }, _btnAddButton);

				
            }
        }
                
        public virtual void InitializeCancelButtonElement()
        {
            if (_btnCancelButton == null)
            {

            	
				StringValueWrapper btnCancelButton_val_HelpText = new StringValueWrapper(@"Cancel");
            
				StringValueWrapper btnCancelButton_val_Title = btnCancelButton_val_HelpText;
            
				StringValueWrapper btnCancelButton_colTextValues = btnCancelButton_val_HelpText; 

			

                _btnCancelButton = new MVCViewButton("Community.Certificatekb.AddField.btnCancelButton")
                {
					Controller = this,
					Id = "btnCancelButton",
					HelpText = btnCancelButton_val_HelpText,
					Title = btnCancelButton_val_Title,
					Text = btnCancelButton_colTextValues
            	};

                
                if (_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> cValues = new List<object>() { };

                    StringFormatValueWrapper sfValueWrapper = _btnCancelButton.Text as StringFormatValueWrapper;
                    
                        foreach (IValueWrapper<String> item in sfValueWrapper.Values)
                        {
                            cValues.Add(new { F = string.Empty, V = item.HasValue ? item.Value : string.Empty });
                        }
                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cValues);
                }

                


                // Cancel only calls the client-side CloseModalSupportView function. No request
                // reaches this controller, so the model on the server is not changed by it.
                _btnCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                    
                });

                

                ViewData["btnCancelButton"] = _btnCancelButton;

				
            }
        }


        /// <summary>
        /// Base elements are built first, then this dialog's elements in a fixed order, then the
        /// OnAfterInitializeElements hook. An override of the hook therefore finds every element
        /// built and stored in ViewData. Calling this again in the same request rebuilds nothing,
        /// because each element field is already set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            

            InitializeMainFormElement();
            InitializeTitleElement();
            InitializeFieldNameElement();
            InitializeExpressionRuleTextElement();
            InitializeExpressionRuleElement();
            InitializeExpressionRuleToGetElement();
            InitializeExpressionRuleToValidateElement();
            InitializeAddButtonElement();
            InitializeCancelButtonElement();

            OnAfterInitializeElements();
        }
        /// <summary>
        /// Clearing the fields makes the next InitializeElements build fresh elements from the
        /// current Model and overwrite their ViewData entries. Without this step, a repeated
        /// initialization keeps the elements made earlier, including the Value each text box took
        /// at that time.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnTitle = null;
            _txtFieldName = null;
            _lblExpressionRuleText = null;
            _selExpressionRule = null;
            _txtExpressionRuleToGet = null;
            _txtExpressionRuleToValidate = null;
            _btnAddButton = null;
            _btnCancelButton = null;
        }

        #endregion

        #region Default model methods
        /// <summary>
        /// No default model values are set for this screen; the override is empty.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			


            

        }
       

        /// <summary>
        /// No model attributes are initialized for this screen; the override is empty.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			

        }
        #endregion

        #region Action methods

        
		/// <summary>
		/// This is the target of the OK button's post. The model is created only when model storage
		/// is off. With storage on, a missing model is not recreated, and the check below closes
		/// the modal.
		/// </summary>
		public ActionResult Add(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
			// With storage enabled and no model stored (e.g. after the session expired) the modal
			// is closed, as Index does.
			if (this.Model == null)
			{
				return CloseModal();
			}
			// Posted values are applied to the model nodes before the credit and meta-action
			// checks. A refused request therefore still leaves them in the model, and a
			// re-rendered view shows what was submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// The result stays an EmptyResult for Ajax requests that fail the credit or
			// before-action check. In that case the failure is carried only by the message added
			// below.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AddFieldSupport.Add"))
			{
				if (ExecuteBeforeActionMetaAction("Add"))
				{
					result = AddInternal(frmData);
					ExecuteAfterActionMetaAction("Add");
					
					// A credit view is recorded only after a successful action. The key is
					// ScreenCode plus the action path, i.e.
					// Community.Certificatekb.AddField.AddFieldSupport.Add.
					if (IsActionSuccesful())
					{
			            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddFieldSupport.Add", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Add");
					// Non-Ajax requests get the full view with the message. InitializeElements has
					// to run first, because the view reads the elements from ViewData.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		///	 By overriding this method i can modify the behavior of the Add action.
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected virtual ActionResult AddInternal(FormCollection frmData)
		{
			// By default this re-renders the dialog from the model as updated by the posted
			// values. Nothing else is done with those values here, so any further handling of the
			// new field goes into an override.
			InitializeElements();
			return View(ViewName, Model);
		}

		

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}

		
		/// <summary>
		/// Add calls this right after applying the posted values; its body is empty here.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}

		
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}

		
        /// <summary>
        /// This GET entry point opens the dialog. Unlike Add, it never calls InitializeModel, so
        /// the model must already exist; otherwise the modal is closed.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			if (this.Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			// The credit check, meta-action calls and failure handling mirror Add, with Index as
			// the action name.
			if (HasCreditsToPerformAction("AddFieldSupport.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					
					if (IsActionSuccesful())
					{
			            // The credit key here is
			            // Community.Certificatekb.AddField.AddFieldSupport.Index.
			            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddFieldSupport.Index", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		///	 By overriding this method i can modify the behavior of the Index action.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult IndexInternal()
		{
			// Besides building the elements, this also calls InitializeViewActions, which
			// AddInternal does not.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		#endregion

		
        #region Support controller flags

        /// <summary>
        /// Indicates if its a support view.
        /// </summary>
        public override bool IsSupportController
        {
            // This returns true unconditionally, marking the controller as a support view for the
            // base class.
            get { return true; }
        }

        #endregion

		
	}
}
