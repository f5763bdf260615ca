/*
 * Builds the read-only detail screen for one credit pack, shown through the abstract controller
 * base declared here. Index stores the requested id and, when model storage is on, builds a fresh
 * model and runs the setup hooks. It then checks credits and a before-action hook, and
 * IndexInternal loads the model and builds the view elements. InitModelInternal calls the credits
 * service, and FillModel copies the pack and its lists into the model. Each Initialize*Element
 * method creates its element once, guarded by its null field, reads Model.CreditPackToDisplay and
 * publishes the element in ViewData under its id, so the model must be filled before
 * InitializeElements runs. Delete goes through the same credit and hook gate and re-renders the
 * same view.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using AlneDex.Mvc.Community.Credits.Controllers;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Mapping;
    using Fenlalio.CommonLibrary.MetaModels.BO;
    using Fenlalio.CommonLibrary.MvcBase.Attributes.MVCControllerAttributes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes.MVCModelAttributes;
    using Fenlalio.CommonLibrary.MvcLib.Attributes.MVCViewAttributes;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Search;
    using Fenlalio.CommonLibrary.MvcLib.Storage;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Workflow;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Receiver;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    
    #region Controller

    /// <summary>
    /// Declared abstract, so a derived controller is the class actually instantiated; nearly every
    /// step below is virtual so that class can replace single elements, the model fill or the
    /// request message without touching the rest.
    /// </summary>
    public abstract class CreditPackDisplayControllerGenerated : CommunityControllerBase<CreditPackDisplayModel>
    {
        #region Constants
        
        /// <summary>
        /// Shared by AreaName and by the redirect and call triggers below, so the back link, edit,
        /// duplicate and delete actions all resolve inside this same area.
        /// </summary>
        private const string AREA_NAME = "Credits";
        /// <summary>
        /// Returned by ControllerName and also used as the target controller of the Delete button's
        /// call trigger, so the delete request comes back to this controller.
        /// </summary>
        private const string CONTROLLER_NAME = "CreditPackDisplay";
        /// <summary>
        /// Returned by ViewName; Index, Delete and both failure paths all render the view under
        /// this name.
        /// </summary>
        private const string VIEW_NAME = "CreditPackDisplay";

        #endregion

        #region Variables

        /// <summary>
        /// Perspective handed to the model when it is built. Index replaces a null value with
        /// Default, while CreateModel passes it on as it is, null included.
        /// </summary>
        private CreditPackDisplayPerspectiveEnum? _currentPerspective = null;

        #region Form Element

        /// <summary>
        /// Built by InitializeMainFormElement and published in ViewData as "frmMainForm";
        /// CleanElements resets it together with the other elements.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;

        #endregion

        #region Elements

        /// <summary>
        /// Every element field starts null and stays null until its Initialize method builds it.
        /// The null check in that method makes a repeated InitializeElements call reuse the
        /// existing instance instead of building and publishing it again.
        /// </summary>
        protected MVCViewSpan _spnPageTitle = null;

        protected MVCViewLink _lnkBackToManagement = null;

        protected MVCViewButton _btnTopCopyButton = null;

        protected MVCViewTextBox _txtName = null;

        protected MVCViewTextArea _txaDescription = null;

        /// <summary>
        /// One of three numeric boxes (credits, price, days); all three use an integer-only mask
        /// and take their min and max from the bound model node when the node has them.
        /// </summary>
        protected MvcViewNumericBox _nbxNumberCredits = null;

        protected MVCViewTextBox _txtCreditType = null;

        protected MVCViewSelect _selCurrencyType = null;

        protected MvcViewNumericBox _nbxPrice = null;

        /// <summary>
        /// Start and end date boxes share one pattern: a working-hours flag is worked out once when
        /// the box is built and then fixed in a BooleanValueWrapper.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbStartDate = null;

        protected MVCViewDateTimeBox _dtmbEndDate = null;

        protected MvcViewNumericBox _nbxNumberDays = null;

        protected MVCViewTextBox _txtExpirationPeriod = null;

        protected MVCViewButton _btnDelete = null;

        protected MVCViewButton _btnEdit = null;

        protected MVCViewButton _btnCancel = null;

        protected MVCViewButton _btnCopy = null;

        protected MVCViewSpan _spnScreenNumber = null;

        protected MVCViewLink _lnkHelp = null;

        #endregion

        #endregion        
    
        #region Properties

        #region Overriden Properties

        /// <summary>
        /// Gets the name of the release to which the contents of the controller belong to
        /// </summary>
        /// <value>
        /// The name of the release.
        /// </value>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }

        }

        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code.
        /// </summary>
        /// <value>
        /// The screen code.
        /// </value>
        public override string ScreenCode
        {
            get
            {
                // Besides naming the screen, this code is the prefix of the credit action codes
                // sent to CreditViewAction; for Index that gives
                // "Community.Credits.CreditPackDisplay.CreditPackDisplay.Index".
                return "Community.Credits.CreditPackDisplay";
            }
        }
        #endregion        

        #region Other Properties

        /// <summary>
        /// Index writes the objectId route value here before any other step, so the value is
        /// already in place when the model hooks and IndexInternal run.
        /// </summary>
        private long? _indexObjectId;
        public long? IndexObjectId
        {
            get
            {
                return _indexObjectId;
            }
            set
            {
                _indexObjectId = value;
            }
        }

        #endregion

        #endregion        

        #region Overriden Methods

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and kept for the life of the
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets the screen codes that can form the navigator bread crumb for this screen.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned afterwards,
            // so anything a caller adds shows up in later calls; nothing here adds to it, so it
            // starts out empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Builds the main form with no sentence code and publishes it in ViewData; the form's id
        /// "frmMainForm" is the key other code uses to find it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                ViewData["frmMainForm"] = this._frmMainForm;
                // Gives the form an Enter-key trigger and passes it the id that GetId returns for
                // "selCurrencyType", the currency select built later by
                // InitializeCurrencyTypeElement.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("selCurrencyType")));
            }
        }

        /// <summary>
        /// Builds the page title span; the same fixed wrapper supplies its help text, tooltip and
        /// visible text, so all three show the same words.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                StringValueWrapper pageTitleText = new StringValueWrapper(@"Credit Pack Detail");
                _spnPageTitle = new MVCViewSpan("Community.Credits.CreditPackDisplay.spnPageTitle")
                {
                    Controller = this,
                    Id = "spnPageTitle",
                    HelpText = pageTitleText,
                    Title = pageTitleText,
                    Text = pageTitleText,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns each
                // format value into an entry with an empty Identity, using an empty string for a
                // value that has none. For example, values "5" and an empty value give
                // [{Identity:"",Value:"5"},{Identity:"",Value:""}], which is stored in the
                // data-sentencevalues attribute. The same block recurs for every link and button
                // below.
                if (_spnPageTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }

        /// <summary>
        /// Builds the link back to the management list. Its OpenInNewWindow delegate always returns
        /// false, so the link is rendered to open in the same window.
        /// </summary>
        public virtual void InitializeBackToManagementElement()
        {
            if (_lnkBackToManagement == null)
            {
                StringValueWrapper linkText = new StringValueWrapper(@"Go To Management");
                _lnkBackToManagement = new MVCViewLink("Community.Credits.CreditPackDisplay.lnkBackToManagement")
                {
                    Controller = this,
                    Id = "lnkBackToManagement",
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        bool toReturn = false;
                        return toReturn;
                    })
                };
                if (_lnkBackToManagement.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _lnkBackToManagement.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to CreditPackManagement/Index inside this controller's area;
                // no arguments are passed, so the list opens without a selected pack.
                _lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackManagement",
                    ActionName = "Index"
                });
                ViewData["lnkBackToManagement"] = _lnkBackToManagement;
                // Passes the action code the link leads to, "CreditPackManagement.Index", to
                // GetServiceActionConfiguration along with the link. Every redirecting element
                // below pairs its target in the same way.
                GetServiceActionConfiguration(new List<string>(new[] {
                    "CreditPackManagement.Index",
                }), _lnkBackToManagement);
            }
        }

        /// <summary>
        /// Builds the top Duplicate button. It carries the extra CSS classes "btn btn-sm btn-main",
        /// which the lower Duplicate button (btnCopy) does not have.
        /// </summary>
        public virtual void InitializeTopCopyButtonElement()
        {
            if (_btnTopCopyButton == null)
            {
                StringValueWrapper buttonText = new StringValueWrapper(@"Duplicate");
                _btnTopCopyButton = new MVCViewButton("Community.Credits.CreditPackDisplay.btnTopCopyButton")
                {
                    Controller = this,
                    Id = "btnTopCopyButton",
                    CssClass = @"btn btn-sm btn-main",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText,
                };
                if (_btnTopCopyButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _btnTopCopyButton.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnTopCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Redirects to CreditPackEdit/Create with an objectId argument. The Id is read
                // from Model.CreditPackToDisplay.Value now, while the button is being built, so
                // the model must already hold the loaded pack.
                _btnTopCopyButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "objectId", Value = Model.CreditPackToDisplay.Value.Id
                    }
                    )
                });
                ViewData["btnTopCopyButton"] = _btnTopCopyButton;
                GetServiceActionConfiguration(new List<string>(new[] {
                    "CreditPackEdit.Create",
                }), _btnTopCopyButton);
            }
        }

        /// <summary>
        /// Builds the pack name text box. ValueNode is a lambda that reads the model node each time
        /// it is called, while Value holds the node as it is at build time; MaxLength caps the
        /// input at 70 characters.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._txtName = new MVCViewTextBox("Community.Credits.CreditPackDisplay.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.CreditPackToDisplay.Value.Name,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    Value = Model.CreditPackToDisplay.Value.Name,
                    MaxLength = 70
                };
                // Wraps the Name node in an identifier named "txtName" and stores it back on the
                // node's NodeId, so the model node and the element share the same name from then
                // on.
                MVCViewElementNodeIdentifier txtName = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.Name);
                txtName.Name = "txtName";
                Model.CreditPackToDisplay.Value.Name.NodeId = txtName;

                // The label text is stored on the identifier, and the label element reuses that
                // same wrapper as its Text, so both show the same value.
                txtName.Label = new StringValueWrapper(@"Pack Name:");
                MVCViewLabel lblNameLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = txtName.Label
                };
                _txtName.AssociatedLabel = lblNameLabel;
                ViewData["txtName"] = this._txtName;
            }
        }

        /// <summary>
        /// Builds the description text area in the same way as the name box, bound to Description
        /// and capped at 300 characters.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txaDescription == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._txaDescription = new MVCViewTextArea("Community.Credits.CreditPackDisplay.txaDescription")
                {
                    Controller = this,
                    Id = "txaDescription",
                    Name = "txaDescription",
                    ValueNode = () => Model.CreditPackToDisplay.Value.Description,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    Value = Model.CreditPackToDisplay.Value.Description,
                    MaxLength = 300
                };
                MVCViewElementNodeIdentifier txaDescription = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.Description);
                txaDescription.Name = "txaDescription";
                Model.CreditPackToDisplay.Value.Description.NodeId = txaDescription;

                txaDescription.Label = new StringValueWrapper(@"Pack Description:");
                MVCViewLabel lblDescriptionLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.txaDescription")
                {
                    Id = "DescriptionLabel",
                    Controller = this,
                    Text = txaDescription.Label
                };
                _txaDescription.AssociatedLabel = lblDescriptionLabel;
                ViewData["txaDescription"] = this._txaDescription;
            }
        }

        /// <summary>
        /// Builds the credits-count numeric box, bound to Credits with an integer-only mask.
        /// </summary>
        public virtual void InitializeNumberCreditsElement()
        {
            if (_nbxNumberCredits == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._nbxNumberCredits = new MvcViewNumericBox("Community.Credits.CreditPackDisplay.nbxNumberCredits")
                {
                    Controller = this,
                    Id = "nbxNumberCredits",
                    Name = "nbxNumberCredits",
                    ValueNode = () => Model.CreditPackToDisplay.Value.Credits,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    MaskType = NumberDataMask.IntegerOnly,
                    Value = Model.CreditPackToDisplay.Value.Credits,
                };
                // Min and max are copied only when the Credits node exists and its bound holds a
                // value; otherwise the box keeps its own defaults. For example, a node with
                // MinValue 1 and no MaxValue gives the box a minimum of 1 and leaves its maximum
                // unchanged.
                if (( Model.CreditPackToDisplay.Value.Credits != null) && ( Model.CreditPackToDisplay.Value.Credits.MinValue != null) && (Model.CreditPackToDisplay.Value.Credits.MinValue.HasValue))
                {
                    _nbxNumberCredits.MinValue = Model.CreditPackToDisplay.Value.Credits.MinValue;
                }
                if (( Model.CreditPackToDisplay.Value.Credits != null) && ( Model.CreditPackToDisplay.Value.Credits.MaxValue != null) && (Model.CreditPackToDisplay.Value.Credits.MaxValue.HasValue))
                {
                    _nbxNumberCredits.MaxValue = Model.CreditPackToDisplay.Value.Credits.MaxValue;
                }
                MVCViewElementNodeIdentifier nbxNumberCredits = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.Credits);
                nbxNumberCredits.Name = "nbxNumberCredits";
                Model.CreditPackToDisplay.Value.Credits.NodeId = nbxNumberCredits;

                // Unlike the text fields, no label text is assigned to the identifier here, so the
                // label shows whatever nbxNumberCredits.Label already holds.
                MVCViewLabel lblNumberCreditsLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.nbxNumberCredits")
                {
                    Id = "NumberCreditsLabel",
                    Controller = this,
                    Text = nbxNumberCredits.Label
                };
                _nbxNumberCredits.AssociatedLabel = lblNumberCreditsLabel;
                ViewData["nbxNumberCredits"] = this._nbxNumberCredits;
            }
        }

        /// <summary>
        /// Builds a plain text box for the pack's Type node; unlike the name and description boxes,
        /// it sets no MaxLength.
        /// </summary>
        public virtual void InitializeCreditTypeElement()
        {
            if (_txtCreditType == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._txtCreditType = new MVCViewTextBox("Community.Credits.CreditPackDisplay.txtCreditType")
                {
                    Controller = this,
                    Id = "txtCreditType",
                    Name = "txtCreditType",
                    ValueNode = () => Model.CreditPackToDisplay.Value.Type,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    Value = Model.CreditPackToDisplay.Value.Type,
                };
                MVCViewElementNodeIdentifier txtCreditType = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.Type);
                txtCreditType.Name = "txtCreditType";
                Model.CreditPackToDisplay.Value.Type.NodeId = txtCreditType;

                txtCreditType.Label = new StringValueWrapper(@"Credits Type:");
                MVCViewLabel lblCreditTypeLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.txtCreditType")
                {
                    Id = "CreditTypeLabel",
                    Controller = this,
                    Text = txtCreditType.Label
                };
                _txtCreditType.AssociatedLabel = lblCreditTypeLabel;
                ViewData["txtCreditType"] = this._txtCreditType;
            }
        }

        /// <summary>
        /// Builds the currency select bound to CurrencyCode. LoadMSDropdownScript is turned off and
        /// the list opens downward.
        /// </summary>
        public virtual void InitializeCurrencyTypeElement()
        {
            if (_selCurrencyType == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._selCurrencyType = new MVCViewSelect("Community.Credits.CreditPackDisplay.selCurrencyType")
                {
                    Controller = this,
                    Id = "selCurrencyType",
                    Name = "selCurrencyType",
                    ValueNode = () => Model.CreditPackToDisplay.Value.CurrencyCode,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.downward,
                };

                // The options come from the model's currency reference list, read once here when
                // the select is built.
                CurrencyRefDataModelValueNodeCollectionValueNode selCurrencyTypeCurrenciesRefDataList = Model.GetCurrenciesRefDataList();
                // The item creator builds one option per currency, with the description as its
                // text and the code as its value. An option is selected only when the pack's
                // CurrencyCode has a value equal to that item's code. For example, with the pack
                // code "EUR" and items EUR and USD, only EUR is selected; with no code set, no
                // option is selected.
                _selCurrencyType.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(selCurrencyTypeCurrenciesRefDataList, new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>((CurrencyRefDataModelValueNode item) =>
                {
                    return new MVCViewOption(null)
                    {
                        Text = new StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = (Model.CreditPackToDisplay.Value.CurrencyCode.HasValue ? (Model.CreditPackToDisplay.Value.CurrencyCode.Value.Equals(item.Value.Code.Value)) : false)
                    };
                }));

                MVCViewElementNodeIdentifier selCurrencyType = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.CurrencyCode);
                selCurrencyType.Name = "selCurrencyType";
                Model.CreditPackToDisplay.Value.CurrencyCode.NodeId = selCurrencyType;

                // The label text has no trailing colon, unlike the other field labels on this
                // screen.
                selCurrencyType.Label = new StringValueWrapper(@"Currency Type");
                MVCViewLabel lblCurrencyTypeLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.selCurrencyType")
                {
                    Id = "CurrencyTypeLabel",
                    Controller = this,
                    Text = selCurrencyType.Label
                };
                _selCurrencyType.AssociatedLabel = lblCurrencyTypeLabel;
                ViewData["selCurrencyType"] = this._selCurrencyType;
            }
        }

        /// <summary>
        /// Builds the price box, bound to CurrencyValue. It uses the integer-only mask like the
        /// other numeric boxes, so the mask allows no decimals.
        /// </summary>
        public virtual void InitializePriceElement()
        {
            if (_nbxPrice == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._nbxPrice = new MvcViewNumericBox("Community.Credits.CreditPackDisplay.nbxPrice")
                {
                    Controller = this,
                    Id = "nbxPrice",
                    Name = "nbxPrice",
                    ValueNode = () => Model.CreditPackToDisplay.Value.CurrencyValue,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    MaskType = NumberDataMask.IntegerOnly,
                    Value = Model.CreditPackToDisplay.Value.CurrencyValue,
                };
                // Same guarded copy of the min and max bounds as for credits, but read from the
                // CurrencyValue node.
                if (( Model.CreditPackToDisplay.Value.CurrencyValue != null) && ( Model.CreditPackToDisplay.Value.CurrencyValue.MinValue != null) && (Model.CreditPackToDisplay.Value.CurrencyValue.MinValue.HasValue))
                {
                    _nbxPrice.MinValue = Model.CreditPackToDisplay.Value.CurrencyValue.MinValue;
                }
                if (( Model.CreditPackToDisplay.Value.CurrencyValue != null) && ( Model.CreditPackToDisplay.Value.CurrencyValue.MaxValue != null) && (Model.CreditPackToDisplay.Value.CurrencyValue.MaxValue.HasValue))
                {
                    _nbxPrice.MaxValue = Model.CreditPackToDisplay.Value.CurrencyValue.MaxValue;
                }
                MVCViewElementNodeIdentifier nbxPrice = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.CurrencyValue);
                nbxPrice.Name = "nbxPrice";
                Model.CreditPackToDisplay.Value.CurrencyValue.NodeId = nbxPrice;

                MVCViewLabel lblPriceLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.nbxPrice")
                {
                    Id = "PriceLabel",
                    Controller = this,
                    Text = nbxPrice.Label
                };
                _nbxPrice.AssociatedLabel = lblPriceLabel;
                ViewData["nbxPrice"] = this._nbxPrice;
            }
        }

        /// <summary>
        /// Builds the start date box. Here the help text and tooltip both read "Start Date:", while
        /// the other inputs leave them empty.
        /// </summary>
        public virtual void InitializeStartDateElement()
        {
            if (_dtmbStartDate == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"Start Date:");
                this._dtmbStartDate = new MVCViewDateTimeBox("Community.Credits.CreditPackDisplay.dtmbStartDate")
                {
                    Controller = this,
                    Id = "dtmbStartDate",
                    Name = "dtmbStartDate",
                    ValueNode = () => Model.CreditPackToDisplay.Value.StartDate,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    Value = Model.CreditPackToDisplay.Value.StartDate,
                };
                // Calls ValidateWorkingHours once, with the box and the model path key
                // "Model_CreditPackToDisplay_StartDate", and fixes the result in a
                // BooleanValueWrapper; a later change to that check has no effect on a box that is
                // already built.
                this._dtmbStartDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbStartDate, "Model_CreditPackToDisplay_StartDate"));
                MVCViewElementNodeIdentifier dtmbStartDate = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.StartDate);
                dtmbStartDate.Name = "dtmbStartDate";
                Model.CreditPackToDisplay.Value.StartDate.NodeId = dtmbStartDate;

                dtmbStartDate.Label = new StringValueWrapper(@"Start Date:");
                MVCViewLabel lblStartDateLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.dtmbStartDate")
                {
                    Id = "StartDateLabel",
                    Controller = this,
                    Text = dtmbStartDate.Label
                };
                _dtmbStartDate.AssociatedLabel = lblStartDateLabel;
                ViewData["dtmbStartDate"] = this._dtmbStartDate;
            }
        }

        /// <summary>
        /// Builds the end date box as a mirror of the start date box: the same text for help,
        /// tooltip and label pattern, bound to EndDate.
        /// </summary>
        public virtual void InitializeEndDateElement()
        {
            if (_dtmbEndDate == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"End Date:");
                this._dtmbEndDate = new MVCViewDateTimeBox("Community.Credits.CreditPackDisplay.dtmbEndDate")
                {
                    Controller = this,
                    Id = "dtmbEndDate",
                    Name = "dtmbEndDate",
                    ValueNode = () => Model.CreditPackToDisplay.Value.EndDate,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    Value = Model.CreditPackToDisplay.Value.EndDate,
                };
                // Same one-time working-hours flag as the start date, keyed
                // "Model_CreditPackToDisplay_EndDate".
                this._dtmbEndDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbEndDate, "Model_CreditPackToDisplay_EndDate"));
                MVCViewElementNodeIdentifier dtmbEndDate = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.EndDate);
                dtmbEndDate.Name = "dtmbEndDate";
                Model.CreditPackToDisplay.Value.EndDate.NodeId = dtmbEndDate;

                dtmbEndDate.Label = new StringValueWrapper(@"End Date:");
                MVCViewLabel lblEndDateLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.dtmbEndDate")
                {
                    Id = "EndDateLabel",
                    Controller = this,
                    Text = dtmbEndDate.Label
                };
                _dtmbEndDate.AssociatedLabel = lblEndDateLabel;
                ViewData["dtmbEndDate"] = this._dtmbEndDate;
            }
        }

        /// <summary>
        /// Builds the days numeric box, bound to Days, with the integer-only mask and the guarded
        /// min and max copy used by the other numeric boxes.
        /// </summary>
        public virtual void InitializeNumberDaysElement()
        {
            if (_nbxNumberDays == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._nbxNumberDays = new MvcViewNumericBox("Community.Credits.CreditPackDisplay.nbxNumberDays")
                {
                    Controller = this,
                    Id = "nbxNumberDays",
                    Name = "nbxNumberDays",
                    ValueNode = () => Model.CreditPackToDisplay.Value.Days,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    MaskType = NumberDataMask.IntegerOnly,
                    Value = Model.CreditPackToDisplay.Value.Days,
                };
                if (( Model.CreditPackToDisplay.Value.Days != null) && ( Model.CreditPackToDisplay.Value.Days.MinValue != null) && (Model.CreditPackToDisplay.Value.Days.MinValue.HasValue))
                {
                    _nbxNumberDays.MinValue = Model.CreditPackToDisplay.Value.Days.MinValue;
                }
                if (( Model.CreditPackToDisplay.Value.Days != null) && ( Model.CreditPackToDisplay.Value.Days.MaxValue != null) && (Model.CreditPackToDisplay.Value.Days.MaxValue.HasValue))
                {
                    _nbxNumberDays.MaxValue = Model.CreditPackToDisplay.Value.Days.MaxValue;
                }
                MVCViewElementNodeIdentifier nbxNumberDays = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.Days);
                nbxNumberDays.Name = "nbxNumberDays";
                Model.CreditPackToDisplay.Value.Days.NodeId = nbxNumberDays;

                // As for credits and price, the label takes the identifier's Label, which is not
                // assigned here.
                MVCViewLabel lblNumberDaysLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.nbxNumberDays")
                {
                    Id = "NumberDaysLabel",
                    Controller = this,
                    Text = nbxNumberDays.Label
                };
                _nbxNumberDays.AssociatedLabel = lblNumberDaysLabel;
                ViewData["nbxNumberDays"] = this._nbxNumberDays;
            }
        }

        /// <summary>
        /// Builds a text box for ExpirationPeriod; it uses the same binding, node identifier and
        /// label steps as the credit type box.
        /// </summary>
        public virtual void InitializeExpirationPeriodElement()
        {
            if (_txtExpirationPeriod == null)
            {
                StringValueWrapper inputHelpDefaultValue = new StringValueWrapper(@"");
                this._txtExpirationPeriod = new MVCViewTextBox("Community.Credits.CreditPackDisplay.txtExpirationPeriod")
                {
                    Controller = this,
                    Id = "txtExpirationPeriod",
                    Name = "txtExpirationPeriod",
                    ValueNode = () => Model.CreditPackToDisplay.Value.ExpirationPeriod,
                    HelpText = inputHelpDefaultValue,
                    Title = inputHelpDefaultValue,
                    Value = Model.CreditPackToDisplay.Value.ExpirationPeriod,
                };
                MVCViewElementNodeIdentifier txtExpirationPeriod = new MVCViewElementNodeIdentifier(Model.CreditPackToDisplay.Value.ExpirationPeriod);
                txtExpirationPeriod.Name = "txtExpirationPeriod";
                Model.CreditPackToDisplay.Value.ExpirationPeriod.NodeId = txtExpirationPeriod;

                txtExpirationPeriod.Label = new StringValueWrapper(@"Expiration Period:");
                MVCViewLabel lblExpirationPeriodLabel = new MVCViewLabel("Community.Credits.CreditPackDisplay.txtExpirationPeriod")
                {
                    Id = "ExpirationPeriodLabel",
                    Controller = this,
                    Text = txtExpirationPeriod.Label
                };
                _txtExpirationPeriod.AssociatedLabel = lblExpirationPeriodLabel;
                ViewData["txtExpirationPeriod"] = this._txtExpirationPeriod;
            }
        }

        /// <summary>
        /// Builds the Delete button. Unlike the other buttons it does not redirect: it calls an
        /// action on this controller.
        /// </summary>
        public virtual void InitializeDeleteElement()
        {
            if (_btnDelete == null)
            {
                StringValueWrapper buttonText = new StringValueWrapper(@"Delete");
                this._btnDelete = new MVCViewButton("Community.Credits.CreditPackDisplay.btnDelete")
                {
                    Controller = this,
                    Id = "btnDelete",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText,
                };
                if (_btnDelete.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _btnDelete.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Takes the button's OnClick collection into a local, and the block that follows
                // adds the delete trigger to it.
                MVCViewElementTriggerCollection _btnDeleteOnClickTrigger = _btnDelete.OnClick;
                {
                    // The trigger targets this controller's Delete action with a GET. UseAjax is
                    // false and the form is blocked while the call runs. The confirmation message
                    // is looked up by its own screen code in the message scope and falls back to
                    // the fixed default text.
                    MVCViewElementCallActionTrigger customTrigger = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = CreditPackDisplayControllerGenerated.CONTROLLER_NAME,
                        ActionName = "Delete",
                        UseAjax = false,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        ConfirmationMessage = new TranslatorValueWrapper(){ScreenCode = "Community.Credits.CreditPackDisplay.confMsg_Delete", ScopeCode= Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message, DefaultValue = new StringValueWrapper(@"You are about to eliminate a created Business Operation. Do you confirm?")},
                    };
                    _btnDeleteOnClickTrigger.Add(customTrigger);
                }
                ViewData["btnDelete"] = _btnDelete;
                // Pairs the button with "CreditPackDisplay.Delete", the same code the Delete
                // action checks for credits.
                GetServiceActionConfiguration(new List<string>(new[] {
                    "CreditPackDisplay.Delete",
                }), _btnDelete); 
            }
        }

        /// <summary>
        /// Builds the Edit button; clicking it redirects to CreditPackEdit/Update with the pack Id
        /// read at build time, so the model must already hold the pack.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if (_btnEdit == null)
            {
                StringValueWrapper buttonText = new StringValueWrapper(@"Edit");
                this._btnEdit = new MVCViewButton("Community.Credits.CreditPackDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText,
                };
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "objectId", Value = Model.CreditPackToDisplay.Value.Id
                    }
                    )
                });
                ViewData["btnEdit"] = _btnEdit;
                GetServiceActionConfiguration(new List<string>(new[] {
                    "CreditPackEdit.Update",
                }), _btnEdit);
            }
        }

        /// <summary>
        /// Builds the Cancel button. Its click only calls the client-side function historyGoBack,
        /// and unlike the other buttons it gets no GetServiceActionConfiguration call.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                StringValueWrapper buttonText = new StringValueWrapper(@"Cancel");
                this._btnCancel = new MVCViewButton("Community.Credits.CreditPackDisplay.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText,
                };
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack",
                });
                ViewData["btnCancel"] = _btnCancel;
            }
        }

        /// <summary>
        /// Builds the lower Duplicate button. It has the same target and argument as
        /// btnTopCopyButton (CreditPackEdit/Create with objectId) but no extra CSS classes.
        /// </summary>
        public virtual void InitializeCopyElement()
        {
            if (_btnCopy == null)
            {
                StringValueWrapper buttonText = new StringValueWrapper(@"Duplicate");
                this._btnCopy = new MVCViewButton("Community.Credits.CreditPackDisplay.btnCopy")
                {
                    Controller = this,
                    Id = "btnCopy",
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText,
                };
                if (_btnCopy.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _btnCopy.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnCopy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnCopy.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "objectId", Value = Model.CreditPackToDisplay.Value.Id
                    }
                    )
                });
                ViewData["btnCopy"] = _btnCopy;
                GetServiceActionConfiguration(new List<string>(new[] {
                    "CreditPackEdit.Create",
                }), _btnCopy);
            }
        }

        /// <summary>
        /// Builds the screen number span with no sentence code of its own. Its help text, tooltip
        /// and text all come from the perspective placeholder methods under the key "ScreenNumber",
        /// so in any perspective other than Default all three are null.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                this._spnScreenNumber = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
                };
                // In the Default perspective this sets the text to "TBD" and gives the span the
                // sentence code "Community.Credits.CreditPackDisplay.Default_ScreenNumber".
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = this._spnScreenNumber;
            }
        }

        /// <summary>
        /// Builds the help link; its OpenInNewWindow delegate always returns false, as on the back
        /// link.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                StringValueWrapper linkText = new StringValueWrapper(@"Help");
                this._lnkHelp = new MVCViewLink("Community.Credits.CreditPackDisplay.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        bool toReturn = false;
                        return toReturn;
                    })
                };
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var item in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new { Identity = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the other links, this one redirects outside the Credits area, to
                // Common/Help/Index.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });
                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration(new List<string>(new[] {
                    "Help" + ".Index",
                }), _lnkHelp);
            }
        }

        /// <summary>
        /// Initializes the elements. Invoque child method for each element.
        /// </summary>
        public override void InitializeElements()
        {
            // Runs the base elements first, then the form, screen number and help elements, then
            // the screen's fields and buttons in page order. OnAfterInitializeElements runs last,
            // so by then every element field here is set and published in ViewData.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializePageTitleElement();
            InitializeBackToManagementElement();
            InitializeTopCopyButtonElement();
            InitializeNameElement();
            InitializeDescriptionElement();
            InitializeNumberCreditsElement();
            InitializeCreditTypeElement();
            InitializeCurrencyTypeElement();
            InitializePriceElement();
            InitializeStartDateElement();
            InitializeEndDateElement();
            InitializeNumberDaysElement();
            InitializeExpirationPeriodElement();
            InitializeDeleteElement();
            InitializeEditElement();
            InitializeCancelElement();
            InitializeCopyElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Uses a nested switch on the model's perspective and the key. Only Default with
        /// "ScreenNumber" gives a value: "TBD", plus the sentence code on the element if one was
        /// passed. Any other pair returns null and leaves the element as it is. For example,
        /// ("ScreenNumber", null) in Default returns "TBD" and sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> toReturn = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective) {
                case CreditPackDisplayPerspectiveEnum.Default:
                    switch (key) {
                        case "ScreenNumber":
                            toReturn = new StringValueWrapper("TBD");
                            if (element != null) {
                                element.SetSentenceCode("Community.Credits.CreditPackDisplay.Default_ScreenNumber");
                            }
                            break;
                    }
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// Same switch as the placeholder value, but for help text: Default with "ScreenNumber"
        /// gives an empty-string wrapper and every other pair gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> toReturn = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective) {
                case CreditPackDisplayPerspectiveEnum.Default:
                    switch (key) {
                        case "ScreenNumber":
                            toReturn = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// Tooltip counterpart of the help text method: Default with "ScreenNumber" returns an
        /// empty-string wrapper, anything else null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toReturn = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective) {
                case CreditPackDisplayPerspectiveEnum.Default:
                    switch (key) {
                        case "ScreenNumber":
                            toReturn = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// Resets all twenty element fields to null, so the next InitializeElements call builds
        /// every element again and reads the current model. ViewData is not touched, so earlier
        /// entries stay until they are republished.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnPageTitle = null;
            _lnkBackToManagement = null;
            _btnTopCopyButton = null;
            _txtName = null;
            _txaDescription = null;
            _nbxNumberCredits = null;
            _txtCreditType = null;
            _selCurrencyType = null;
            _nbxPrice = null;
            _dtmbStartDate = null;
            _dtmbEndDate = null;
            _nbxNumberDays = null;
            _txtExpirationPeriod = null;
            _btnDelete = null;
            _btnEdit = null;
            _btnCancel = null;
            _btnCopy = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }
        
        /// <summary>
        /// Empty here; Index calls it after ProcessIndexBoundArguments, so a derived controller can
        /// set defaults once the bound arguments have been applied.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty here; Index calls it right after the model is created and before the bound
        /// arguments are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Left empty, with nothing to read from the posted form; a derived controller can override
        /// it to copy posted data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {
            
        }


        
        #endregion Overriden Methods 

        #region Methods

        /// <summary>
        /// Passes _currentPerspective through as it is, null included; Index does not use this
        /// method and instead builds its model with Default as the fallback.
        /// </summary>
        protected override CreditPackDisplayModel CreateModel()
        {
            return new CreditPackDisplayModel(CreditPackDisplayInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Entry action for the screen. Model setup, a credit check and the before-action hook all
        /// come before IndexInternal. On the success path the credit view action is recorded only
        /// when IsActionSuccesful reports success.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? objectId)
        {
            // Stored first so that every hook called below can already read IndexObjectId.
            this._indexObjectId = objectId;
            // With model storage on, a new model is built for the Index action. The hooks then run
            // in a fixed order: before instantiation, after instantiation, model attributes, bound
            // arguments, defaults, and finally the context URL update. With storage off, none of
            // this runs here and Index works with whatever Model already returns.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model = new CreditPackDisplayModel(CreditPackDisplayInitActionEnum.Index, this._currentPerspective != null ? (CreditPackDisplayPerspectiveEnum)this._currentPerspective : CreditPackDisplayPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult stays the result when a check fails on an Ajax request, because only
            // non-Ajax requests get the view on those paths.
            ActionResult toReturn = new EmptyResult();
            if (HasCreditsToPerformAction("CreditPackDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    toReturn = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if(this.IsActionSuccesful()) {
                        // Records the view under the code ScreenCode + ".CreditPackDisplay.Index",
                        // together with the controller name and the release name.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackDisplay.Index", "CreditPackDisplay", "Community");
                    }
                }
            else
            {
                // The before-action hook refused. A message is added, and a normal request gets
                // the view with its elements built. InitModel is not called on this path, so the
                // elements show the model as it was before the service call.
                AddExecuteBeforeActionFailedMessage("Index");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, Model);
                }
            }
            }
            else
            {
                // Not enough credits for "CreditPackDisplay.Index". Handling matches the hook
                // failure: a message is added, non-Ajax requests get the view without the service
                // call, and Ajax requests get EmptyResult.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, Model);
                }
            }
            return toReturn;
        }

        /// <summary>
        /// InitModel must come before InitializeElements because the elements read
        /// Model.CreditPackToDisplay. If a redirect is under way, an EmptyResult is returned and no
        /// elements are built. When AvoidInitializingElements is set, the view is rendered without
        /// building elements or view actions here.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty here; the hook runs during Index model setup, between InitializeModelAttributes
        /// and SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Generates a Hyperlink for the Index action.
        /// </summary>
        /// <returns>The url for the controller Index action.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative URL that carries only the perspective, for example
            // "Credits/CreditPackDisplay/Index?Perspective=Default". The object id is not part of
            // it.
            StringBuilder builder = new StringBuilder();
            builder.Append("Credits/CreditPackDisplay/Index");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }

        #endregion

        /// <summary>
        /// Generates the Hyperlink for this screen.
        /// </summary>
        /// <returns>The url to reach this screen.</returns>
        protected override string GetHyperLink()
        {
            // Returns a link only when a model exists and was created for the Index init action;
            // in every other case it returns null.
            string toReturn = null;
            if (Model != null) {
                if (Model.InitAction == CreditPackDisplayInitActionEnum.Index) {
                    toReturn = GetIndexHyperLink();
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Returns the fixed page id when there is no model, or when the model is in the Default
        /// perspective; any other perspective returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string toReturn = null;
            if (Model != null) {
                if (Model.CurrentPerspective == CreditPackDisplayPerspectiveEnum.Default) {
                    toReturn = "12002588";
                }
            } else {
                toReturn = "12002588";
            }
            return toReturn;
        }

        /// <summary>
        /// Returns the package id for the Default perspective only. Unlike GetPageId, it returns
        /// null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string toReturn = null;
            if (Model != null) {
                if (Model.CurrentPerspective == CreditPackDisplayPerspectiveEnum.Default) {
                    toReturn = "credits.12002588";
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Delete action behind the button's GET trigger. It uses the same credit check, hook and
        /// failure handling as Index, with the code "CreditPackDisplay.Delete", but it takes no
        /// objectId and does no model setup.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete()
            {
            ActionResult toReturn = new EmptyResult();
            if (HasCreditsToPerformAction("CreditPackDisplay.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    toReturn = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if(this.IsActionSuccesful()) {
                        // Records the credit view action under ScreenCode +
                        // ".CreditPackDisplay.Delete", but only when the action reports success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackDisplay.Delete", "CreditPackDisplay", "Community");
                    }
                }
            else
            {
                AddExecuteBeforeActionFailedMessage("Delete");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, Model);
                }
            }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, Model);
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Only builds the elements and view actions and renders the view. It calls no service and
        /// does not call InitModel, so the elements are built from the model as it already stands.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, in which case the model keeps
        /// its current content and page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitCreditPackDisplayModelResponseMessage resp = null;
                // The using block disposes the service client right after the call; if the call
                // throws, the client is still disposed and FillModel is not reached.
                using (CreditsServiceClient comp = new CreditsServiceClient())
                {
                    // The request carries the current user context and is then completed by
                    // FillInitModelRequestMessage, so a derived controller can add fields before
                    // the call.
                    InitCreditPackDisplayModelRequestMessage req = new InitCreditPackDisplayModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = comp.InitCreditPackDisplayModel(req);
                }
                FillModel(resp);
                // The page name is read after FillModel, from the screen label sentence lookup for
                // ScreenCode with the text "CreditPackDisplay".
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "CreditPackDisplay"));
            }
        }

        /// <summary>
        /// Method that reads response object and creates the model out of it.
        /// </summary>
        /// <param name="resp">The initialize Model response message.</param>
        protected virtual void FillModel(InitCreditPackDisplayModelResponseMessage resp)
        {
            // The pack is transformed into the model only when the response carries one; otherwise
            // the model keeps its previous pack. OriginalValue is set from Value right after. A
            // null resp throws here, because it is dereferenced without a check.
            if (resp.CreditPackToDisplay != null)
            {
                Model.CreditPackToDisplay.Value = CreditsModelsAdapter.Transform(Model.CreditPackToDisplay.Value, resp.CreditPackToDisplay);
                Model.CreditPackToDisplay.OriginalValue = Model.CreditPackToDisplay.Value;
            }
            // The type list is copied only when it is present and has at least one entry, so an
            // empty list leaves the model's existing list in place; expiration periods are handled
            // the same way.
            if (resp.CreditPackTypes != null && resp.CreditPackTypes.Count > 0)
            {
                Model.CreditPackTypes.Value = CommonModelsAdapter.Transform(Model.CreditPackTypes.Value, resp.CreditPackTypes);
                Model.CreditPackTypes.OriginalValue = Model.CreditPackTypes.Value;
            }
            if (resp.CreditPackExpirationPeriods != null && resp.CreditPackExpirationPeriods.Count > 0)
            {
                Model.CreditPackExpirationPeriods.Value = CommonModelsAdapter.Transform(Model.CreditPackExpirationPeriods.Value, resp.CreditPackExpirationPeriods);
                Model.CreditPackExpirationPeriods.OriginalValue = Model.CreditPackExpirationPeriods.Value;
            }

            // Runs after every copy, even when the response held nothing to copy.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(InitCreditPackDisplayModelRequestMessage req)
        {
            // Only an Index-initialized model sets ControllerInitActionName, to "Index"; for any
            // other init action the field is left as the request was built.
            if (Model.InitAction == CreditPackDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = CreditPackDisplayInitActionEnum.Index.ToString();
            }                
        }
    }
    #endregion
}
