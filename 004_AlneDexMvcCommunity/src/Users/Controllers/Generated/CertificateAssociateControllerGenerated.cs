/*
 * Builds a screen that associates a certificate with a user. The GET Index action loads the model
 * from a users service, and the CertificateUpload, CertificateCancel and CertificateSave postback
 * actions re-render the same view. Each of these four actions follows one sequence: prepare the
 * model, check credits, run the before-action hook, call an overridable Internal method, run the
 * after-action hook, and record credit usage if the action succeeded; the three postbacks also
 * merge the posted form values first. View elements are built lazily by Initialize*Element methods
 * that cache each element in a field and in ViewData; InitializeElements calls all of them, and
 * CleanElements clears the fields so the next call rebuilds them. Text and date boxes bind to
 * model nodes through ValueNode delegates and NodeId links, and FillModel copies the service
 * response into those nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Masking;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Notification;
using Fenlalio.CommonLibrary.MvcLib.Notification.TypedNotifications;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Dashboard;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Abstract controller whose virtual Initialize, Internal and Fill methods are the override
    /// points; to be used it must be subclassed, and the subclass supplies the real upload, cancel
    /// and save behavior.
    /// </summary>
    public abstract class CertificateAssociateControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateAssociateModel>
    {
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "CertificateAssociate";
        private const string VIEW_NAME = "CertificateAssociate";
        /// <summary>
        /// Stays null unless something assigns it. Index falls back to Default when it is null,
        /// while CreateModel passes it through as a nullable value.
        /// </summary>
        private CertificateAssociatePerspectiveEnum? _currentPerspective = null;

        #region Element attributes
        /// <summary>
        /// Every element field is null until its Initialize method runs. A non-null field means the
        /// element was already built, so a repeated Initialize call does nothing and keeps that
        /// instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewSelect _selCertificateUser;
        protected MVCViewButton _btnCertificateUpload;
        protected MVCViewTextBox _txtCertificateThumbPrint;
        protected MVCViewTextBox _txtCertificateSubject;
        protected MVCViewTextBox _txtCertificateIssuer;
        protected MVCViewTextBox _txtCertificateSerialNumber;
        protected MVCViewDateTimeBox _dtmbCertificateValidFrom;
        protected MVCViewDateTimeBox _dtmbCertificateValidTo;
        protected MVCViewTextBox _txtCertificateUsage;
        protected MVCViewButton _btnCertificateCancel;
        protected MVCViewButton _btnCertificateSave;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

        #endregion

		public override string ReleaseName
		{
			get { return @"Community"; }
		 }
		
        public override string AreaName 
        {
            get { return AREA_NAME; }
	    }

	    public override string ControllerName
        {
            get { return @"CertificateAssociate"; }
	    }

	    public override string ViewName
        {
            get { return @"CertificateAssociate"; }
	    }

	    public override string ScreenCode
        {
            get { return @"Community.Users.CertificateAssociate"; }
        }

		/// <summary>
		/// Backing store for BreadCrumbAvailabledScreenCodes, created on first use.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes = null;
		
        /// <summary>
        /// Creates an empty list on the first call and returns that same list on every later call,
        /// so codes a caller adds stay visible to later calls. By default the list is empty.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}

		public virtual void InitializeMainFormElement()
		{
			// The null guard lets InitializeElements run many times per request without
			// rebuilding. To rebuild with fresh model values, call CleanElements first.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;

				_frmMainForm.Id = @"frmMainForm";
				
			// Stored under the same string as the element Id, so the view can look up each element
			// by its Id.
			ViewData[@"frmMainForm"] = _frmMainForm;
			}
		}

		public virtual void InitializeCertificateUserElement()
		{
			if (_selCertificateUser == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				StringValueWrapper title = new StringValueWrapper(@"");
				// The constructor string is ScreenCode followed by the element Id. The label built
				// for each bound box reuses that same string.
				_selCertificateUser = new MVCViewSelect(@"Community.Users.CertificateAssociate.selCertificateUser");
				_selCertificateUser.Controller = this;
				_selCertificateUser.Id = @"selCertificateUser";
				_selCertificateUser.Name = @"selCertificateUser";
				_selCertificateUser.HelpText = helpText;
				_selCertificateUser.Title = title;
				_selCertificateUser.LoadMSDropdownScript = false;
				_selCertificateUser.DropDownOrientation = MVCViewEnumDropDownOrientation.BottomRight;
				// Maps each entry of Model.UsersList to an option, with UserName as the text and
				// Id as the value. Because this reads Model, elements must be initialized after
				// the model exists, which IndexInternal guarantees by calling InitModel first.
				_selCertificateUser.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNode, AlneDex.Mvc.Community.Users.Models.UserAccessModel>(Model.UsersList, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Users.Models.UserAccessModelValueNode, AlneDex.Mvc.Community.Users.Models.UserAccessModel>
                    (item =>
                    {
                        return
                        new MVCViewOption()
                        {
							Text = item.Value.UserName,
							Value = item.Value.Id
						};
                    }));
				ViewData[@"selCertificateUser"] = _selCertificateUser;
			}
		}

		public virtual void InitializeCertificateUploadElement()
		{
			if (_btnCertificateUpload == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"Upload");
				StringValueWrapper title = new StringValueWrapper(@"Upload");
				StringValueWrapper text = new StringValueWrapper(@"Upload");
				_btnCertificateUpload = new MVCViewButton(@"Community.Users.CertificateAssociate.btnCertificateUpload");
				_btnCertificateUpload.Controller = this;
				_btnCertificateUpload.Id = @"btnCertificateUpload";
				_btnCertificateUpload.HelpText = helpText;
				_btnCertificateUpload.Title = title;
				_btnCertificateUpload.Text = text;
				// Runs only when Text holds a format wrapper. Each token becomes an object whose
				// resource is empty and whose value is the token's value, or empty when the token
				// has none. For example, tokens "A" and an unset token serialize to
				// [{resource:"",value:"A"},{resource:"",value:""}] in data-sentencevalues.
				if (_btnCertificateUpload.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattedTokenValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper formatted = _btnCertificateUpload.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> tokenValue in formatted.Values)
					{
						formattedTokenValues.Add(new { resource = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty });
					}
					_btnCertificateUpload.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedTokenValues);
				}
				// A click posts the whole form to this controller's CertificateUpload action,
				// because BypassFormSubmit is false, without ajax and with BlockForm set. Area and
				// controller names come from the overridden properties above.
				_btnCertificateUpload.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName ="CertificateUpload", @UseAjax = false, @BlockForm = true, });
				ViewData[@"btnCertificateUpload"] = _btnCertificateUpload;
				// The key "CertificateAssociate.CertificateUpload" matches the key that the
				// CertificateUpload action passes to HasCreditsToPerformAction, so configuration
				// and credit checks refer to the same action.
				GetServiceActionConfiguration(new string[]{"CertificateAssociate.CertificateUpload"}, _btnCertificateUpload);
			}
		}

		public virtual void InitializeCertificateThumbPrintElement()
		{
			if (_txtCertificateThumbPrint == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				StringValueWrapper title = new StringValueWrapper(@"");
				_txtCertificateThumbPrint = new MVCViewTextBox(@"Community.Users.CertificateAssociate.txtCertificateThumbPrint");
				_txtCertificateThumbPrint.Controller = this;
				_txtCertificateThumbPrint.Id = @"txtCertificateThumbPrint";
				_txtCertificateThumbPrint.Name = @"txtCertificateThumbPrint";
				// ValueNode is a delegate, so it reads the model node each time it is evaluated.
				// Value, set below, captures the node once when the element is built.
				_txtCertificateThumbPrint.ValueNode = 
					() => {
        return Model.BusinessCertificate.Value.ThumbPrint;
    }
				;
				_txtCertificateThumbPrint.HelpText = helpText;
				_txtCertificateThumbPrint.Title = title;
				// Dereferences Model.BusinessCertificate.Value, so the model must already hold a
				// certificate object at this point, either from the model constructor or from
				// FillModel.
				_txtCertificateThumbPrint.Value = Model.BusinessCertificate.Value.ThumbPrint;
				// Only the thumbprint box sets a maximum length; the other text boxes leave it
				// unset.
				_txtCertificateThumbPrint.MaxLength = 128;
				// The identifier wraps the model node and is then assigned back as the node's
				// NodeId. This links the model node, the element name and the label text in both
				// directions.
				var labelNodeIdCertificateThumbPrint = new MVCViewElementNodeIdentifier(Model.BusinessCertificate.Value.ThumbPrint);
				labelNodeIdCertificateThumbPrint.Name = "txtCertificateThumbPrint";
				Model.BusinessCertificate.Value.ThumbPrint.NodeId = labelNodeIdCertificateThumbPrint;				
				labelNodeIdCertificateThumbPrint.Label = new StringValueWrapper(@"ThumbPrint");
				// The label reuses the text box's constructor string, takes its own Id, and uses
				// the identifier's Label wrapper as its text, so both refer to the same label
				// object.
				MVCViewLabel labelCertificateThumbPrint = new MVCViewLabel(@"Community.Users.CertificateAssociate.txtCertificateThumbPrint") { Id =@"CertificateThumbPrintLabel", Controller = this, Text = labelNodeIdCertificateThumbPrint.Label };
				_txtCertificateThumbPrint.AssociatedLabel = labelCertificateThumbPrint;
				ViewData[@"txtCertificateThumbPrint"] = _txtCertificateThumbPrint;
			}
		}

		public virtual void InitializeCertificateSubjectElement()
		{
			if (_txtCertificateSubject == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				StringValueWrapper title = new StringValueWrapper(@"");
				_txtCertificateSubject = new MVCViewTextBox(@"Community.Users.CertificateAssociate.txtCertificateSubject");
				_txtCertificateSubject.Controller = this;
				_txtCertificateSubject.Id = @"txtCertificateSubject";
				_txtCertificateSubject.Name = @"txtCertificateSubject";
				_txtCertificateSubject.ValueNode = 
					() => {
        return Model.Subject;
    }
				;
				_txtCertificateSubject.HelpText = helpText;
				_txtCertificateSubject.Title = title;
				_txtCertificateSubject.Value = Model.Subject;
				// Same binding pattern as the thumbprint box, but on the model's Subject node,
				// with no length limit.
				var labelNodeIdCertificateSubject = new MVCViewElementNodeIdentifier(Model.Subject);
				labelNodeIdCertificateSubject.Name = "txtCertificateSubject";
				Model.Subject.NodeId = labelNodeIdCertificateSubject;				
				labelNodeIdCertificateSubject.Label = new StringValueWrapper(@"Subject");
				MVCViewLabel labelCertificateSubject = new MVCViewLabel(@"Community.Users.CertificateAssociate.txtCertificateSubject") { Id =@"CertificateSubjectLabel", Controller = this, Text = labelNodeIdCertificateSubject.Label };
				_txtCertificateSubject.AssociatedLabel = labelCertificateSubject;
				ViewData[@"txtCertificateSubject"] = _txtCertificateSubject;
			}
		}

		public virtual void InitializeCertificateIssuerElement()
		{
			if (_txtCertificateIssuer == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				StringValueWrapper title = new StringValueWrapper(@"");
				_txtCertificateIssuer = new MVCViewTextBox(@"Community.Users.CertificateAssociate.txtCertificateIssuer");
				_txtCertificateIssuer.Controller = this;
				_txtCertificateIssuer.Id = @"txtCertificateIssuer";
				_txtCertificateIssuer.Name = @"txtCertificateIssuer";
				_txtCertificateIssuer.ValueNode = 
					() => {
        return Model.Issuer;
    }
				;
				_txtCertificateIssuer.HelpText = helpText;
				_txtCertificateIssuer.Title = title;
				_txtCertificateIssuer.Value = Model.Issuer;
				// Binds to Model.Issuer with the same two-way NodeId link and label pattern.
				var labelNodeIdCertificateIssuer = new MVCViewElementNodeIdentifier(Model.Issuer);
				labelNodeIdCertificateIssuer.Name = "txtCertificateIssuer";
				Model.Issuer.NodeId = labelNodeIdCertificateIssuer;				
				labelNodeIdCertificateIssuer.Label = new StringValueWrapper(@"Issuer");
				MVCViewLabel labelCertificateIssuer = new MVCViewLabel(@"Community.Users.CertificateAssociate.txtCertificateIssuer") { Id =@"CertificateIssuerLabel", Controller = this, Text = labelNodeIdCertificateIssuer.Label };
				_txtCertificateIssuer.AssociatedLabel = labelCertificateIssuer;
				ViewData[@"txtCertificateIssuer"] = _txtCertificateIssuer;
			}
		}

		public virtual void InitializeCertificateSerialNumberElement()
		{
			if (_txtCertificateSerialNumber == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				StringValueWrapper title = new StringValueWrapper(@"");
				_txtCertificateSerialNumber = new MVCViewTextBox(@"Community.Users.CertificateAssociate.txtCertificateSerialNumber");
				_txtCertificateSerialNumber.Controller = this;
				_txtCertificateSerialNumber.Id = @"txtCertificateSerialNumber";
				_txtCertificateSerialNumber.Name = @"txtCertificateSerialNumber";
				_txtCertificateSerialNumber.ValueNode = 
					() => {
        return Model.SerialNumber;
    }
				;
				_txtCertificateSerialNumber.HelpText = helpText;
				_txtCertificateSerialNumber.Title = title;
				_txtCertificateSerialNumber.Value = Model.SerialNumber;
				// Binds to Model.SerialNumber. Its label text "Serial Number" comes from the
				// identifier's Label.
				var labelNodeIdCertificateSerialNumber = new MVCViewElementNodeIdentifier(Model.SerialNumber);
				labelNodeIdCertificateSerialNumber.Name = "txtCertificateSerialNumber";
				Model.SerialNumber.NodeId = labelNodeIdCertificateSerialNumber;				
				labelNodeIdCertificateSerialNumber.Label = new StringValueWrapper(@"Serial Number");
				MVCViewLabel labelCertificateSerialNumber = new MVCViewLabel(@"Community.Users.CertificateAssociate.txtCertificateSerialNumber") { Id =@"CertificateSerialNumberLabel", Controller = this, Text = labelNodeIdCertificateSerialNumber.Label };
				_txtCertificateSerialNumber.AssociatedLabel = labelCertificateSerialNumber;
				ViewData[@"txtCertificateSerialNumber"] = _txtCertificateSerialNumber;
			}
		}

		public virtual void InitializeCertificateValidFromElement()
		{
			if (_dtmbCertificateValidFrom == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"Valid From");
				StringValueWrapper title = new StringValueWrapper(@"Valid From");
				_dtmbCertificateValidFrom = new MVCViewDateTimeBox(@"Community.Users.CertificateAssociate.dtmbCertificateValidFrom");
				_dtmbCertificateValidFrom.Controller = this;
				_dtmbCertificateValidFrom.Id = @"dtmbCertificateValidFrom";
				_dtmbCertificateValidFrom.Name = @"dtmbCertificateValidFrom";
				_dtmbCertificateValidFrom.ValueNode = 
					() => {
        return Model.ValidFrom;
    }
				;
				_dtmbCertificateValidFrom.HelpText = helpText;
				_dtmbCertificateValidFrom.Title = title;
				_dtmbCertificateValidFrom.Value = Model.ValidFrom;
				// ValidateWorkingHours is evaluated once here with the key "Model_ValidFrom", and
				// the result is wrapped as a fixed boolean. Later changes to the same inputs will
				// not update the box unless the elements are rebuilt.
				_dtmbCertificateValidFrom.ValidateWorkingHours = new BooleanValueWrapper(@ValidateWorkingHours(_dtmbCertificateValidFrom, "Model_ValidFrom"));
				var labelNodeIdCertificateValidFrom = new MVCViewElementNodeIdentifier(Model.ValidFrom);
				labelNodeIdCertificateValidFrom.Name = "dtmbCertificateValidFrom";
				Model.ValidFrom.NodeId = labelNodeIdCertificateValidFrom;				
				labelNodeIdCertificateValidFrom.Label = new StringValueWrapper(@"Valid From");
				MVCViewLabel labelCertificateValidFrom = new MVCViewLabel(@"Community.Users.CertificateAssociate.dtmbCertificateValidFrom") { Id =@"CertificateValidFromLabel", Controller = this, Text = labelNodeIdCertificateValidFrom.Label };
				_dtmbCertificateValidFrom.AssociatedLabel = labelCertificateValidFrom;
				ViewData[@"dtmbCertificateValidFrom"] = _dtmbCertificateValidFrom;
			}
		}

		public virtual void InitializeCertificateValidToElement()
		{
			if (_dtmbCertificateValidTo == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"Valid To");
				StringValueWrapper title = new StringValueWrapper(@"Valid To");
				_dtmbCertificateValidTo = new MVCViewDateTimeBox(@"Community.Users.CertificateAssociate.dtmbCertificateValidTo");
				_dtmbCertificateValidTo.Controller = this;
				_dtmbCertificateValidTo.Id = @"dtmbCertificateValidTo";
				_dtmbCertificateValidTo.Name = @"dtmbCertificateValidTo";
				_dtmbCertificateValidTo.ValueNode = 
					() => {
        return Model.ValidTo;
    }
				;
				_dtmbCertificateValidTo.HelpText = helpText;
				_dtmbCertificateValidTo.Title = title;
				_dtmbCertificateValidTo.Value = Model.ValidTo;
				// Same one-time working-hours evaluation, here with the key "Model_ValidTo".
				_dtmbCertificateValidTo.ValidateWorkingHours = new BooleanValueWrapper(@ValidateWorkingHours(_dtmbCertificateValidTo, "Model_ValidTo"));
				var labelNodeIdCertificateValidTo = new MVCViewElementNodeIdentifier(Model.ValidTo);
				labelNodeIdCertificateValidTo.Name = "dtmbCertificateValidTo";
				Model.ValidTo.NodeId = labelNodeIdCertificateValidTo;				
				labelNodeIdCertificateValidTo.Label = new StringValueWrapper(@"Valid To");
				MVCViewLabel labelCertificateValidTo = new MVCViewLabel(@"Community.Users.CertificateAssociate.dtmbCertificateValidTo") { Id =@"CertificateValidToLabel", Controller = this, Text = labelNodeIdCertificateValidTo.Label };
				_dtmbCertificateValidTo.AssociatedLabel = labelCertificateValidTo;
				ViewData[@"dtmbCertificateValidTo"] = _dtmbCertificateValidTo;
			}
		}

		public virtual void InitializeCertificateUsageElement()
		{
			if (_txtCertificateUsage == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"");
				StringValueWrapper title = new StringValueWrapper(@"");
				_txtCertificateUsage = new MVCViewTextBox(@"Community.Users.CertificateAssociate.txtCertificateUsage");
				_txtCertificateUsage.Controller = this;
				_txtCertificateUsage.Id = @"txtCertificateUsage";
				_txtCertificateUsage.Name = @"txtCertificateUsage";
				_txtCertificateUsage.ValueNode = 
					() => {
        return Model.KeyUsage;
    }
				;
				_txtCertificateUsage.HelpText = helpText;
				_txtCertificateUsage.Title = title;
				_txtCertificateUsage.Value = Model.KeyUsage;
				// Binds the usage box to the model's KeyUsage node, whose label text is "Key
				// Usage".
				var labelNodeIdCertificateUsage = new MVCViewElementNodeIdentifier(Model.KeyUsage);
				labelNodeIdCertificateUsage.Name = "txtCertificateUsage";
				Model.KeyUsage.NodeId = labelNodeIdCertificateUsage;				
				labelNodeIdCertificateUsage.Label = new StringValueWrapper(@"Key Usage");
				MVCViewLabel labelCertificateUsage = new MVCViewLabel(@"Community.Users.CertificateAssociate.txtCertificateUsage") { Id =@"CertificateUsageLabel", Controller = this, Text = labelNodeIdCertificateUsage.Label };
				_txtCertificateUsage.AssociatedLabel = labelCertificateUsage;
				ViewData[@"txtCertificateUsage"] = _txtCertificateUsage;
			}
		}

		public virtual void InitializeCertificateCancelElement()
		{
			if (_btnCertificateCancel == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"Cancel");
				StringValueWrapper title = new StringValueWrapper(@"Cancel");
				StringValueWrapper text = new StringValueWrapper(@"Cancel");
				_btnCertificateCancel = new MVCViewButton(@"Community.Users.CertificateAssociate.btnCertificateCancel");
				_btnCertificateCancel.Controller = this;
				_btnCertificateCancel.Id = @"btnCertificateCancel";
				_btnCertificateCancel.HelpText = helpText;
				_btnCertificateCancel.Title = title;
				_btnCertificateCancel.Text = text;
				if (_btnCertificateCancel.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattedTokenValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper formatted = _btnCertificateCancel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> tokenValue in formatted.Values)
					{
						formattedTokenValues.Add(new { resource = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty });
					}
					_btnCertificateCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedTokenValues);
				}
				// Posts the form to CertificateCancel. Because BypassFormSubmit is false, the
				// cancel request still carries the posted values, and UpdateValueNodes in that
				// action applies them.
				_btnCertificateCancel.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName ="CertificateCancel", @UseAjax = false, @BlockForm = true, });
				ViewData[@"btnCertificateCancel"] = _btnCertificateCancel;
				GetServiceActionConfiguration(new string[]{"CertificateAssociate.CertificateCancel"}, _btnCertificateCancel);
			}
		}

		public virtual void InitializeCertificateSaveElement()
		{
			if (_btnCertificateSave == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"Save");
				StringValueWrapper title = new StringValueWrapper(@"Save");
				StringValueWrapper text = new StringValueWrapper(@"Save");
				_btnCertificateSave = new MVCViewButton(@"Community.Users.CertificateAssociate.btnCertificateSave");
				_btnCertificateSave.Controller = this;
				_btnCertificateSave.Id = @"btnCertificateSave";
				_btnCertificateSave.HelpText = helpText;
				_btnCertificateSave.Title = title;
				_btnCertificateSave.Text = text;
				if (_btnCertificateSave.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattedTokenValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper formatted = _btnCertificateSave.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> tokenValue in formatted.Values)
					{
						formattedTokenValues.Add(new { resource = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty });
					}
					_btnCertificateSave.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedTokenValues);
				}
				// Posts the form to CertificateSave with the same non-ajax, form-blocking settings
				// as the other two buttons.
				_btnCertificateSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName ="CertificateSave", @UseAjax = false, @BlockForm = true, });
				ViewData[@"btnCertificateSave"] = _btnCertificateSave;
				GetServiceActionConfiguration(new string[]{"CertificateAssociate.CertificateSave"}, _btnCertificateSave);
			}
		}

		public virtual void InitializeScreenNumberElement()
		{
			if (_spnScreenNumber == null)
			{
				_spnScreenNumber = new MVCViewSpan();
				_spnScreenNumber.Controller = this;

				_spnScreenNumber.Id = @"spnScreenNumber";
				
				// The help text, title and text all come from the perspective placeholder methods
				// under the key "ScreenNumber". For any perspective other than Default, each of
				// them returns null.
				_spnScreenNumber.HelpText = InitializePerspectivePlaceholderHelpText(@"ScreenNumber");

				_spnScreenNumber.Title = InitializePerspectivePlaceholderToolTip(@"ScreenNumber");
				// Besides returning the text, this call sets the span's sentence code when the
				// perspective is Default.
				_spnScreenNumber.Text = InitializePerspectivePlaceholderValue(@"ScreenNumber", _spnScreenNumber);

				InitializePerspectivePlaceholderValue(@"ScreenNumber", _spnScreenNumber);
			ViewData[@"spnScreenNumber"] = _spnScreenNumber;
			}
		}
				
		public virtual void InitializeHelpElement()
		{
			if (_lnkHelp == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(@"Help");
				StringValueWrapper title = new StringValueWrapper(@"Help");
				StringValueWrapper text = new StringValueWrapper(@"Help");
				_lnkHelp = new MVCViewLink(@"Community.Users.CertificateAssociate.lnkHelp");
				_lnkHelp.Controller = this;
				_lnkHelp.Id = @"lnkHelp";
				_lnkHelp.HelpText = helpText;
				_lnkHelp.Title = title;
				_lnkHelp.Text = text;
				// The delegate is evaluated when the value is read, and it always yields false, so
				// the help link opens in the same window.
				_lnkHelp.OpenInNewWindow = 
				new DelegateValueWrapper<Boolean>(() => {
        return false;
    })
				;
				if (_lnkHelp.Text is StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> formattedTokenValues = new System.Collections.Generic.List<object>();
					StringFormatValueWrapper formatted = _lnkHelp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> tokenValue in formatted.Values)
					{
						formattedTokenValues.Add(new { resource = string.Empty, value = tokenValue.HasValue ? tokenValue.Value : string.Empty });
					}
					_lnkHelp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedTokenValues);
				}
				// Redirects to Index on the Help controller in the Common area instead of posting
				// back to this controller, so the form is not submitted.
				_lnkHelp.OnClick.Add(
						new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							AreaName = "Common",
							ControllerName = "Help",
							ActionName = "Index"
						});
				ViewData[@"lnkHelp"] = _lnkHelp;
				// Reads the service action configuration for the "Help.Index" key, which differs
				// from this screen's own action keys.
				GetServiceActionConfiguration(new string[]{"Help.Index"}, _lnkHelp);
			}
		}

        /// <summary>
        /// Initialize all view elements, regardless of perspective.
        /// </summary>
        public override void InitializeElements()
        {      
            // Base elements come first, then the form, screen number and help link, then the
            // certificate fields. OnAfterInitializeElements runs last, so an override of it can
            // rely on every element field being set.
            base.InitializeElements();
			InitializeMainFormElement();
			InitializeScreenNumberElement();
			InitializeHelpElement();

			InitializeCertificateUserElement();
			InitializeCertificateUploadElement();
			InitializeCertificateThumbPrintElement();
			InitializeCertificateSubjectElement();
			InitializeCertificateIssuerElement();
			InitializeCertificateSerialNumberElement();
			InitializeCertificateValidFromElement();
			InitializeCertificateValidToElement();
			InitializeCertificateUsageElement();
			InitializeCertificateCancelElement();
			InitializeCertificateSaveElement();
            OnAfterInitializeElements();
        }

		/// <summary> 
		/// Initialize placeholders values by perspective.
		/// </summary>
		/// <param name="key">Placeholder key.</param>
		/// <returns>New Placeholder value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {

                case CertificateAssociatePerspectiveEnum.Default:
					if (key == "ScreenNumber")
					{
						value = new StringValueWrapper(@"TBD");
                        if (element != null)
                        {
                            // The sentence code is "Community.Users.CertificateAssociate."
                            // followed by the perspective name and the key, joined by an
                            // underscore.
                            element.SetSentenceCode("Community.Users.CertificateAssociate.Default_ScreenNumber");
                        }
					}
                
                    break;
        }

			return value;
		}

		/// <summary> 
		/// Initialize placeholders helptext by perspective.
		/// </summary>
		/// <param name="key">Placeholder key.</param>
		/// <returns>New Placeholder helptext.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			IValueWrapper<string> helpText = null;
            switch (Model.CurrentPerspective)
            {

                case CertificateAssociatePerspectiveEnum.Default:
					if (key == "ScreenNumber")
					{
						helpText = new StringValueWrapper(@"");
					}
                
                    break;
        }

			return helpText;
		}

		/// <summary> 
		/// Initialize placeholders title by perspective.
		/// </summary>
		/// <param name="key">Placeholder key.</param>
		/// <returns>New Placeholder title.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			IValueWrapper<string> title = null;
            switch (Model.CurrentPerspective)
            {

                case CertificateAssociatePerspectiveEnum.Default:
					if (key == "ScreenNumber")
					{
						title = new StringValueWrapper(@"");
					}
                
                    break;
        }

			return title;
		}


        /// <summary>
        /// Clean elements attributes. Useful to force elements lazy loading.
        /// </summary>
        protected virtual void CleanElements()
        {
			_frmMainForm = null;
			_selCertificateUser = null;
			_btnCertificateUpload = null;
			_txtCertificateThumbPrint = null;
			_txtCertificateSubject = null;
			_txtCertificateIssuer = null;
			_txtCertificateSerialNumber = null;
			_dtmbCertificateValidFrom = null;
			_dtmbCertificateValidTo = null;
			_txtCertificateUsage = null;
			_btnCertificateCancel = null;
			_btnCertificateSave = null;
			_spnScreenNumber = null;
			_lnkHelp = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

		/// <summary>
		/// The handler for the Cancel button. It prepares the model, merges the posted form, checks
		/// credits under "CertificateAssociate.CertificateCancel", runs the before hook, then runs
		/// CertificateCancelInternal and the after hook.
		/// </summary>
		public ActionResult CertificateCancel(FormCollection frmData)
        {
            // A fresh model is built only when model storage is off and no model exists; otherwise
            // the existing Model is kept as is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values are merged before the credit and hook checks, so a refused action
            // still re-renders with what the user typed.
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("CertificateAssociate.CertificateCancel"))
            {
                if (ExecuteBeforeActionMetaAction("CertificateCancel"))
                {
                    result = CertificateCancelInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CertificateCancel");
                    // Success is checked after the after-action hook has run. Credit usage is then
                    // recorded under ScreenCode plus ".CertificateAssociate.CertificateCancel",
                    // which is
                    // "Community.Users.CertificateAssociate.CertificateAssociate.CertificateCancel".
                    if (IsActionSuccesful())
                    {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateAssociate.CertificateCancel", "CertificateAssociate", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CertificateCancel");
                    // For an ajax request the result stays an EmptyResult, and only the failure
                    // message is added. Other requests rebuild the elements and return the full
                    // view.
                    if (!Request.IsAjaxRequest())
                    {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                }
            }
            else
            {
                // The same fallback as a failed before-hook: a message is added, and the view is
                // re-rendered only for non-ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default behavior only rebuilds the elements and returns the view. An override holds
        /// the real cancel logic, and its result becomes the action's result.
        /// </summary>
        protected virtual ActionResult CertificateCancelInternal(FormCollection frmData)
        {
            InitializeElements();
			return View(ViewName, Model);
        }

		/// <summary>
		/// Same sequence as CertificateCancel, keyed by "CertificateAssociate.CertificateSave" for
		/// credits and by "CertificateSave" for the meta-action hooks.
		/// </summary>
		public ActionResult CertificateSave(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("CertificateAssociate.CertificateSave"))
            {
                if (ExecuteBeforeActionMetaAction("CertificateSave"))
                {
                    result = CertificateSaveInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CertificateSave");
                    if (IsActionSuccesful())
                    {
                    // Records credit usage only after IsActionSuccesful reports success.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateAssociate.CertificateSave", "CertificateAssociate", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CertificateSave");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default behavior only re-renders; the save logic belongs in an override.
        /// </summary>
        protected virtual ActionResult CertificateSaveInternal(FormCollection frmData)
        {
            InitializeElements();
			return View(ViewName, Model);
        }

		/// <summary>
		/// Same sequence again, keyed by "CertificateAssociate.CertificateUpload" and
		/// "CertificateUpload".
		/// </summary>
		public ActionResult CertificateUpload(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("CertificateAssociate.CertificateUpload"))
            {
                if (ExecuteBeforeActionMetaAction("CertificateUpload"))
                {
                    result = CertificateUploadInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CertificateUpload");
                    if (IsActionSuccesful())
                    {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateAssociate.CertificateUpload", "CertificateAssociate", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CertificateUpload");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default behavior only re-renders; an override handles the uploaded certificate.
        /// </summary>
        protected virtual ActionResult CertificateUploadInternal(FormCollection frmData)
        {
            InitializeElements();
			return View(ViewName, Model);
        }

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
				
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Always creates the model with the Index init action and passes _currentPerspective
        /// through unchanged, so the value may be null.
        /// </summary>
        protected override AlneDex.Mvc.Community.Users.Models.CertificateAssociateModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Users.Models.CertificateAssociateModel(CertificateAssociateInitActionEnum.Index, _currentPerspective);
        }

		/// <summary>
		/// Entry point for GET requests. With model storage on, it replaces any stored model with a
		/// new one, so each GET starts from a clean model before the credit check.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
			if (ModelStorageEnabled)
			{
		        BeforeModelInstanciation();
                // A null _currentPerspective becomes Default here. This matters because GetPageId
                // and GetPackageId return ids only for the Default perspective.
                Model = new AlneDex.Mvc.Community.Users.Models.CertificateAssociateModel(CertificateAssociateInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : CertificateAssociatePerspectiveEnum.Default);
		        AfterModelInstanciation();
				// Attribute setup runs before default values are applied; both methods are empty
				// overridable hooks in this class.
				InitializeModelAttributes();
				SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // Index uses the same credit-and-hook structure as the postbacks but does not call
            // UpdateValueNodes, because a GET carries no form data.
            if(HasCreditsToPerformAction("CertificateAssociate.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                    // Records credit usage under the key
                    // "Community.Users.CertificateAssociate.CertificateAssociate.Index".
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".CertificateAssociate.Index"), "CertificateAssociate", "Community");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model through InitModel, and returns an EmptyResult if that load started a
        /// redirect, so no view is rendered on top of it.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is returned without building
            // elements or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

			return View(ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link from the current perspective's enum name. For Default the result
        /// is "Users/CertificateAssociate/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
	    { 
            StringBuilder hyperlink = new StringBuilder();

            hyperlink.Append("Users/CertificateAssociate/Index");
            hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperlink.ToString();
	    }

        
        /// <summary>
        /// Returns a link only for a model created with the Index init action. A null model or any
        /// other init action yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;

            if(Model != null && Model.InitAction == CertificateAssociateInitActionEnum.Index)
	        {                
            result = GetIndexHyperLink();
	        }

			return result;
        }
		
        /// <summary>
        /// Returns the fixed page id when there is no model or when the perspective is Default. A
        /// model in any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            
            if (Model != null)
            {
                if (Model.CurrentPerspective == CertificateAssociatePerspectiveEnum.Default)
                {
					return "12004744";               
                }
            }
            else
            {
                return "12004744";                
            }
			return result;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. It returns the package id
        /// only for the Default perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == CertificateAssociatePerspectiveEnum.Default)
                {
                    return "users.12004744";                
                }
            }

			return result;
        }

		/// <summary>
		/// Calls the service only when AvoidCallingInitTransaction is false. If the flag is set,
		/// the model keeps whatever it already holds and CurrentPageName is not set.
		/// </summary>
		protected override void InitModelInternal()
		{
            if (!AvoidCallingInitTransaction)
            {
                InitCertificateAssociateModelResponseMessage resp = null;

		        // The using block disposes the client once the call returns or throws. If the call
		        // throws, FillModel and the page-name update do not run.
		        using(UsersServiceClient client = new UsersServiceClient())
		        {
                    InitCertificateAssociateModelRequestMessage req = new InitCertificateAssociateModelRequestMessage(CurrentUserContext);
                    // Override hook that adds fields to the request after it is built with the
                    // current user context and before it is sent.
                    FillInitModelRequestMessage(req);
                    resp = client.InitCertificateAssociateModel(req);
                }

                FillModel(resp);

                // The page name comes from the screen-label sentence for ScreenCode, with
                // "CertificateAssociate" passed as the second argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CertificateAssociate"));
            }
        }

        /// <summary>
        /// Copies each non-null response field into its model node, then sets OriginalValue from
        /// Value so the node starts out matching the loaded data. Fields that are null in the
        /// response leave the existing model values untouched.
        /// </summary>
        protected virtual void FillModel(InitCertificateAssociateModelResponseMessage resp)
        {
            if (resp.BusinessCertificate != null)
            {
                // The adapter receives the current certificate value along with the response data
                // and returns the value that becomes the model's certificate.
                Model.BusinessCertificate.Value =
                    Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter
                        .Transform(Model.BusinessCertificate.Value, resp.BusinessCertificate);
                Model.BusinessCertificate.OriginalValue = Model.BusinessCertificate.Value;
            }
            if (resp.User != null)
            {
                Model.User.Value =
                    AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter
                        .Transform(Model.User.Value, resp.User);
                Model.User.OriginalValue = Model.User.Value;
            }
            // Users are copied only when the list is present and non-empty. An empty list leaves
            // the existing UsersList, which then feeds the user dropdown.
            if (resp.UsersList != null && resp.UsersList.Count > 0)
            {
                Model.UsersList.Value =
                    AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter
                        .Transform(Model.UsersList.Value, resp.UsersList);
                Model.UsersList.OriginalValue = Model.UsersList.Value;
            }
            if (resp.Subject != null)
            {
                Model.Subject.Value = resp.Subject;
                Model.Subject.OriginalValue = Model.Subject.Value;
            }
            if (resp.Issuer != null)
            {
                Model.Issuer.Value = resp.Issuer;
                Model.Issuer.OriginalValue = Model.Issuer.Value;
            }
            if (resp.SerialNumber != null)
            {
                Model.SerialNumber.Value = resp.SerialNumber;
                Model.SerialNumber.OriginalValue = Model.SerialNumber.Value;
            }
            if (resp.ValidFrom != null)
            {
                Model.ValidFrom.Value = resp.ValidFrom;
                Model.ValidFrom.OriginalValue = Model.ValidFrom.Value;
            }
            if (resp.ValidTo != null)
            {
                Model.ValidTo.Value = resp.ValidTo;
                Model.ValidTo.OriginalValue = Model.ValidTo.Value;
            }
            if (resp.KeyUsage != null)
            {
                Model.KeyUsage.Value = resp.KeyUsage;
                Model.KeyUsage.OriginalValue = Model.KeyUsage.Value;
            }
			// Runs after every field has been copied, so an override of OnAfterFillModel sees the
			// fully loaded model.
			OnAfterFillModel();
        }

        /// <summary>
        /// Empty by default. InitModelInternal calls it just before sending the request, so an
        /// override can add request fields.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCertificateAssociateModelRequestMessage req)
        {
        }
    }
}
