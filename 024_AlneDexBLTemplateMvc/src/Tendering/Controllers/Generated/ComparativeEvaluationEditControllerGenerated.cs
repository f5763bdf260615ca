/*
 * Builds the breadcrumb and the step wizard for the comparative evaluation edit screen. The
 * breadcrumb gets a title label and five links; each link redirects to another screen, and its
 * screen code is recorded, while a separate method returns the same five codes. The step manager
 * wraps the model's step manager, adds the General Information and Analysis steps in that order,
 * and attaches an Ajax validation button and a title label. The General Information step loads
 * three evaluation fields as nodes and gives each a translated step name when it has none. Each
 * initializer builds its element only while the backing field is still null, so repeated calls
 * reuse the first instance.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.Mvc.Marketplace.Controllers.Common;
using AlneDex.Mvc.Marketplace.Controllers.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Archive.Client.Controllers;
using AlneDex.Archive.Client.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.DataSheetManager.MetaModel;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
    {
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built at most once per controller instance, and
            // ViewData["breadcrumbKey"] is set only inside this guard, so a later call leaves
            // ViewData as it is.
            if (_breadcrumb == null)
            {
                {
                    _breadcrumb = new MVCViewBreadCrumb()
                    {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new List<MVCViewElement>(),
                    };
                    // Generate Label: Title
                    {
                        // The resource key depends on the current perspective: a perspective of
                        // "Buyer" gives
                        // "BusinessLine.Tendering.ComparativeEvaluationEdit.Buyer_Title".
                        var label = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit." + Model.CurrentPerspective + "_Title")
                        {
                            Controller = this,
                            CssClass = "BreadCrumbLabel",
                        };
                        // The text is wrapped in a delegate, so the perspective placeholder is
                        // resolved each time the wrapper is read rather than once while the
                        // breadcrumb is built.
                        label.Text = new DelegateValueWrapper<string>(() =>
                        {
                            return InitializePerspectivePlaceholderValue("Title", label).Value;
                        });
                        _breadcrumb._list.Add(label);
                    }

                    // Generate Link: BreadCrumb
                    var link2 = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetEdit.BreadCrumb")
                    {
                        Controller = this,
                    };
                    // The link text is a fixed string wrapper, while the link itself carries its
                    // own resource key.
                    link2.Text = new StringValueWrapper("Evaluation Sheet");
                    link2.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link2);
                    // Generate Redirect: Evaluation Sheet
                    {
                        // Clicking this link redirects to the Update action of EvaluationSheetEdit
                        // in the Tendering area, and it is the only breadcrumb link that passes an
                        // argument.
                        var redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Update",
                            AreaName = "Tendering",
                            ControllerName = "EvaluationSheetEdit",
                            ReleaseName = "BusinessLine",
                        };
                        List<MVCViewArgument> lstViewArgumnets7 = new List<MVCViewArgument>();
                        var argument7 = new MVCViewArgument();
                        argument7.Name = "DocUniqueIdentifier";
                        // The delegate reads Model.EvaluationSheetUniqueIdentifier when the
                        // argument is evaluated, so it picks up the model's value at that point
                        // instead of the value at build time.
                        argument7.Value = new DelegateValueNode<StringValueNode>(() =>
                        {
                            return Model.EvaluationSheetUniqueIdentifier;
                        });
                        lstViewArgumnets7.Add(argument7);
                        // The single DocUniqueIdentifier argument is wrapped in a collection and
                        // attached to the trigger before the trigger is added to the link's click
                        // handlers.
                        redirectToActionTrigger.Arguments = new MVCViewArgumentCollection(lstViewArgumnets7);
                        link2.OnClick.Add(redirectToActionTrigger);
                    }
                    // Each link's screen code is added right after the link, so ScreenCodes
                    // follows the same order as the links in _list.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.EvaluationSheetEdit");

                    // Generate Link: BreadCrumb
                    var link4 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb")
                    {
                        Controller = this,
                    };
                    link4.Text = new StringValueWrapper("Buyer Work Area");
                    link4.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link4);
                    // Generate Redirect: Work Area
                    {
                        // This redirect goes to the Index action with no arguments, unlike the
                        // evaluation sheet link.
                        var redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerWorkArea",
                            ReleaseName = "BusinessLine",
                        };
                        link4.OnClick.Add(redirectToActionTrigger);
                    }
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

                    // Generate Link: BreadCrumb
                    var link6 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
                    {
                        Controller = this,
                    };
                    link6.Text = new StringValueWrapper("Buyer Dossier Workspace");
                    link6.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link6);
                    // Generate Redirect: Buyer Dossier Workspace
                    {
                        var redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierWorkspace",
                            ReleaseName = "BusinessLine",
                        };
                        link6.OnClick.Add(redirectToActionTrigger);
                    }
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                    // Generate Link: BreadCrumb
                    var link8 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                    {
                        Controller = this,
                    };
                    link8.Text = new StringValueWrapper("Configuration Manager");
                    link8.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link8);
                    // Generate Redirect: Marketplace
                    {
                        var redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "Marketplace",
                            ReleaseName = "BusinessLine",
                        };
                        link8.OnClick.Add(redirectToActionTrigger);
                    }
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                    // Generate Link: BreadCrumb
                    var link10 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                    {
                        Controller = this,
                    };
                    link10.Text = new StringValueWrapper(" Work Area");
                    link10.CssClass = "BreadCrumbLink";
                    _breadcrumb._list.Add(link10);
                    // Generate Redirect: WorkArea
                    {
                        // Unlike the other links, this one targets the Common area under the
                        // Marketplace release instead of Tendering under BusinessLine.
                        var redirectToActionTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "WorkArea",
                            ReleaseName = "Marketplace",
                        };
                        link10.OnClick.Add(redirectToActionTrigger);
                    }
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                }
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Builds the list lazily on first call and returns the cached list afterwards. It holds
        /// the same five screen codes, in the same order, that the breadcrumb records, so a link
        /// added or removed there needs the same change here.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.EvaluationSheetEdit");

                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return this.availableScreenCodes;
        }
        public virtual void InitializeStepManagerElement()
        {
            if (_stpmStepManager == null)
            {
                {
                    // RealManager ties this view element to the model's step manager, which later
                    // lookups such as GetStepById use.
                    _stpmStepManager = new MVCViewStepManager()
                    {
                        Controller = this,
                        Id = "stpmStepManager",
                        RealManager = this.Model.StepManager,
                    };
                    {
                        _stpmStepManager.Model = this.Model;
                        _stpmStepManager.ShowProgress = true;
                        _stpmStepManager.ShowValidation = true;
                        // Steps are numbered in the order the calls below add them, General
                        // Information first and then Analysis, because each step initializer calls
                        // AddStep itself.
                        _stpmStepManager.ShowStepNumber = true;
                    }
                    // Initialize Step Element: GeneralInfo
                    InitializeGeneralInfoElement();
                    // Initialize Step Element: Analysis
                    InitializeAnalysisElement();
                    // Initialize Link Element: ValidatorButton
                    _stpmStepManager.ValidatorButton = new MVCViewLink(null)
                    {
                        Id = "stpmStepManager_Validate",
                        Controller = this,
                    };
                    // Initialize CallActionTrigger Element: OnClick
                    {
                        // Validation is a blocking Ajax GET to StepManagerValidate on this
                        // controller, and it uses the AREA_NAME constant for the area.
                        var callActionTrigger = new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "ComparativeEvaluationEdit",
                            ActionName = "StepManagerValidate",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                        };
                        _stpmStepManager.ValidatorButton.OnClick.Add(callActionTrigger);
                    }
                    // PostElement takes the reference the step-place field holds at this moment,
                    // the same element used as ParentElement for the General Information step.
                    _stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                    var stepManagerLabel = new MVCViewLabel()
                    {
                        Id = "StepManagerLabel",
                        Controller = this,
                    };
                    // The label text is the perspective placeholder wrapper for "Title" itself,
                    // the same source as the breadcrumb title.
                    stepManagerLabel.Text = InitializePerspectivePlaceholderValue("Title", stepManagerLabel);
                    _stpmStepManager.AssociatedLabel = stepManagerLabel;
                }
                // The finished step manager is both placed in ViewData and registered as a view
                // element instance under "StepManager".
                ViewData["stpmStepManager"] = _stpmStepManager;
                AddViewElementInstance("StepManager", _stpmStepManager);
            }
        }
        public virtual void InitializeGeneralInfoElement()
        {
            if (_stpGeneralInfo == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper defaultValue = new StringValueWrapper("");
                {
                    _stpGeneralInfo = new MVCViewStep("BusinessLine.Tendering.ComparativeEvaluationEdit.stpGeneralInfo")
                    {
                        Controller = this,
                        Id = "stpGeneralInfo",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                        HelpText = defaultValue,
                        Title = defaultValue,
                        IsLocked = false,
                        Printable = true,
                    };
                    // Clicking the step posts back through Ajax to StepManagerGoToStep with
                    // "stpGeneralInfo" as the command argument. It submits the form and does not
                    // block it.
                    this._stpGeneralInfo.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "StepManagerGoToStep",
                        UseAjax = true,
                        BlockForm = false,
                        CommandArguments = new StringValueWrapper("stpGeneralInfo"),
                    });
                    // IsLocked is set to false just above, so the container is built and attached
                    // as a child here; a locked step would get neither the container nor the field
                    // nodes below.
                    if (!_stpGeneralInfo.IsLocked)
                    {
                        // Initialize Container Element: GeneralInfoContainer
                        InitializeGeneralInfoContainerElement();
                        // The container field is read after InitializeGeneralInfoContainerElement
                        // has run, so that call is expected to assign it.
                        _stpGeneralInfo.ChildElements.Add(_stpGeneralInfoTblContainer);
                    }
                    // The associated label uses the step's resource key, with "General
                    // Information" as its text.
                    _stpGeneralInfo.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit.stpGeneralInfo")
                    {
                        Id = "GeneralInfoLabel",
                        Controller = this,
                        Text = new StringValueWrapper("General Information"),
                    };
                    // AddStep is called on _stpmStepManager, which is expected to be assigned
                    // already; this holds when this method runs from InitializeStepManagerElement,
                    // where the step manager is created first.
                    _stpmStepManager.AddStep(_stpGeneralInfo);
                    if (!_stpGeneralInfo.IsLocked)
                    {
                        // The step's nodes are cleared first, so it holds exactly the three fields
                        // added below, in the order Reference, Name and EvaluationConfigItemId.
                        _stpGeneralInfo.RealStep.ClearNodes();
                        // A step name is filled in only when it is null or empty. The translated
                        // text for this screen code in property scope is used, falling back to
                        // "General Information", and a name that is already set is kept.
                        if (string.IsNullOrEmpty(this.Model.CurrentEvaluation.Value.Reference.StepName))
                        {
                            this.Model.CurrentEvaluation.Value.Reference.StepName = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.stpGeneralInfo",
                                ScopeCode = SentenceTypeDataContract.Property,
                                DefaultValue = new StringValueWrapper("General Information"),
                            }.Value;
                        }
                        // Reference is added after its step name is settled, so the node carries
                        // the name that is shown for it.
                        _stpGeneralInfo.RealStep.AddNode(this.Model.CurrentEvaluation.Value.Reference);
                        if (string.IsNullOrEmpty(this.Model.CurrentEvaluation.Value.Name.StepName))
                        {
                            this.Model.CurrentEvaluation.Value.Name.StepName = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.stpGeneralInfo",
                                ScopeCode = SentenceTypeDataContract.Property,
                                DefaultValue = new StringValueWrapper("General Information"),
                            }.Value;
                        }
                        _stpGeneralInfo.RealStep.AddNode(this.Model.CurrentEvaluation.Value.Name);
                        // The EvaluationConfigItemId field gets the same defaulting rule and
                        // translation key as Reference and Name.
                        if (string.IsNullOrEmpty(this.Model.CurrentEvaluation.Value.EvaluationConfigItemId.StepName))
                        {
                            this.Model.CurrentEvaluation.Value.EvaluationConfigItemId.StepName = new TranslatorValueWrapper
                            {
                                ScreenCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.stpGeneralInfo",
                                ScopeCode = SentenceTypeDataContract.Property,
                                DefaultValue = new StringValueWrapper("General Information"),
                            }.Value;
                        }
                        _stpGeneralInfo.RealStep.AddNode(this.Model.CurrentEvaluation.Value.EvaluationConfigItemId);
                    }
                }
                // The service action configuration is looked up under
                // "ComparativeEvaluationEdit.StepManagerGoToStep.GeneralInfo" for this step, and
                // the check below reads the step's resource flags after this call.
                GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.StepManagerGoToStep.GeneralInfo" }, _stpGeneralInfo);
                // A null flag counts as false. For example, DisableByResource null and
                // InvisibleByResource true makes the condition true and the step is skipped.
                if ((_stpGeneralInfo.DisableByResource ?? false) || (_stpGeneralInfo.InvisibleByResource ?? false))
                {
                    // StepOver is set on the model's step looked up by id, not on the view
                    // element, so the skip applies to the step manager's navigation.
                    Model.StepManager.GetStepById("stpGeneralInfo").StepOver = true;
                }
                // The step is registered as "GeneralInfo" only on its first build, inside the null
                // guard.
                AddViewElementInstance("GeneralInfo", _stpGeneralInfo);
            }
        }
    }
}
