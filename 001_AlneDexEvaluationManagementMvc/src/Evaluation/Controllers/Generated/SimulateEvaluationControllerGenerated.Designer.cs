using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Dynamic;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Contracts.Services.Generic.ServiceMessages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.VulnerabilityScanning;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Updaters;
using Fenlalio.CommonLibrary.MvcLib.WebUtilities.SEO;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.EvaluationManagement.Mvc.Common.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Common.Evaluation.Models.NodeContracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Models.Reference;
using Fenlalio.CommonLibrary.MvcLib.Models.Pager;
using Fenlalio.CommonLibrary.MvcLib.Models.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.UserContext;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{   
    public abstract class SimulateEvaluationControllerGenerated : EvaluationManagementControllerBase<SimulateEvaluationModel>
    {
        #region Constants
        
        private const string AREA_NAME = "Evaluation";
        
        private const string CONTROLLER_NAME = "SimulateEvaluation";
        
        private const string VIEW_NAME = "SimulateEvaluation";
        
        #endregion
        
        #region Fields
        
        private SimulateEvaluationPerspectiveEnum? _currentPerspective = null;
        
        private List<string> availableScreenCodes;
        
        #endregion
        
        #region UI Elements
        
        protected MVCViewForm _frmMainForm;

        #region MainForm
            
        protected MVCViewTable _frmMainFormTblContainer;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
            
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
            
        protected MVCViewButton _btnBackGen;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
            
        protected MVCViewButton _btnSimulateGen;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
            
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
            
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
            
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
            
        protected MVCViewFieldSet _fdsGeneralDataP2Gen;
            
        protected MVCViewTable _fdsGeneralDataP2GenTblGeneralDataTable;
            
        protected MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRow0;
            
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1;
            
        protected MVCViewLabel _lblSelectAEvaluationModelGen;
            
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell2;
            
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3;
            
        protected MVCViewButton _btnRefreshModelGen;
            
        protected MVCViewTableRow _trRowEvaluationModelName;
            
        protected MVCViewTableCell _trRowEvaluationModelNameTdCell1;
            
        protected MVCViewLabel _lblModelNameGen;
            
        protected MVCViewTableCell _trRowEvaluationModelNameTdCell2;
            
        protected MVCViewTableCell _trRowEvaluationModelNameTdCell3;
            
        protected MVCViewTableRow _trRowEvaluationModelDescription;
            
        protected MVCViewTableCell _trRowEvaluationModelDescriptionTdCell1;
            
        protected MVCViewLabel _lblModelDescriptionGen;
            
        protected MVCViewTableCell _trRowEvaluationModelDescriptionTdCell2;
            
        protected MVCViewSpan _trRowEvaluationModelDescriptionTdCell2SpnDescription;
            
        protected MVCViewTableCell _trRowEvaluationModelDescriptionTdCell3;
            
        protected MVCViewTableRow _trRowEvaluationAutoScore;
            
        protected MVCViewTableCell _trRowEvaluationAutoScoreTdCell1;
            
        protected MVCViewLabel _lblCalculatedScoreGen;
            
        protected MVCViewTableCell _trRowEvaluationAutoScoreTdCell2;
            
        protected MVCViewSpan _trRowEvaluationAutoScoreTdCell2SpnDescription;
            
        protected MVCViewTableCell _trRowEvaluationAutoScoreTdCell3;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
            
        protected MVCViewFieldSet _fdsEvalCriteriaP2Gen;
            
        protected MVCViewTable _tblEvalCriteriaTable;
            
        protected MVCViewTableRow _tblEvalCriteriaTableTrRow1;
            
        protected MVCViewTableCell _tblEvalCriteriaTableTrRow1TdCell1;
        
        protected MVCViewFlatTree _fltEvalCriteria;
            
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
            
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
            
        protected MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
            
        protected MVCViewButton _btnCancelGen;
            
        protected MVCViewButton _btnSimulate1Gen;
        
        #endregion
        #endregion
    
        #region Properties
        
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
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
            }//end public string Get ControllerName
        }//end public string ControllerName
        
        /// <summary>
        /// Name of the View being served by this action.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }//end public string Get ViewName
        }//end public string ViewName

        /// <summary>
        /// Gets the screen code for the SimulateEvaluation controller.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Evaluation.SimulateEvaluation";
            }
        }
        
        private string _getModelsInputText;
        public string GetModelsInputText
        {
            get { return _getModelsInputText; }
            set { _getModelsInputText = value; }
        }
        #endregion
        
        #region UI Internal Methods
        
        #region Breadcrumb
        
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>(),
                };
                
                {   // Breadcrumb Element #1

                    var _element = new MVCViewLabel("EvaluationManagement.Evaluation.SimulateEvaluation." + this.Model.CurrentPerspective + "_Title")
                    {
                        Controller = this,
                        CssClass = "BreadCrumbLabel",
                    };
                    var label = _element;
                                                            
                    _element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() =>
                        {
                            return InitializePerspectivePlaceholderValue("Title", label).Value;
                        }
                    );
                    
                    _breadcrumb._list.Add(_element);
                }
                {   // Breadcrumb Element #2

                    var _element = new MVCViewLink("EvaluationManagement.Evaluation.Home.BreadCrumb")
                    {
                        Controller=this,
                        Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"),
                        CssClass="BreadCrumbLink",
                    };
                    _breadcrumb._list.Add(_element);
                    _element.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = AREA_NAME,
                            ControllerName = "Home", 
                            ReleaseName = "EvaluationManagement",
                        });
                }

                _breadcrumb.ScreenCodes.Add("EvaluationManagement.Evaluation.Home");
                            
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("EvaluationManagement.Evaluation.Home");
                            
            }
            return availableScreenCodes;
        }
        #endregion

        #region frmMainForm
        
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                    _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                            
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        #region _frmMainFormTblContainer
            
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                _frmMainFormTblContainer = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                    _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow1Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                    InitializeMainFormContainerRow2Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                    InitializeMainFormContainerRow3Element();
                    _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
                            }
        }

        #region _frmMainFormTblContainerTrRow1
            
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer,
                };
                    _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow1Cell1Element();
                    _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow1TdCell1
            
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1,
                };
                    _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow1Cell1SubMenuElement();
                    _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
                            }
        }

        #region _frmMainFormTblContainerTrRow1TdCell1TblSubMenu
            
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu",
                    CssClass = "SubMenuTop",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
                };
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
                            }
        }

        #region _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
            
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenu,
                };
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                    InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                    InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
                                }
        }

        #region _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1
            
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1",
                    CssClass = "PageBackButton",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeBackGenElement();
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(_btnBackGen);
                            }
        }

        #region _btnBackGen
            
        public virtual void InitializeBackGenElement()
        {
            if (_btnBackGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Back");
                _btnBackGen = new MVCViewButton("EvaluationManagement.Evaluation.SimulateEvaluation.btnBackGen")
                {
                    Controller = this,
                    Id = "btnBackGen",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_btnBackGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _btnBackGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _btnBackGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                _btnBackGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName="historyGoBack",
                        });
            }
        }
        #endregion _btnBackGen
        #endregion

        #region _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2
            
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2",
                    CssClass = "PageSubMenuLinks",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };
                                }
        }

        #endregion

        #region _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3
            
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3",
                    CssClass = "PageMainButtons",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                };
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeSimulateGenElement();
                    _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_btnSimulateGen);
                            }
        }

        #region _btnSimulateGen
            
        public virtual void InitializeSimulateGenElement()
        {
            if (_btnSimulateGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Simulate");
                _btnSimulateGen = new MVCViewButton("EvaluationManagement.Evaluation.SimulateEvaluation.btnSimulateGen")
                {
                    Controller = this,
                    Id = "btnSimulateGen",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_btnSimulateGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _btnSimulateGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _btnSimulateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                _btnSimulateGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                        {
                            AreaName=this.AreaName,
                            ControllerName=this.ControllerName,
                            BypassFormSubmit=false,
                            ActionName="Simulate",
                            UseAjax=true,
                            BlockForm=true,
                        });
                GetServiceActionConfiguration(new List<string>{"SimulateEvaluation.Simulate"}, _btnSimulateGen);

            }
        }
        #endregion _btnSimulateGen
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region _frmMainFormTblContainerTrRow2
            
        public virtual void InitializeMainFormContainerRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblContainer,
                };
                    _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow2Cell1Element();
                    _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1
            
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2,
                };
                    _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow2Cell1FormElement();
                    _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblForm
            
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow2Cell1FormRow4Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
            }
        }
        #endregion _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle
        #endregion

        #endregion

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeGeneralDataP2GenElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsGeneralDataP2Gen);
                            }
        }

        #region _fdsGeneralDataP2Gen
            
        public virtual void InitializeGeneralDataP2GenElement()
        {
            if (_fdsGeneralDataP2Gen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Evaluation Model");
                _fdsGeneralDataP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.SimulateEvaluation.fdsGeneralDataP2Gen")
                {
                    Controller = this,
                    Id = "fdsGeneralDataP2Gen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Legend = sentenceWrapper,
                    SentenceCode = "EvaluationManagement.Evaluation.SimulateEvaluation.fdsGeneralDataP2Gen.ScreenElementHelpText",
                };
                    _fdsGeneralDataP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeGeneralDataP2GenGeneralDataTableElement();
                    _fdsGeneralDataP2Gen.ChildElements.Add(_fdsGeneralDataP2GenTblGeneralDataTable);
                            }
        }

        #region _fdsGeneralDataP2GenTblGeneralDataTable
            
        public virtual void InitializeGeneralDataP2GenGeneralDataTableElement()
        {
            if (_fdsGeneralDataP2GenTblGeneralDataTable == null)
            {
                _fdsGeneralDataP2GenTblGeneralDataTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "fdsGeneralDataP2Gen_tblGeneralDataTable",
                    CssClass = "Form",
                    ParentElement = _fdsGeneralDataP2Gen,
                };
                    _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeGeneralDataP2GenGeneralDataTableRow0Element();
                    _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow0);
                    InitializeRowEvaluationModelNameElement();
                    _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(_trRowEvaluationModelName);
                    InitializeRowEvaluationModelDescriptionElement();
                    _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(_trRowEvaluationModelDescription);
                    InitializeRowEvaluationAutoScoreElement();
                    _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(_trRowEvaluationAutoScore);
                            }
        }

        #region _fdsGeneralDataP2GenTblGeneralDataTableTrRow0
            
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow0Element()
        {
            if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow0 == null)
            {
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow0 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow0",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTable,
                };
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0.Cells = new MVCViewTableCellCollection();
                    InitializeGeneralDataP2GenGeneralDataTableRow0Cell1Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1);
                    InitializeGeneralDataP2GenGeneralDataTableRow0Cell2Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell2);
                    InitializeGeneralDataP2GenGeneralDataTableRow0Cell3Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3);
                                }
        }

        #region _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1
            
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow0Cell1Element()
        {
            if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1 == null)
            {
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow0,
                };
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeSelectAEvaluationModelGenElement();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1.ChildElements.Add(_lblSelectAEvaluationModelGen);
                            }
        }

        #region _lblSelectAEvaluationModelGen
            
        public virtual void InitializeSelectAEvaluationModelGenElement()
        {
            if (_lblSelectAEvaluationModelGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Select a Evaluation Model");
                _lblSelectAEvaluationModelGen = new MVCViewLabel("EvaluationManagement.Evaluation.SimulateEvaluation.lblSelectAEvaluationModelGen")
                {
                    Controller = this,
                    Id = "lblSelectAEvaluationModelGen",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_lblSelectAEvaluationModelGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _lblSelectAEvaluationModelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _lblSelectAEvaluationModelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion _lblSelectAEvaluationModelGen
        #endregion

        #region _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell2
            
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow0Cell2Element()
        {
            if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell2 == null)
            {
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow0,
                };
                                }
        }

        #endregion

        #region _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3
            
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow0Cell3Element()
        {
            if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3 == null)
            {
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow0,
                };
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeRefreshModelGenElement();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3.ChildElements.Add(_btnRefreshModelGen);
                            }
        }

        #region _btnRefreshModelGen
            
        public virtual void InitializeRefreshModelGenElement()
        {
            if (_btnRefreshModelGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Refresh Model");
                _btnRefreshModelGen = new MVCViewButton("EvaluationManagement.Evaluation.SimulateEvaluation.btnRefreshModelGen")
                {
                    Controller = this,
                    Id = "btnRefreshModelGen",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_btnRefreshModelGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _btnRefreshModelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _btnRefreshModelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                _btnRefreshModelGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                        {
                            AreaName=this.AreaName,
                            ControllerName=this.ControllerName,
                            BypassFormSubmit=false,
                            ActionName="RefreshEvalModel",
                            UseAjax=true,
                            BlockForm=true,
                        });
                GetServiceActionConfiguration(new List<string>{"SimulateEvaluation.RefreshEvalModel"}, _btnRefreshModelGen);

            }
        }
        #endregion _btnRefreshModelGen
        #endregion

        #endregion

        #region _trRowEvaluationModelName
            
        public virtual void InitializeRowEvaluationModelNameElement()
        {
            if (_trRowEvaluationModelName == null)
            {
                _trRowEvaluationModelName = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowEvaluationModelName",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTable,
                };
                    _trRowEvaluationModelName.Cells = new MVCViewTableCellCollection();
                    InitializeRowEvaluationModelNameCell1Element();
                    _trRowEvaluationModelName.Cells.Add(_trRowEvaluationModelNameTdCell1);
                    InitializeRowEvaluationModelNameCell2Element();
                    _trRowEvaluationModelName.Cells.Add(_trRowEvaluationModelNameTdCell2);
                    InitializeRowEvaluationModelNameCell3Element();
                    _trRowEvaluationModelName.Cells.Add(_trRowEvaluationModelNameTdCell3);
                            }
        }

        #region _trRowEvaluationModelNameTdCell1
            
        public virtual void InitializeRowEvaluationModelNameCell1Element()
        {
            if (_trRowEvaluationModelNameTdCell1 == null)
            {
                _trRowEvaluationModelNameTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationModelName_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowEvaluationModelName,
                };
                    _trRowEvaluationModelNameTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeModelNameGenElement();
                    _trRowEvaluationModelNameTdCell1.ChildElements.Add(_lblModelNameGen);
                            }
        }

        #region _lblModelNameGen
            
        public virtual void InitializeModelNameGenElement()
        {
            if (_lblModelNameGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Model Name");
                _lblModelNameGen = new MVCViewLabel("EvaluationManagement.Evaluation.SimulateEvaluation.lblModelNameGen")
                {
                    Controller = this,
                    Id = "lblModelNameGen",
                    ParentElement = _trRowEvaluationModelNameTdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_lblModelNameGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _lblModelNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _lblModelNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion _lblModelNameGen
        #endregion

        #region _trRowEvaluationModelNameTdCell2
            
        public virtual void InitializeRowEvaluationModelNameCell2Element()
        {
            if (_trRowEvaluationModelNameTdCell2 == null)
            {
                _trRowEvaluationModelNameTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationModelName_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowEvaluationModelName,
                };
                                }
        }

        #endregion

        #region _trRowEvaluationModelNameTdCell3
            
        public virtual void InitializeRowEvaluationModelNameCell3Element()
        {
            if (_trRowEvaluationModelNameTdCell3 == null)
            {
                _trRowEvaluationModelNameTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationModelName_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowEvaluationModelName,
                };
                                }
        }

        #endregion

        #endregion

        #region _trRowEvaluationModelDescription
            
        public virtual void InitializeRowEvaluationModelDescriptionElement()
        {
            if (_trRowEvaluationModelDescription == null)
            {
                _trRowEvaluationModelDescription = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowEvaluationModelDescription",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTable,
                };
                    _trRowEvaluationModelDescription.Cells = new MVCViewTableCellCollection();
                    InitializeRowEvaluationModelDescriptionCell1Element();
                    _trRowEvaluationModelDescription.Cells.Add(_trRowEvaluationModelDescriptionTdCell1);
                    InitializeRowEvaluationModelDescriptionCell2Element();
                    _trRowEvaluationModelDescription.Cells.Add(_trRowEvaluationModelDescriptionTdCell2);
                    InitializeRowEvaluationModelDescriptionCell3Element();
                    _trRowEvaluationModelDescription.Cells.Add(_trRowEvaluationModelDescriptionTdCell3);
                            }
        }

        #region _trRowEvaluationModelDescriptionTdCell1
            
        public virtual void InitializeRowEvaluationModelDescriptionCell1Element()
        {
            if (_trRowEvaluationModelDescriptionTdCell1 == null)
            {
                _trRowEvaluationModelDescriptionTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationModelDescription_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowEvaluationModelDescription,
                };
                    _trRowEvaluationModelDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeModelDescriptionGenElement();
                    _trRowEvaluationModelDescriptionTdCell1.ChildElements.Add(_lblModelDescriptionGen);
                            }
        }

        #region _lblModelDescriptionGen
            
        public virtual void InitializeModelDescriptionGenElement()
        {
            if (_lblModelDescriptionGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Model Description");
                _lblModelDescriptionGen = new MVCViewLabel("EvaluationManagement.Evaluation.SimulateEvaluation.lblModelDescriptionGen")
                {
                    Controller = this,
                    Id = "lblModelDescriptionGen",
                    ParentElement = _trRowEvaluationModelDescriptionTdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_lblModelDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _lblModelDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _lblModelDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion _lblModelDescriptionGen
        #endregion

        #region _trRowEvaluationModelDescriptionTdCell2
            
        public virtual void InitializeRowEvaluationModelDescriptionCell2Element()
        {
            if (_trRowEvaluationModelDescriptionTdCell2 == null)
            {
                _trRowEvaluationModelDescriptionTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationModelDescription_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowEvaluationModelDescription,
                };
                    _trRowEvaluationModelDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeRowEvaluationModelDescriptionCell2DescriptionElement();
                    _trRowEvaluationModelDescriptionTdCell2.ChildElements.Add(_trRowEvaluationModelDescriptionTdCell2SpnDescription);
                            }
        }

        #region SubElements
        #region _trRowEvaluationModelDescriptionTdCell2SpnDescription
            
        public virtual void InitializeRowEvaluationModelDescriptionCell2DescriptionElement()
        {
            if (_trRowEvaluationModelDescriptionTdCell2SpnDescription == null)
            {
                _trRowEvaluationModelDescriptionTdCell2SpnDescription = new MVCViewSpan
                {
                    Controller = this,
                    Id = "trRowEvaluationModelDescription_tdCell2_spnDescription",
                    ParentElement = _trRowEvaluationModelDescriptionTdCell2,
                };
                if (_trRowEvaluationModelDescriptionTdCell2SpnDescription.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _trRowEvaluationModelDescriptionTdCell2SpnDescription.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _trRowEvaluationModelDescriptionTdCell2SpnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion
            #endregion

        #endregion

        #region _trRowEvaluationModelDescriptionTdCell3
            
        public virtual void InitializeRowEvaluationModelDescriptionCell3Element()
        {
            if (_trRowEvaluationModelDescriptionTdCell3 == null)
            {
                _trRowEvaluationModelDescriptionTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationModelDescription_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowEvaluationModelDescription,
                };
                                }
        }

        #endregion

        #endregion

        #region _trRowEvaluationAutoScore
            
        public virtual void InitializeRowEvaluationAutoScoreElement()
        {
            if (_trRowEvaluationAutoScore == null)
            {
                _trRowEvaluationAutoScore = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowEvaluationAutoScore",
                    ParentElement = _fdsGeneralDataP2GenTblGeneralDataTable,
                };
                    _trRowEvaluationAutoScore.Cells = new MVCViewTableCellCollection();
                    InitializeRowEvaluationAutoScoreCell1Element();
                    _trRowEvaluationAutoScore.Cells.Add(_trRowEvaluationAutoScoreTdCell1);
                    InitializeRowEvaluationAutoScoreCell2Element();
                    _trRowEvaluationAutoScore.Cells.Add(_trRowEvaluationAutoScoreTdCell2);
                    InitializeRowEvaluationAutoScoreCell3Element();
                    _trRowEvaluationAutoScore.Cells.Add(_trRowEvaluationAutoScoreTdCell3);
                            }
        }

        #region _trRowEvaluationAutoScoreTdCell1
            
        public virtual void InitializeRowEvaluationAutoScoreCell1Element()
        {
            if (_trRowEvaluationAutoScoreTdCell1 == null)
            {
                _trRowEvaluationAutoScoreTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationAutoScore_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowEvaluationAutoScore,
                };
                    _trRowEvaluationAutoScoreTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeCalculatedScoreGenElement();
                    _trRowEvaluationAutoScoreTdCell1.ChildElements.Add(_lblCalculatedScoreGen);
                            }
        }

        #region _lblCalculatedScoreGen
            
        public virtual void InitializeCalculatedScoreGenElement()
        {
            if (_lblCalculatedScoreGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Calculated Score");
                _lblCalculatedScoreGen = new MVCViewLabel("EvaluationManagement.Evaluation.SimulateEvaluation.lblCalculatedScoreGen")
                {
                    Controller = this,
                    Id = "lblCalculatedScoreGen",
                    CssClass = "Bold",
                    ParentElement = _trRowEvaluationAutoScoreTdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_lblCalculatedScoreGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _lblCalculatedScoreGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _lblCalculatedScoreGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion _lblCalculatedScoreGen
        #endregion

        #region _trRowEvaluationAutoScoreTdCell2
            
        public virtual void InitializeRowEvaluationAutoScoreCell2Element()
        {
            if (_trRowEvaluationAutoScoreTdCell2 == null)
            {
                _trRowEvaluationAutoScoreTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationAutoScore_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowEvaluationAutoScore,
                };
                    _trRowEvaluationAutoScoreTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeRowEvaluationAutoScoreCell2DescriptionElement();
                    _trRowEvaluationAutoScoreTdCell2.ChildElements.Add(_trRowEvaluationAutoScoreTdCell2SpnDescription);
                            }
        }

        #region SubElements
        #region _trRowEvaluationAutoScoreTdCell2SpnDescription
            
        public virtual void InitializeRowEvaluationAutoScoreCell2DescriptionElement()
        {
            if (_trRowEvaluationAutoScoreTdCell2SpnDescription == null)
            {
                _trRowEvaluationAutoScoreTdCell2SpnDescription = new MVCViewSpan
                {
                    Controller = this,
                    Id = "trRowEvaluationAutoScore_tdCell2_spnDescription",
                    ParentElement = _trRowEvaluationAutoScoreTdCell2,
                };
                if (_trRowEvaluationAutoScoreTdCell2SpnDescription.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _trRowEvaluationAutoScoreTdCell2SpnDescription.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _trRowEvaluationAutoScoreTdCell2SpnDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
            }
        }
        #endregion
            #endregion

        #endregion

        #region _trRowEvaluationAutoScoreTdCell3
            
        public virtual void InitializeRowEvaluationAutoScoreCell3Element()
        {
            if (_trRowEvaluationAutoScoreTdCell3 == null)
            {
                _trRowEvaluationAutoScoreTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowEvaluationAutoScore_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowEvaluationAutoScore,
                };
                                }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1
            
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2,
                };
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeEvalCriteriaP2GenElement();
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsEvalCriteriaP2Gen);
                            }
        }

        #region _fdsEvalCriteriaP2Gen
            
        public virtual void InitializeEvalCriteriaP2GenElement()
        {
            if (_fdsEvalCriteriaP2Gen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Evaluation Criteria");
                _fdsEvalCriteriaP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.SimulateEvaluation.fdsEvalCriteriaP2Gen")
                {
                    Controller = this,
                    Id = "fdsEvalCriteriaP2Gen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Legend = sentenceWrapper,
                    SentenceCode = "EvaluationManagement.Evaluation.SimulateEvaluation.fdsEvalCriteriaP2Gen.ScreenElementHelpText",
                };
                    _fdsEvalCriteriaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeEvalCriteriaTableElement();
                    _fdsEvalCriteriaP2Gen.ChildElements.Add(_tblEvalCriteriaTable);
                            }
        }

        #region _tblEvalCriteriaTable
            
        public virtual void InitializeEvalCriteriaTableElement()
        {
            if (_tblEvalCriteriaTable == null)
            {
                _tblEvalCriteriaTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblEvalCriteriaTable",
                    CssClass = "Form",
                    ParentElement = _fdsEvalCriteriaP2Gen,
                };
                    _tblEvalCriteriaTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeEvalCriteriaTableRow1Element();
                    _tblEvalCriteriaTable.ChildElements.Add(_tblEvalCriteriaTableTrRow1);
                            }
        }

        #region _tblEvalCriteriaTableTrRow1
            
        public virtual void InitializeEvalCriteriaTableRow1Element()
        {
            if (_tblEvalCriteriaTableTrRow1 == null)
            {
                _tblEvalCriteriaTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblEvalCriteriaTable_trRow1",
                    ParentElement = _tblEvalCriteriaTable,
                };
                    _tblEvalCriteriaTableTrRow1.Cells = new MVCViewTableCellCollection();
                    InitializeEvalCriteriaTableRow1Cell1Element();
                    _tblEvalCriteriaTableTrRow1.Cells.Add(_tblEvalCriteriaTableTrRow1TdCell1);
                            }
        }

        #region _tblEvalCriteriaTableTrRow1TdCell1
            
        public virtual void InitializeEvalCriteriaTableRow1Cell1Element()
        {
            if (_tblEvalCriteriaTableTrRow1TdCell1 == null)
            {
                _tblEvalCriteriaTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblEvalCriteriaTable_trRow1_tdCell1",
                    ParentElement = _tblEvalCriteriaTableTrRow1,
                };
                    _tblEvalCriteriaTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeEvalCriteriaElement();
                    _tblEvalCriteriaTableTrRow1TdCell1.ChildElements.Add(_fltEvalCriteria);
                                }
        }

        #region _fltEvalCriteria
            
        public virtual void InitializeEvalCriteriaElement()
        {
            if (_fltEvalCriteria == null)
            {
                _fltEvalCriteria = new MVCViewFlatTree
                {
                    Controller = this,
                    Id = "fltEvalCriteria",
                    ParentElement = _tblEvalCriteriaTableTrRow1TdCell1,
                };
                OnAfterEvalCriteriaElementHasInitialized(_fltEvalCriteria);
            }
        }
        #endregion _fltEvalCriteria
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region _frmMainFormTblContainerTrRow3
            
        public virtual void InitializeMainFormContainerRow3Element()
        {
            if (_frmMainFormTblContainerTrRow3 == null)
            {
                _frmMainFormTblContainerTrRow3 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3",
                    ParentElement = _frmMainFormTblContainer,
                };
                    _frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                    InitializeMainFormContainerRow3Cell1Element();
                    _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
                            }
        }

        #region _frmMainFormTblContainerTrRow3TdCell1
            
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow3,
                };
                    _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerRow3Cell1DivButtonsElement();
                    _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
                            }
        }

        #region _frmMainFormTblContainerTrRow3TdCell1DivDivButtons
            
        public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null)
            {
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1,
                };
                    _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeCancelGenElement();
                    _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnCancelGen);
                    InitializeSimulate1GenElement();
                    _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnSimulate1Gen);
                            }
        }

        #region _btnCancelGen
            
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("EvaluationManagement.Evaluation.SimulateEvaluation.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName="historyGoBack",
                        });
            }
        }
        #endregion _btnCancelGen
        #region _btnSimulate1Gen
            
        public virtual void InitializeSimulate1GenElement()
        {
            if (_btnSimulate1Gen == null)
            {
                var sentenceWrapper = new StringValueWrapper("Simulate");
                _btnSimulate1Gen = new MVCViewButton("EvaluationManagement.Evaluation.SimulateEvaluation.btnSimulate1Gen")
                {
                    Controller = this,
                    Id = "btnSimulate1Gen",
                    CssClass = "btn btn-sm btn-main",
                    ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper,
                };
                if (_btnSimulate1Gen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var swWithFormatter = _btnSimulate1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> w in swWithFormatter.Values)
                    {
                        values.Add(new {formatterKey = string.Empty, value = w.HasValue ? w.Value : String.Empty});
                    }
                    _btnSimulate1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                _btnSimulate1Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                        {
                            AreaName=this.AreaName,
                            ControllerName=this.ControllerName,
                            BypassFormSubmit=false,
                            ActionName="Simulate",
                            UseAjax=true,
                            BlockForm=true,
                        });
                GetServiceActionConfiguration(new List<string>{"SimulateEvaluation.Simulate"}, _btnSimulate1Gen);

            }
        }
        #endregion _btnSimulate1Gen
        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #region InitializeElements
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }
        #endregion
        
        #region Auxiliary methods

        /// <summary>
        /// Method called after the _fltEvalCriteria element has been initialized.<br/>
        /// </summary>
        /// <param name="element">The _fltEvalCriteria element which was initialized.</param>
        /// <returns>void</returns>
        protected virtual void OnAfterEvalCriteriaElementHasInitialized(MVCViewFlatTree element){}

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;

            switch(this.Model.CurrentPerspective)
            {
                case SimulateEvaluationPerspectiveEnum.Simulate:
                    if (key == "Title")
                    {
                        value =  new StringValueWrapper("Simulate Evaluation");
                        if (element != null)
                        {
                            element.SetSentenceCode("EvaluationManagement.Evaluation.SimulateEvaluation.Simulate_Title");
                        }
                    }
                    break;
                case SimulateEvaluationPerspectiveEnum.Default:
                    break;
            }

            return value;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;

            switch(this.Model.CurrentPerspective)
            {
                case SimulateEvaluationPerspectiveEnum.Simulate:
                    if (key == "Title")
                    {
                        value =  new StringValueWrapper("");
                    }
                    break;
                case SimulateEvaluationPerspectiveEnum.Default:
                    break;
            }

            return value;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;

            switch(this.Model.CurrentPerspective)
            {
                case SimulateEvaluationPerspectiveEnum.Simulate:
                    if (key == "Title")
                    {
                        value =  new StringValueWrapper("");
                    }
                    break;
                case SimulateEvaluationPerspectiveEnum.Default:
                    break;
            }

            return value;
        }

        protected virtual void CleanElements() 
        {
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            _btnBackGen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            _btnSimulateGen = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            _fdsGeneralDataP2Gen = null;
            _fdsGeneralDataP2GenTblGeneralDataTable = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow0 = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell1 = null;
            _lblSelectAEvaluationModelGen = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell2 = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow0TdCell3 = null;
            _btnRefreshModelGen = null;
            _trRowEvaluationModelName = null;
            _trRowEvaluationModelNameTdCell1 = null;
            _lblModelNameGen = null;
            _trRowEvaluationModelNameTdCell2 = null;
            _trRowEvaluationModelNameTdCell3 = null;
            _trRowEvaluationModelDescription = null;
            _trRowEvaluationModelDescriptionTdCell1 = null;
            _lblModelDescriptionGen = null;
            _trRowEvaluationModelDescriptionTdCell2 = null;
            _trRowEvaluationModelDescriptionTdCell2SpnDescription = null;
            _trRowEvaluationModelDescriptionTdCell3 = null;
            _trRowEvaluationAutoScore = null;
            _trRowEvaluationAutoScoreTdCell1 = null;
            _lblCalculatedScoreGen = null;
            _trRowEvaluationAutoScoreTdCell2 = null;
            _trRowEvaluationAutoScoreTdCell2SpnDescription = null;
            _trRowEvaluationAutoScoreTdCell3 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
            _fdsEvalCriteriaP2Gen = null;
            _tblEvalCriteriaTable = null;
            _tblEvalCriteriaTableTrRow1 = null;
            _tblEvalCriteriaTableTrRow1TdCell1 = null;
            _fltEvalCriteria = null;
            _frmMainFormTblContainerTrRow3 = null;
            _frmMainFormTblContainerTrRow3TdCell1 = null;
            _frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
            _btnCancelGen = null;
            _btnSimulate1Gen = null;
        }
        #endregion
        
        #region Model Storage Methods
        protected override void SetModelDefaultValues()
        {
        }
        protected override void InitializeModelAttributes()
        {
            Model.EvalSystem.Value = new EvaluationSystemModel();
            
        }
        #endregion
        #region Actions
        #region Simulate

        /// <param name="frmData">Browser sent form data.</param>
        /// <returns>An ActionResult either about what to show next, or about the state of a call to SimulateInternal.</returns>
        public ActionResult Simulate(FormCollection frmData)
        {
            
            // Creates the model in case it is not filled in the request.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            
            MainFormUpdateReferenceDataVersionNorm();
            
            if (Model.IsValid)
            {
                using (NodeValidationContext nodeValidContext = new NodeValidationContext())
                {
                        nodeValidContext.AddNode(Model.EvalSystem);
                    AddValidationNodesForSimulate();
                    
                    bool invalid = !Model.Validate();
                    if (!invalid)
                    {
                        foreach (INode item in nodeValidContext.Nodes)
                        {
                            if (!item.Validate() && item.ValidationMessages != null)
                            {
                                invalid = true;
                                Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        Model.IsValid = !invalid;
                    }
                }
            }
            
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                
                if (this.HasCreditsToPerformAction("SimulateEvaluation.Simulate"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Simulate"))
                    {
                        result = SimulateInternal(frmData);

                        this.ExecuteAfterActionMetaAction("Simulate");
                        
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.Simulate", "SimulateEvaluation", "EvaluationManagement");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Simulate");
                        if (Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                        
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }
        protected virtual ActionResult SimulateInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(ViewName, Model);
            
        }
        
        /// <summary>
        /// This method is called on <see cref="Simulate">Simulate</see><br/> to add nodes for validation in Simulate.<br/>
        /// Use <see cref="NodeValidationContext"> NodeValidationContext </see><br/> in order to do so.
        /// </summary>
        protected virtual void AddValidationNodesForSimulate()
        {
            
        }
        #endregion
        
        #region RefreshEvalModel

        /// <param name="frmData">Browser sent form data.</param>
        /// <returns>An ActionResult either about what to show next, or about the state of a call to RefreshEvalModelInternal.</returns>
        public ActionResult RefreshEvalModel(FormCollection frmData)
        {
            
            // Creates the model in case it is not filled in the request.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            
            MainFormUpdateReferenceDataVersionNorm();
            

            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("SimulateEvaluation.RefreshEvalModel"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshEvalModel"))
                {
                    result = RefreshEvalModelInternal(frmData);

                    this.ExecuteAfterActionMetaAction("RefreshEvalModel");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.RefreshEvalModel", "SimulateEvaluation", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshEvalModel");
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;                
        }
        protected virtual ActionResult RefreshEvalModelInternal(FormCollection frmData)
        {
            this.InitializeElements();
            
            return View(ViewName, Model);
            
        }
        #endregion
        #endregion
        
        #region Filling the Model

        /// <summary>
        /// This method only fills the root (View level Model)
        /// Fill all models corresponding to form group. For each form groups you must call the method, and pass
        /// the corresponding form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        } 
        #endregion

        #region HELPER FUNCTIONS FOR METADATA
        #region Private methods
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion
        
        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates a new model instance.
        /// </summary>
        protected override SimulateEvaluationModel CreateModel()
        {
            return new SimulateEvaluationModel(
              SimulateEvaluationInitActionEnum.Index
            , _currentPerspective);
        }

        #endregion

        #region Index/RefreshFlatTree/GetModels/RefreshEvalModelLookup

        /// <summary>
        /// This method also fills the model with the data fetched from <see cref="InitModel">InitModel</see>.<br/>
        /// This method works in tandem with `_currentPerspective` and with the constructor of its model.
        /// </summary>
        /// <returns>The view to render, if a redirect hasn't happened.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new SimulateEvaluationModel(
                    SimulateEvaluationInitActionEnum.Index,
                        (SimulateEvaluationPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective : SimulateEvaluationPerspectiveEnum.Simulate)

                			);                
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            
            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("SimulateEvaluation.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    
                    this.ExecuteAfterActionMetaAction("Index");
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.Index", "SimulateEvaluation", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method called inside <see cref="Index">Index</see> method to avoid repeating code on calls to the same logic.<br/>
        /// This is where executions take place.<br/>
        /// Also fills the model with the data fetched from <see cref="InitModel">InitModel</see>.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// A virtual generated method for returning the hyperlink that must be used when the Controller being<br/>
        /// rendered is having its corresponding _Page be called.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var sb = new StringBuilder();

            sb.Append("Evaluation/SimulateEvaluation/Index");
            
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            
            return sb.ToString();

        }
        
        /// <summary>
        /// Returns the hyperlink corresponding to the model's initialization action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                switch(this.Model.InitAction)
                {
                    case SimulateEvaluationInitActionEnum.Index:
                        hyperLink = GetIndexHyperLink();
                        break;  
                }
            }
            return hyperLink;

        }
        
        /// <summary>
        /// The id of the view being rendered.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case SimulateEvaluationPerspectiveEnum.Default:
                        pageId = "25000094";
                        break;
                    case SimulateEvaluationPerspectiveEnum.Simulate:
                        pageId = "25000100";
                        break;
                }
            }
            else
            {
                pageId = "25000094";
            }
            return pageId;

        }
        
        /// <summary>
        /// The Page Package Id of the View being rendered.
        /// </summary>
        protected override string GetPackageId()
        {
            string pageId = null;

            if (this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case SimulateEvaluationPerspectiveEnum.Default:
                        pageId = "evaluation.25000094";
                        break;
                    case SimulateEvaluationPerspectiveEnum.Simulate:
                        pageId = "evaluation.25000100";
                        break;
                }
            }
            return pageId;
        }

        /// <returns>The view to render.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshFlatTree()
        {
            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("SimulateEvaluation.RefreshFlatTree"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshFlatTree"))
                {
                    result = RefreshFlatTreeInternal();
                    
                    this.ExecuteAfterActionMetaAction("RefreshFlatTree");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.RefreshFlatTree", "SimulateEvaluation", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshFlatTree");
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;                
        }
        
        /// <summary>
        /// Method called inside <see cref="RefreshFlatTree">RefreshFlatTree</see> method to avoid repeating code on calls to the same logic.<br/>
        /// This is where executions take place.
        /// </summary>
        protected virtual ActionResult RefreshFlatTreeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <param name="inputText">Input Text for lookup purposes. The Lookup Action depends on this argoment in order to filter the lookup.</param>
        /// <returns>The view to render.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetModels(string inputText)
        {
            _getModelsInputText = inputText;
            if (this.ModelStorageEnabled)
            {
                ProcessGetModelsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("SimulateEvaluation.GetModels"))
            {
                if (this.ExecuteBeforeActionMetaAction("GetModels"))
                {
                    result = GetModelsInternal();
                    
                    this.ExecuteAfterActionMetaAction("GetModels");
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.GetModels", "SimulateEvaluation", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("GetModels");
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;                
        }
        
        /// <summary>
        /// Method called inside <see cref="GetModels">GetModels</see> method to avoid repeating code on calls to the same logic.<br/>
        /// This is where executions take place.
        /// </summary>
        protected virtual ActionResult GetModelsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Called on <see cref="GetModels">GetModels</see> when model storage is enabled, to bind the needed arguments to the model.
        /// </summary>
        protected virtual void ProcessGetModelsBoundArguments()
        {
            
        }
        #endregion
        #region RefreshEvalModelLookup

        /// <returns>The view to render.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshEvalModelLookup()
        {
            ActionResult result = new EmptyResult();
            
            if (this.HasCreditsToPerformAction("SimulateEvaluation.RefreshEvalModelLookup"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshEvalModelLookup"))
                {
                    result = RefreshEvalModelLookupInternal();
                    
                    this.ExecuteAfterActionMetaAction("RefreshEvalModelLookup");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.RefreshEvalModelLookup", "SimulateEvaluation", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshEvalModelLookup");
                    if (Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                    
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;                
        }
        
        /// <summary>
        /// Method called inside <see cref="RefreshEvalModelLookup">RefreshEvalModelLookup</see> method to avoid repeating code on calls to the same logic.<br/>
        /// This is where executions take place.
        /// </summary>
        protected virtual ActionResult RefreshEvalModelLookupInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        
        /// <summary>
        /// This method is responsable for initializing its Model's Subelements if a Model is present. <br/>
        /// It does so by calling the InitSimulateEvaluationModel service.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (this.AvoidCallingInitTransaction == false)
            {
                
                InitSimulateEvaluationModelResponseMessage response=null;
                using (EvaluationServiceClient svcProvider = new EvaluationServiceClient())
                {
                    InitSimulateEvaluationModelRequestMessage request = new InitSimulateEvaluationModelRequestMessage(this.CurrentUserContext);
                    
                    FillInitModelRequestMessage(request);
                    
                    response = svcProvider.InitSimulateEvaluationModel(request);
                }
                
                
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Simulate Evaluation"));
            }
        }
        protected virtual void FillModel(InitSimulateEvaluationModelResponseMessage resp)
        {            if(resp.EvalSystem != null)
            {
                Model.EvalSystem.Value = TenderingSupportModelsAdapter.Transform(Model.EvalSystem.Value, resp.EvalSystem);
                Model.EvalSystem.OriginalValue = Model.EvalSystem.Value;
            }
    		if(resp.SelectedEvalModelId != null)
            {
                Model.SelectedEvalModelId.Value = resp.SelectedEvalModelId;
                Model.SelectedEvalModelId.OriginalValue = Model.SelectedEvalModelId.Value;
            }
    		if(resp.SelectedEvalModelName != null)
            {
                Model.SelectedEvalModelName.Value = resp.SelectedEvalModelName;
                Model.SelectedEvalModelName.OriginalValue = Model.SelectedEvalModelName.Value;
            }
    		OnAfterFillModel();
    	}
        
        /// <summary>
        /// This method works to fill or add to the model request sent the model's subelements that might be necessary to execute the service.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSimulateEvaluationModelRequestMessage req)
        {
        }
        #endregion

        protected SimulateEvaluationControllerGenerated() { }
    
    }
}
