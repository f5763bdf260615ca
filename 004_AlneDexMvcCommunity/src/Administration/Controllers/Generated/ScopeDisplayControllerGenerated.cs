/*
 * Provides the abstract controller for a read-only screen that shows one scope record: its name,
 * code and description, plus market, portal and company values. The GET Index action stores the id
 * argument, may create a fresh model and run the model hooks, and then checks credits and a
 * before-action hook. If both pass, IndexInternal loads the model and builds the view elements.
 * InitModelInternal asks the administration service for the data, and FillModel copies each part
 * of the response into the model's wrappers. InitializeElements then builds each element once into
 * a protected field and into ViewData, so elements that read the model must be built after it is
 * filled.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    /// <summary>
    /// Abstract, so a concrete subclass supplies the final controller; almost every method is
    /// virtual or protected so that subclass can replace single steps of the load or build
    /// sequence.
    /// </summary>
    public abstract class ScopeDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.ScopeDisplayModel>
    {
        /// <summary>
        /// Used as the area of the breadcrumb, back and edit redirect triggers; AreaName returns
        /// it, and the Help link and dashboard breadcrumb use "Common" instead.
        /// </summary>
        private const string AREA_NAME = "Administration";
        private const string CONTROLLER_NAME = "ScopeDisplay";
        /// <summary>
        /// ViewName returns this, and every View call in Index and IndexInternal renders it with
        /// the current Model.
        /// </summary>
        private const string VIEW_NAME = "ScopeDisplay";
        /// <summary>
        /// Passed to the model constructor twice: as the nullable itself in CreateModel, and
        /// through GetValueOrDefault in Index, where null becomes the enum's zero value.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Administration.Models.ScopeDisplayPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Each element field stays null until its Initialize method builds it; the null checks
        /// make repeated InitializeElements calls reuse the built element, and CleanElements sets
        /// all of them back to null so they are rebuilt.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewLink _lnkBackToManagement;
        protected MVCViewButton _btnTopEdit;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtCode;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtMarket;
        protected MVCViewTextBox _txtPortal;
        protected MVCViewTextBox _txtCompany;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _btnCancel;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        /// <summary>
        /// Set from the id argument at the start of Index, before ProcessIndexBoundArguments runs,
        /// so an override of that hook can read the requested id through IndexId.
        /// </summary>
        private Nullable<long> _indexId;

        public override string ReleaseName
        {
            get
            {
                // The same release name is given to the breadcrumb triggers and to
                // CreditViewAction in Index.
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        public override string ScreenCode
        {
            get
            {
                // Index builds the credit log key by appending to this value, which gives
                // "Community.Administration.ScopeDisplay.ScopeDisplay.Index". InitModelInternal
                // also passes it to GetScreenLabelSentenceValue.
                return "Community.Administration.ScopeDisplay";
            }
        }

        /// <summary>
        /// Gets or Sets binded property for IndexId
        /// </summary>
        public Nullable<long> IndexId
        {
            get
            {
                return _indexId;
            }
            set
            {
                _indexId = value;
            }
        }

        /// <summary>
        /// Builds the breadcrumb only when the base field _breadcrumb is still null, so later calls
        /// keep the first instance. Items are added in this order: the current screen, Scope
        /// Management, and then Admin Dashboard.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The current screen is a plain label with no click trigger, so it shows in the
                // trail but does not navigate.
                MVCViewLabel lblScope = new MVCViewLabel("Community.Administration.ScopeDisplay.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };

                lblScope.Text = new StringValueWrapper("View Scope");

                _breadcrumb._list.Add(lblScope);

                // Each linked crumb is a link plus a redirect trigger added to its OnClick; the
                // link only renders text and the trigger holds the target.
                MVCViewLink scopeManagementLink = new MVCViewLink("Community.Administration.ScopeManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Scope Management"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(scopeManagementLink);

                MVCViewElementRedirectToActionTrigger trgscopeManagementLink = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ReleaseName = "Community"
                };
                scopeManagementLink.OnClick.Add(trgscopeManagementLink);

                // The screen code of each linked target is recorded in ScreenCodes in the same
                // order as the crumbs and as the list returned by BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("Community.Administration.ScopeManagement");
                MVCViewLink commonDashBoardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(commonDashBoardLink);

                // The dashboard lives in the "Common" area, so AREA_NAME is not used here.
                MVCViewElementRedirectToActionTrigger trgcommonDashBoardLink = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                commonDashBoardLink.OnClick.Add(trgcommonDashBoardLink);

                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // Published under "breadcrumbKey" rather than under the element Id, unlike the
                // other elements in this class.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Lazily built cache for BreadCrumbAvailabledScreenCodes; it is never reset, so every call
        /// after the first returns the same list instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the two linked breadcrumb screen codes, ScopeManagement and then AdminDashboard,
        /// matching the ScreenCodes added in InitializeBreadCrumbElement.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Administration.ScopeManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form gets a null constructor argument, unlike the other elements, which get
                // a dotted screen-and-element identifier.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                // One wrapper instance serves as text, title and help text, so all three show
                // "Scope Information".
                StringValueWrapper text = new StringValueWrapper("Scope Information");
                _spnPageTitle = new MVCViewSpan("Community.Administration.ScopeDisplay.spnPageTitle")
                {
                    Controller = this,
                    Id = "spnPageTitle",
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // This block runs only when Text is a StringFormatValueWrapper. It adds one entry
                // per format value, with an empty contentWithSpanTags and the value (or an empty
                // string when HasValue is false). The list is serialized into the
                // data-sentencevalues attribute; for example, values "A" and an unset one give two
                // entries with value "A" and "".
                if (_spnPageTitle.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValue.Add(new { contentWithSpanTags = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);
                }
                // Each element is stored in ViewData under a key equal to its Id, which is how the
                // view finds it.
                ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }

        public virtual void InitializeBackToManagementElement()
        {
            if (_lnkBackToManagement == null)
            {
                // The same sentence-values block as in the page title follows, applied to this
                // link's text.
                StringValueWrapper text = new StringValueWrapper("Go To Management");
                _lnkBackToManagement = new MVCViewLink("Community.Administration.ScopeDisplay.lnkBackToManagement")
                {
                    Controller = this,
                    Id = "lnkBackToManagement",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                };
                if (_lnkBackToManagement.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lnkBackToManagement.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValue.Add(new { contentWithSpanTags = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);
                }
                // Clicking redirects to the ScopeManagement Index action in this area; unlike the
                // breadcrumb triggers, no ReleaseName is set.
                _lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "Index"
                });
                ViewData["lnkBackToManagement"] = _lnkBackToManagement;
                // The action key pairs the target controller and action of the trigger above; it
                // is applied after the element is already in ViewData.
                GetServiceActionConfiguration(new[] { "ScopeManagement.Index" }, _lnkBackToManagement);
            }
        }

        /// <summary>
        /// Needs a filled model, because the redirect argument reads
        /// HorizontalLanguageToDisplay.Value.Id while the trigger is built.
        /// </summary>
        public virtual void InitializeTopEditElement()
        {
            if (_btnTopEdit == null)
            {
                StringValueWrapper text = new StringValueWrapper("Edit");
                _btnTopEdit = new MVCViewButton("Community.Administration.ScopeDisplay.btnTopEdit")
                {
                    Controller = this,
                    Id = "btnTopEdit",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // The same sentence-values block as in the page title.
                if (_btnTopEdit.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _btnTopEdit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValue.Add(new { contentWithSpanTags = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnTopEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);
                }
                // Redirects to ScopeEdit Update with one argument named id, which hands the
                // displayed record to the edit screen.
                _btnTopEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "id",
                            Value = Model.HorizontalLanguageToDisplay.Value.Id
                        }
                    })
                });
                ViewData["btnTopEdit"] = _btnTopEdit;
                // The same pairing as for the back link: the action key matches the ScopeEdit
                // Update trigger target.
                GetServiceActionConfiguration(new[] { "ScopeEdit.Update" }, _btnTopEdit);
            }
        }

        /// <summary>
        /// Builds the Name text box. It is bound to the Name node of the displayed record and gets
        /// a label "Name:" through a node identifier.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                // The empty hint is shared by HelpText and Title.
                StringValueWrapper hintText = new StringValueWrapper("");
                _txtName = new MVCViewTextBox("Community.Administration.ScopeDisplay.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.HorizontalLanguageToDisplay.Value.Name,
                    HelpText = hintText,
                    Title = hintText,
                    Value = Model.HorizontalLanguageToDisplay.Value.Name,
                    MaxLength = 100
                };
                MVCViewElementNodeIdentifier _txtNameId = null;
                // The identifier wraps the model node and is named after the element, and the node
                // is pointed back at it, linking node and text box in both directions.
                _txtNameId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToDisplay.Value.Name);
                _txtNameId.Name = "txtName";
                Model.HorizontalLanguageToDisplay.Value.Name.NodeId = _txtNameId;
                // The identifier and the label share this wrapper instance, so both show the same
                // "Name:" text.
                _txtNameId.Label = new StringValueWrapper("Name:");
                // The label takes the same constructor identifier as the text box, with a distinct
                // Id of "NameLabel".
                MVCViewLabel _txtNameLabel = new MVCViewLabel("Community.Administration.ScopeDisplay.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = _txtNameId.Label
                };
                _txtName.AssociatedLabel = _txtNameLabel;
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Same pattern as Name, bound to the record's Code node with a 200-character limit and the
        /// label "Code:".
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (_txtCode == null)
            {
                StringValueWrapper hintText = new StringValueWrapper("");
                _txtCode = new MVCViewTextBox("Community.Administration.ScopeDisplay.txtCode")
                {
                    Controller = this,
                    Id = "txtCode",
                    Name = "txtCode",
                    ValueNode = () => Model.HorizontalLanguageToDisplay.Value.Code,
                    HelpText = hintText,
                    Title = hintText,
                    Value = Model.HorizontalLanguageToDisplay.Value.Code,
                    MaxLength = 200
                };
                MVCViewElementNodeIdentifier _txtCodeId = null;
                _txtCodeId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToDisplay.Value.Code);
                _txtCodeId.Name = "txtCode";
                Model.HorizontalLanguageToDisplay.Value.Code.NodeId = _txtCodeId;
                _txtCodeId.Label = new StringValueWrapper("Code:");
                MVCViewLabel _txtCodeLabel = new MVCViewLabel("Community.Administration.ScopeDisplay.txtCode")
                {
                    Id = "CodeLabel",
                    Controller = this,
                    Text = _txtCodeId.Label
                };
                _txtCode.AssociatedLabel = _txtCodeLabel;
                ViewData["txtCode"] = _txtCode;
            }
        }

        /// <summary>
        /// Same pattern as Name, bound to the record's Description node, with no MaxLength set and
        /// the label "Description:".
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txtDescription == null)
            {
                StringValueWrapper hintText = new StringValueWrapper("");
                _txtDescription = new MVCViewTextBox("Community.Administration.ScopeDisplay.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => Model.HorizontalLanguageToDisplay.Value.Description,
                    HelpText = hintText,
                    Title = hintText,
                    Value = Model.HorizontalLanguageToDisplay.Value.Description
                };
                MVCViewElementNodeIdentifier _txtDescriptionId = null;
                _txtDescriptionId = new MVCViewElementNodeIdentifier(Model.HorizontalLanguageToDisplay.Value.Description);
                _txtDescriptionId.Name = "txtDescription";
                Model.HorizontalLanguageToDisplay.Value.Description.NodeId = _txtDescriptionId;
                _txtDescriptionId.Label = new StringValueWrapper("Description:");
                MVCViewLabel _txtDescriptionLabel = new MVCViewLabel("Community.Administration.ScopeDisplay.txtDescription")
                {
                    Id = "DescriptionLabel",
                    Controller = this,
                    Text = _txtDescriptionId.Label
                };
                _txtDescription.AssociatedLabel = _txtDescriptionLabel;
                ViewData["txtDescription"] = _txtDescription;
            }
        }

        /// <summary>
        /// Bound to the model's own SelectedMarket wrapper rather than to a field of
        /// HorizontalLanguageToDisplay; FillModel fills that wrapper from the service response's
        /// market value.
        /// </summary>
        public virtual void InitializeMarketElement()
        {
            if (_txtMarket == null)
            {
                StringValueWrapper hintText = new StringValueWrapper("");
                _txtMarket = new MVCViewTextBox("Community.Administration.ScopeDisplay.txtMarket")
                {
                    Controller = this,
                    Id = "txtMarket",
                    Name = "txtMarket",
                    ValueNode = () => Model.SelectedMarket,
                    HelpText = hintText,
                    Title = hintText,
                    Value = Model.SelectedMarket
                };
                MVCViewElementNodeIdentifier _txtMarketId = null;
                _txtMarketId = new MVCViewElementNodeIdentifier(Model.SelectedMarket);
                _txtMarketId.Name = "txtMarket";
                Model.SelectedMarket.NodeId = _txtMarketId;
                _txtMarketId.Label = new StringValueWrapper("Market:");
                MVCViewLabel _txtMarketLabel = new MVCViewLabel("Community.Administration.ScopeDisplay.txtMarket")
                {
                    Id = "MarketLabel",
                    Controller = this,
                    Text = _txtMarketId.Label
                };
                _txtMarket.AssociatedLabel = _txtMarketLabel;
                ViewData["txtMarket"] = _txtMarket;
            }
        }

        /// <summary>
        /// Same as Market but for SelectedPortal, labelled "Portal:".
        /// </summary>
        public virtual void InitializePortalElement()
        {
            if (_txtPortal == null)
            {
                StringValueWrapper hintText = new StringValueWrapper("");
                _txtPortal = new MVCViewTextBox("Community.Administration.ScopeDisplay.txtPortal")
                {
                    Controller = this,
                    Id = "txtPortal",
                    Name = "txtPortal",
                    ValueNode = () => Model.SelectedPortal,
                    HelpText = hintText,
                    Title = hintText,
                    Value = Model.SelectedPortal
                };
                MVCViewElementNodeIdentifier _txtPortalId = null;
                _txtPortalId = new MVCViewElementNodeIdentifier(Model.SelectedPortal);
                _txtPortalId.Name = "txtPortal";
                Model.SelectedPortal.NodeId = _txtPortalId;
                _txtPortalId.Label = new StringValueWrapper("Portal:");
                MVCViewLabel _txtPortalLabel = new MVCViewLabel("Community.Administration.ScopeDisplay.txtPortal")
                {
                    Id = "PortalLabel",
                    Controller = this,
                    Text = _txtPortalId.Label
                };
                _txtPortal.AssociatedLabel = _txtPortalLabel;
                ViewData["txtPortal"] = _txtPortal;
            }
        }

        /// <summary>
        /// Same as Market but for SelectedCompany, labelled "Company:".
        /// </summary>
        public virtual void InitializeCompanyElement()
        {
            if (_txtCompany == null)
            {
                StringValueWrapper hintText = new StringValueWrapper("");
                _txtCompany = new MVCViewTextBox("Community.Administration.ScopeDisplay.txtCompany")
                {
                    Controller = this,
                    Id = "txtCompany",
                    Name = "txtCompany",
                    ValueNode = () => Model.SelectedCompany,
                    HelpText = hintText,
                    Title = hintText,
                    Value = Model.SelectedCompany
                };
                MVCViewElementNodeIdentifier _txtCompanyId = null;
                _txtCompanyId = new MVCViewElementNodeIdentifier(Model.SelectedCompany);
                _txtCompanyId.Name = "txtCompany";
                Model.SelectedCompany.NodeId = _txtCompanyId;
                _txtCompanyId.Label = new StringValueWrapper("Company:");
                MVCViewLabel _txtCompanyLabel = new MVCViewLabel("Community.Administration.ScopeDisplay.txtCompany")
                {
                    Id = "CompanyLabel",
                    Controller = this,
                    Text = _txtCompanyId.Label
                };
                _txtCompany.AssociatedLabel = _txtCompanyLabel;
                ViewData["txtCompany"] = _txtCompany;
            }
        }

        /// <summary>
        /// The lower Edit button; it has the same target and id argument as btnTopEdit but no
        /// CssClass, and it likewise needs a filled model when built.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if (_btnEdit == null)
            {
                StringValueWrapper text = new StringValueWrapper("Edit");
                _btnEdit = new MVCViewButton("Community.Administration.ScopeDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // The same sentence-values block as in the page title.
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValue.Add(new { contentWithSpanTags = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);
                }
                // Redirects to ScopeEdit Update with the displayed record's Id, read at build
                // time.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "id",
                            Value = Model.HorizontalLanguageToDisplay.Value.Id
                        }
                    })
                });
                ViewData["btnEdit"] = _btnEdit;
                GetServiceActionConfiguration(new[] { "ScopeEdit.Update" }, _btnEdit);
            }
        }

        /// <summary>
        /// Cancel has no server-side target and no GetServiceActionConfiguration call.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                StringValueWrapper text = new StringValueWrapper("Cancel");
                _btnCancel = new MVCViewButton("Community.Administration.ScopeDisplay.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValue.Add(new { contentWithSpanTags = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);
                }
                // The trigger calls the client-side JavaScript method historyGoBack and sets no
                // Controller, so the browser navigates back without a new request to this
                // controller.
                _btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack"
                });
                ViewData["btnCancel"] = _btnCancel;
            }
        }

        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                // Built with a null identifier; its sentence code is set later through
                // SetSentenceCode in InitializePerspectivePlaceholderValue.
                _spnScreenNumber = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber")
                };
                // In the Default perspective the text is "TBD" and the sentence code is set on the
                // span; in any other perspective the text, help text and title are all null.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// The Help link follows the same pattern as the back link but redirects to the Index
        /// action of the Help controller in the "Common" area.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                StringValueWrapper text = new StringValueWrapper("Help");
                _lnkHelp = new MVCViewLink("Community.Administration.ScopeDisplay.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; })
                };
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValue = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValue.Add(new { contentWithSpanTags = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValue);
                }
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });
                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration(new[] { "Help.Index" }, _lnkHelp);
            }
        }

        /// <summary>
        /// Runs the base initialization first, then builds each element and finally calls the
        /// OnAfterInitializeElements hook. The title, edit buttons and field text boxes read the
        /// model, so the model must be filled before this runs. Elements already built are skipped
        /// by their own null checks, so calling this twice changes nothing unless CleanElements ran
        /// in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializePageTitleElement();
            InitializeBackToManagementElement();
            InitializeTopEditElement();
            InitializeNameElement();
            InitializeCodeElement();
            InitializeDescriptionElement();
            InitializeMarketElement();
            InitializePortalElement();
            InitializeCompanyElement();
            InitializeEditElement();
            InitializeCancelElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Chooses a placeholder text by the model's perspective and key. Only the Default
        /// perspective with key "ScreenNumber" gives a value ("TBD") and sets the element's
        /// sentence code; every other combination returns null. A null element is allowed and only
        /// skips the sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ScopeDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("TBD");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.ScopeDisplay.Default_ScreenNumber");
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Help text for a placeholder. Default with "ScreenNumber" gives an empty-string wrapper
        /// and everything else gives null, so callers must accept a null help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ScopeDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Tooltip for a placeholder, following the same rule as the help text: an empty-string
        /// wrapper for Default with "ScreenNumber", and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ScopeDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Resets all fourteen element fields so the next InitializeElements rebuilds them from the
        /// current model. It does not touch _breadcrumb, availableScreenCodes or the ViewData
        /// entries, which keep the old elements until they are overwritten.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnPageTitle = null;
            _lnkBackToManagement = null;
            _btnTopEdit = null;
            _txtName = null;
            _txtCode = null;
            _txtDescription = null;
            _txtMarket = null;
            _txtPortal = null;
            _txtCompany = null;
            _btnEdit = null;
            _btnCancel = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }

        /// <summary>
        /// Does nothing here; Index calls it after ProcessIndexBoundArguments when model storage is
        /// enabled, so an override can set defaults from bound arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Does nothing here; Index calls it right after AfterModelInstanciation and before the
        /// bound arguments are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary> Fill the Model with user inserted information </summary>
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
        /// Builds a model for the Index init action, passing the perspective as the nullable value,
        /// unlike Index, which passes GetValueOrDefault.
        /// </summary>
        protected override ScopeDisplayModel CreateModel()
        {
            return new ScopeDisplayModel(ScopeDisplayInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Only GET requests reach this action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<long> id)
        {
            //Bind the arguments that were provided to the controller
            _indexId = id;

            // When model storage is enabled, a fresh model is built here. The steps run in this
            // order: before hook, construction, after hook, attributes, bound arguments, defaults
            // and context URL, so each hook sees the results of the earlier ones.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                //Creates the Model object
                Model = new ScopeDisplayModel(ScopeDisplayInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Stays the result when a check fails on an Ajax request, so the caller gets an empty
            // response and only the added message.
            ActionResult result = new EmptyResult();

            // The credit check uses the action key "ScopeDisplay.Index", not the longer key used
            // for logging the view below.
            if (HasCreditsToPerformAction("ScopeDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal runs only when the credits and the before-action hook both
                    // pass, and the after-action hook runs right after it, whatever IndexInternal
                    // returned.
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    //If all the actions went through log the view
                    if (IsActionSuccesful())
                    {
                        // The view is credited only when IsActionSuccesful is true, so a failed
                        // load is not logged as a view.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ScopeDisplay.Index", "ScopeDisplay", "Community");
                    }
                }
                else
                {
                    // For a non-Ajax request whose before-action hook failed, the view is rendered
                    // with freshly built elements and the model as it stands, without the service
                    // load in IndexInternal.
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
                // The insufficient-credits path mirrors the failed-hook path: a message is added,
                // and the view is rendered only for non-Ajax requests.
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
        /// Loads the model through the base InitModel and then renders the view. When the load
        /// started a redirect, it returns an empty result and builds no elements. When
        /// AvoidInitializingElements is set, it still returns the view but skips building the
        /// elements and view actions.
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
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Does nothing here; when model storage is enabled it runs after _indexId has been set, so
        /// an override can copy the id into the model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// This method creates a hyperlink for the Index action
        /// based on all the model's attributes.
        /// </summary>
        /// <returns>A hyperlink for the Index action</returns>
        protected virtual string GetIndexHyperLink()
        {
            // The link is a relative path plus a single Perspective query parameter taken from the
            // enum's name, for example "Administration/ScopeDisplay/Index?Perspective=Default";
            // the record id is not included.
            var builder = new System.Text.StringBuilder();

            // Building controller and action portion of the url
            builder.Append("Administration/ScopeDisplay/Index");

            //Building query string for action's arguments
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return builder.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the model was not created for the Index init
        /// action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if (Model != null)
            {
                if (Model.InitAction == ScopeDisplayInitActionEnum.Index)
                {
                    hyperlink = GetIndexHyperLink();
                }
            }

            return hyperlink;
        }

        /// <summary>
        /// With a model, only the Default perspective yields the page id and any other perspective
        /// yields null; without a model, the same id is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == ScopeDisplayPerspectiveEnum.Default)
                {
                    pageId = "12000377";
                }
            }
            else
            {
                pageId = "12000377";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, returns null when there is no model; for Default it is the page id
        /// prefixed with "administration.".
        /// </summary>
        protected override string GetPackageId()
        {
            string packId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ScopeDisplayPerspectiveEnum.Default)
                {
                    packId = "administration.12000377";
                }
            }

            return packId;
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as
        /// constructed. The service proxy is disposed by the using block before the response is
        /// mapped into the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitScopeDisplayModelResponseMessage respMsg = null;
                //Creates the proxy
                using (var service = new AdministrationServiceClient())
                {
                    //Creates the request
                    var req = new InitScopeDisplayModelRequestMessage(CurrentUserContext);

                    // The request gets the init action name before the service call; the
                    // CurrentUserContext passed to the constructor supplies the user data.
                    FillInitModelRequestMessage(req);

                    //Service invocation
                    respMsg = service.InitScopeDisplayModel(req);
                }
                // Runs after the proxy is disposed. If the service call throws, this and the page
                // name below are not reached.
                FillModel(respMsg);

                //This labels are the ones that sent email and print packages will use
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ScopeDisplay"));
            }
        }

        /// <summary>
        /// Copies each response part only when it is present and leaves the model's existing value
        /// otherwise. ScopeCriteriaResults also needs at least one item, so an empty list keeps the
        /// earlier value. After each assignment, OriginalValue takes the new Value as the baseline.
        /// The record and the criteria results go through adapter Transform calls that receive the
        /// current value, while market, portal and company are assigned directly. OnAfterFillModel
        /// runs last.
        /// </summary>
        protected virtual void FillModel(InitScopeDisplayModelResponseMessage resp)
        {
            if (resp.HorizontalLanguageToDisplay != null)
            {
                Model.HorizontalLanguageToDisplay.Value = CoreModelsAdapter.Transform(Model.HorizontalLanguageToDisplay.Value, resp.HorizontalLanguageToDisplay);
                Model.HorizontalLanguageToDisplay.OriginalValue = Model.HorizontalLanguageToDisplay.Value;
            }
            if (resp.SelectedMarket != null)
            {
                Model.SelectedMarket.Value = resp.SelectedMarket;
                Model.SelectedMarket.OriginalValue = Model.SelectedMarket.Value;
            }
            if (resp.SelectedPortal != null)
            {
                Model.SelectedPortal.Value = resp.SelectedPortal;
                Model.SelectedPortal.OriginalValue = Model.SelectedPortal.Value;
            }
            if (resp.SelectedCompany != null)
            {
                Model.SelectedCompany.Value = resp.SelectedCompany;
                Model.SelectedCompany.OriginalValue = Model.SelectedCompany.Value;
            }
            if (resp.ScopeCriteriaResults != null && resp.ScopeCriteriaResults.Count > 0)
            {
                Model.ScopeCriteriaResults.Value = AdministrationModelsAdapter.Transform(Model.ScopeCriteriaResults.Value, resp.ScopeCriteriaResults);
                Model.ScopeCriteriaResults.OriginalValue = Model.ScopeCriteriaResults.Value;
            }
            OnAfterFillModel();
        }

        /// <summary>
        /// Sets ControllerInitActionName only for the Index init action, where ToString gives
        /// "Index"; for any other init action the request keeps its previous value.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitScopeDisplayModelRequestMessage req)
        {
            if (Model.InitAction == ScopeDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = (ScopeDisplayInitActionEnum.Index).ToString();
            }
        }
    }
}
