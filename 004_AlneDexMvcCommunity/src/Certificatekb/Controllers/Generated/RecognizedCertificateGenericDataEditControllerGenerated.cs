/*
 * Backs an edit screen for one recognised certificate's generic data. It supplies the area,
 * controller, view and screen names that the base controller reads, and declares hook points for
 * the action steps. Each Initialize method builds one view element from the model's current
 * certificate the first time it is called. It then links that element to the model node it edits
 * and stores it in ViewData under the element's Id so the view can find it. A model holding a
 * current certificate must be assigned before any field element is initialized, because the
 * elements read it directly.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    #region Namespaces

    using System;
    using System.Collections.Generic;

    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Services.Community.Contracts.Certificatekb;


    using SearchDataContracts = Fenlalio.CommonLibrary.Services.Contracts.Search;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    #endregion

    #region Controller Generated
    /// <summary>
    /// Base for Edit controller.<br />
    /// </summary>
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
    {
        #region Controller Props
        /// <summary>
        /// Names returned by the overriding properties below; the same strings also form the middle
        /// of ScreenCode and of every element resource key.
        /// </summary>
        const string AREA_NAME = "Certificatekb";
        const string CONTROLLER_NAME = "RecognizedCertificateGenericDataEdit";
        const string VIEW_NAME = "RecognizedCertificateGenericDataEdit";
        /// <summary>
        /// These nullable fields and the flag start unset, so null or false can be told apart from
        /// a value that has been chosen.
        /// </summary>
        bool _alreadyInitializedModel = false;
        RecognizedCertificateGenericDataEditPerspectiveEnum? _currentPerspective = null;
        RecognizedCertificateGenericDataEditInitActionEnum? _currentInitAction = null;

        /// <summary>
        /// Release segment of the screen identity; together with AreaName and ViewName it spells
        /// out ScreenCode, "Community" + "Certificatekb" + "RecognizedCertificateGenericDataEdit".
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return RecognizedCertificateGenericDataEditControllerGenerated.AREA_NAME;
            }
        }


        public override string ControllerName
        {
            get
            {
                return RecognizedCertificateGenericDataEditControllerGenerated.CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return RecognizedCertificateGenericDataEditControllerGenerated.VIEW_NAME;
            }
        }

        /// <summary>
        /// This full code is the prefix of each element key below, for example
        /// "Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtName", so renaming it
        /// means renaming those keys as well.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Certificatekb.RecognizedCertificateGenericDataEdit";
            }
        }

        #endregion

        #region Controller Methods
        private string _createRCDREModelKey;
        private long? _updateRecognizedCertificateId;
        /// <summary>
        /// Plain nullable holder with no logic; null means no certificate id has been set.
        /// </summary>
        public long? UpdateRecognizedCertificateId
        {
            get { return _updateRecognizedCertificateId; }
            set { _updateRecognizedCertificateId = value; }
        }
        private string _updateRCDREModelKey;

        #endregion

        #region Controller Actions

        #region « Generated Partial Methods »
        /// <summary>
        /// Hook declarations that a second part of this partial class may implement. If a hook is
        /// left unimplemented, calling it does nothing, so the action flow still works.
        /// </summary>
        partial void OnPrepareModelActionRecognizedCertificateGenericDataEdit();
        partial void OnPrepareViewDataBagActionRecognizedCertificateGenericDataEdit();
        partial void OnSubmitModelActionRecognizedCertificateGenericDataEdit();
        /// <summary>
        /// The ref parameter lets an implementation replace the ActionResult that the calling
        /// action would otherwise return.
        /// </summary>
        partial void OnModelStateIsValidActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnModelStateIsInvalidActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnImportActionRecognizedCertificateGenericDataEdit();
        partial void OnValidateResultOkActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnValidateResultInvalidActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnValidateResultErrorsActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnValidateResultConfirmableActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnCancelActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnNextActionRecognizedCertificateGenericDataEdit(ref ActionResult actionResult);
        partial void OnCallbackActionRecognizedCertificateGenericDataEdit();
        #endregion

        #endregion

        #region Get Available Screens
        /// <summary>
        /// Created on first request and then reused, so entries a caller adds stay for the
        /// controller's lifetime.
        /// </summary>
        List<string> availableScreenCodes;
        /// <summary>
        /// Returns the same list on every call; it stays empty unless a caller fills it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }
        #endregion

        #region View Elements

        #region MainForm

        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Idempotent: only the first call creates the form, so a repeat call keeps the existing
        /// instance and its ViewData entry.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        #endregion

        #region ActionTitle

        protected MVCViewSpan _spnActionTitle;
        public virtual void InitializeActionTitleElement()
        {
            if (_spnActionTitle == null)
            {
                _spnActionTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnActionTitle",
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                // The span text comes from the placeholder lookup for "Title", with the span
                // itself passed in; help text and tooltip come from the matching lookups.
                _spnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _spnActionTitle);
                ViewData["spnActionTitle"] = _spnActionTitle;
            }
        }

        #endregion

        #region Reference

        protected MVCViewTextBox _txtReference;
        /// <summary>
        /// Builds the Reference text box only once. Later changes to the model do not refresh
        /// Value, because Value is a copy taken now, while ValueNode is a lambda read again
        /// whenever it is invoked.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            if (_txtReference == null)
            {
                var requiredString = new StringValueWrapper(@"");
                // The constructor key is the screen code plus the element id; the label below
                // reuses the same key.
                _txtReference = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.Reference,
                    HelpText = requiredString,
                    Title = requiredString,
                    Value = Model.CurrentRecognizedCertificate.Value.Reference,
                    MaxLength = 50,
                };

                var nc = default(MVCViewElementNodeIdentifier);

                // The identifier wraps the model node, and the node's NodeId is then set to that
                // identifier, so each side can reach the other.
                nc = new MVCViewElementNodeIdentifier(
                    ((INode)(Model.CurrentRecognizedCertificate.Value.Reference)))
                {
                    Name = "txtReference"
                };
                ((NodeBase<INode>)(Model.CurrentRecognizedCertificate.Value.Reference)).NodeId = nc;
                // The label element below shares this wrapper instance as its Text, so the node
                // identifier and the visible label hold the same label object.
                nc.Label = new StringValueWrapper("Reference:");
                var elLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtReference")
                {
                    Id = "ReferenceLabel",
                    Controller = this,
                    Text = nc.Label
                };

                _txtReference.AssociatedLabel = elLabel;
                ViewData["txtReference"] = _txtReference;
            }
        }

        #endregion

        #region Name

        protected MVCViewTextBox _txtName;
        /// <summary>
        /// Same pattern as Reference, for Name with a 300-character limit; the current certificate
        /// is again read without a HasValue check, so it must be present.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                var requiredString = new StringValueWrapper(@"");
                _txtName = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.Name,
                    HelpText = requiredString,
                    Title = requiredString,
                    Value = Model.CurrentRecognizedCertificate.Value.Name,
                    MaxLength = 300,
                };

                var nc = default(MVCViewElementNodeIdentifier);

                nc = new MVCViewElementNodeIdentifier(
                    ((INode)(Model.CurrentRecognizedCertificate.Value.Name)))
                {
                    Name = "txtName"
                };
                ((NodeBase<INode>)(Model.CurrentRecognizedCertificate.Value.Name)).NodeId = nc;
                nc.Label = new StringValueWrapper("Name:");
                var elLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = nc.Label
                };

                _txtName.AssociatedLabel = elLabel;
                ViewData["txtName"] = _txtName;
            }
        }

        #endregion

        #region CertificateTypeText

        protected MVCViewLabel _lblCertificateTypeText;
        /// <summary>
        /// Builds a static caption with "Certificate Type:" as its help text, title and text.
        /// </summary>
        public virtual void InitializeCertificateTypeTextElement()
        {
            if (_lblCertificateTypeText == null)
            {
                var requiredString = new StringValueWrapper(@"Certificate Type:");
                _lblCertificateTypeText = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.lblCertificateTypeText")
                {
                    Controller = this,
                    Id = "lblCertificateTypeText",
                    HelpText = requiredString,
                    Title = requiredString,
                    Text = requiredString,
                };

                // The block runs only when the text is a StringFormatValueWrapper; otherwise the
                // cast gives null and no attribute is written.
                var stringFormattedNC = _lblCertificateTypeText.Text as StringFormatValueWrapper;
                if (stringFormattedNC != null)
                {
                    var resourceFormatParams = new List<object>();
                    // Each format value becomes an object with an empty ctx and a valdefault, and
                    // a value without content becomes an empty string. For example, values "A" and
                    // one without content serialize as
                    // [{ctx:"",valdefault:"A"},{ctx:"",valdefault:""}].
                    foreach (var v in stringFormattedNC.Values)
                    {
                        resourceFormatParams.Add(new
                        {
                            ctx = string.Empty,
                            valdefault = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // The JSON list is placed in the data-sentencevalues HTML attribute so
                    // client-side code can read the sentence values.
                    _lblCertificateTypeText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceFormatParams);
                }
                ViewData["lblCertificateTypeText"] = _lblCertificateTypeText;
            }
        }

        #endregion

        #region CertificateType

        protected MVCViewSelect _selCertificateType;
        /// <summary>
        /// Builds the certificate-type drop-down once. Its options come from
        /// Model.CertificateTypeList, and the selected value is bound through ValueNode.
        /// </summary>
        public virtual void InitializeCertificateTypeElement()
        {
            if (_selCertificateType == null)
            {
                var requiredString = new StringValueWrapper(@"");
                _selCertificateType = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateGenericDataEdit.selCertificateType")
                {
                    Controller = this,
                    Id = "selCertificateType",
                    Name = "selCertificateType",
                    ValueNode = () => Model.CurrentRecognizedCertificate.Value.CertificateType,
                    HelpText = requiredString,
                    Title = requiredString,
                    LoadMSDropdownScript = false,
                };
                _selCertificateType.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;


                // Called once per item of Model.CertificateTypeList. Each option shows the enum
                // name and posts its integer value; for a member named X whose underlying value is
                // 2, the option reads "X", submits "2" and uses resource key
                // "Community.Certificatekb.CertificateType.X".
                _selCertificateType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Models.CertificateTypeValueNode, CertificateTypeDataContract?>(Model.CertificateTypeList, (Models.CertificateTypeValueNode itemCertificateType) =>
                {
                    return new MVCViewOption("Community.Certificatekb.CertificateType." + itemCertificateType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemCertificateType.Value.ToString()),
                        Value = new StringValueWrapper(
                          ((int)itemCertificateType.Value.Value).ToString()),
                        Selected = Model.CurrentRecognizedCertificate.Value.CertificateType.HasValue
                          && Model.CurrentRecognizedCertificate.Value.CertificateType.Value.Equals(itemCertificateType.Value)
                    };
                });

                // Records the enum's screen code once; AddIfNew skips it if it is already present.
                IncludedScreenCodes.AddIfNew("Community.Certificatekb.CertificateType");
                var nc = default(MVCViewElementNodeIdentifier);
                // The node link is made only when a current certificate exists, its
                // CertificateType node is not null and that node is enabled. Otherwise nc stays
                // default and the node's NodeId is left untouched.
                if (Model.CurrentRecognizedCertificate.HasValue
                  && Model.CurrentRecognizedCertificate.Value.CertificateType != null
                  && Model.CurrentRecognizedCertificate.Value.CertificateType.IsEnabled)
                {
                    nc = new MVCViewElementNodeIdentifier(
                        ((INode)(Model.CurrentRecognizedCertificate.Value.CertificateType)))
                    {
                        Name = "selCertificateType"
                    };
                    ((NodeBase<INode>)(Model.CurrentRecognizedCertificate.Value.CertificateType)).NodeId = nc;
                }
                // Stored in ViewData in every case, even when the node link above was skipped.
                ViewData["selCertificateType"] = _selCertificateType;
            }
        }

        #endregion

        #region Other Elements

        /// <summary>
        /// These element fields have no initializer methods alongside them, so each stays null
        /// until other code assigns it.
        /// </summary>
        protected MVCViewTextBox _txtOCSPLocation;
        protected MVCViewTextBox _txtCRLAddress;
        protected MVCViewGrid _grdDrivers;
        protected MVCViewButton _btnAddDriverButton;
        protected MVCViewButton _btnRemoveDriverButton;
        protected MVCViewGrid _grdIssuers;
        protected MVCViewButton _btnAddIssuerButton;
        protected MVCViewButton _btnRemoveIssuerButton;
        protected MVCViewCheckBox _chkSecureEmail;
        protected MVCViewCheckBox _chkClientAuthentication;
        protected MVCViewCheckBox _chkServerAuthentication;
        protected MVCViewCheckBox _chkCodeSigning;
        protected MVCViewCheckBox _chkCertificateSigning;
        protected MVCViewCheckBox _chkOffLineCRLSigning;
        protected MVCViewCheckBox _chkCRLSigning;
        protected MVCViewCheckBox _chkDigitalSignature;
        protected MVCViewCheckBox _chkKeyAgreement;
        protected MVCViewCheckBox _chkNonRepudiation;
        protected MVCViewCheckBox _chkDocumentSigning;
        protected MVCViewCheckBox _chkKeyEncipherment;
        protected MVCViewRadioButtonGroup _rdbgRegisterCompany;
        protected MVCViewRadioButtonGroup _rdbgRegisterUser;
        protected MVCViewRadioButtonGroup _rdbgAuthenticateUser;
        protected MVCViewRadioButtonGroup _rdbgSignDocuments;
        protected MVCViewRadioButtonGroup _rdbgSignDocumentsWithRepresentation;
        protected MVCViewRadioButtonGroup _rdbgDataEncryption;
        protected MVCViewImage _imgActionsScopeIcon;
        protected MVCViewLabel _lblActionsScopeText;
        protected MVCViewAddRemoveList _arlMarkets;
        protected MVCViewAddRemoveList _arlPortals;
        protected MVCViewButton _btnImportButton;
        protected MVCViewButton _btnNextButton;
        protected MVCViewButton _btnCancelButton;
        protected MVCViewButton _btnTopImportButton;
        protected MVCViewButton _btnTopNextButton;
        protected MVCViewLink _lnkBack;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

        #endregion

        #endregion
    }
    #endregion
}
