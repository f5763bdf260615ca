/*
 * Builds part of the BidsAssessmentReport view's element tree: the per-row Download and Send links
 * of the generated reports grid, and the third main table row, which holds a toolbar with a Close
 * button. The row, cell, toolbar and button initializers each create their field once and run as a
 * chain, from row 3 to cell 1 to the toolbar to the Close button. Each one creates its own
 * element, calls the next initializer and then adds that child, so a child's ParentElement can
 * point at a field that is already set. CleanElements nulls these cached fields so the chain
 * builds again. The per-row link methods build a new link on every call, with the row index in its
 * Id. SetModelDefaultValues fills in paging values that are missing.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Serves as a base class for the BidsAssessmentReportController in module Tendering. Contains logic for all elements
    /// defined on the BidsAssessmentReport view, including Initialize methods for each of the
    /// MVCViewElements in its element hierarchy.
    /// <see cref="BLTemplate.Mvc.Tendering.Controllers.BidsAssessmentReportController"/>
    /// <see cref="BLTemplate.Mvc.Tendering.Views.BidsAssessmentReport"/>
    /// </summary>
    public abstract partial class BidsAssessmentReportControllerGenerated : BusinessLineControllerBase<BidsAssessmentReportModel>
    {
        /// <summary>
        /// Initializes the MVCViewLink _lnkDownloadLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.BidsAssessmentReport.lnkDownloadLinkP3Gen");
        /// </summary>
        public virtual MVCViewLink InitializeDownloadLinkP3GenElement(MVCViewElement downloadColumn, ProcedureAssessmentReportModelValueNode item, int rowIdxGeneratedReportsGrid)
        {
            // The link is assigned inside the if condition, so the object initializer runs in full
            // before its Text is type-tested.
            MVCViewLink result;
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Download" label.
            StringValueWrapper wrapper_319340112 = new StringValueWrapper("Download");
            // The Id carries the row index so each grid row gets its own link, for example row 2
            // yields "lnkDownloadLinkP3Gen_2".
            if (( result = new MVCViewLink("BusinessLine.Tendering.BidsAssessmentReport.lnkDownloadLinkP3Gen")
                        {
                            Controller = this, 
                            Id = String.Format("lnkDownloadLinkP3Gen_{0}", rowIdxGeneratedReportsGrid),
                            ParentElement = downloadColumn,
                            HelpText = wrapper_319340112,
                            Title = wrapper_319340112,
                            Text = wrapper_319340112,
                            OpenInNewWindow =
                                new DelegateValueWrapper<bool>(
                                () =>
                                {
                                    // The delegate always returns false, so the download never
                                    // opens a new window.
                                    return false;
                                }),
                        }).Text is StringFormatValueWrapper)
            {
                        // This block runs only when Text is a StringFormatValueWrapper. It gathers
                        // one entry per format value, each with an empty Prefix.
                        List<Object> eleSentenceValuesInitElementSentenceValues_ = new List<object>();
                        StringFormatValueWrapper wrapperSentenceValues_ = result.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> val in
                                                                wrapperSentenceValues_.Values)
                        {
                            // A value wrapper with no value adds an empty string, so the list
                            // keeps one entry per placeholder and its positions match.
                            eleSentenceValuesInitElementSentenceValues_.Add(new { Prefix = String.Empty, Value = val.HasValue ? val.Value : String.Empty});
                        }
                        // The list is serialized into the data-sentencevalues HTML attribute,
                        // where the client side can read the format values.
                        result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(eleSentenceValuesInitElementSentenceValues_);
            }

                	// Clicking calls the DownloadFile action on this controller within AREA_NAME,
                	// as an Ajax GET that blocks the form while the request runs.
                	result.OnClick
	                    .Add(new MVCViewElementCallActionTrigger() 
	                    {
		                    AreaName = AREA_NAME,
		                    ControllerName = "BidsAssessmentReport",
		                    ActionName = "DownloadFile",
		                    UseAjax = true,
		                    BlockForm = true,
		                    Method = System.Web.Mvc.HttpVerbs.Get,
		                    Arguments =
		                    new MVCViewArgumentCollection() 
		                    {
			                new MVCViewArgument() 
			                {
				                // The document id is read here, when the link is built, not when
				                // it is clicked. So the row's ReportDocumentToDisplay must already
				                // be loaded at this point.
				                Name = "documentId",
				                Value = item.Value.ReportDocumentToDisplay.Value.Id
			                }
		                    }
	                    });
                // The service action key joins the controller name and action name, and matches
                // the trigger added above.
                GetServiceActionConfiguration(new List<string> 
                                                            {
                                                                "BidsAssessmentReport.DownloadFile"
                                                            }, result);
	        
            // A new link is returned on each call and is not cached in a field, so the caller
            // decides where it is stored.
            return result;
        }


        /// <summary>
        /// Initializes the MVCViewLink _lnkSendReport = new MVCViewLink("BusinessLine.Tendering.BidsAssessmentReport.lnkSendReport");
        /// </summary>
        public virtual MVCViewLink InitializeSendReportElement(MVCViewElement sendColumn, ProcedureAssessmentReportModelValueNode item, int rowIdxGeneratedReportsGrid)
        {
            // Follows the same build, sentence-values and trigger steps as the download link, with
            // "Send" as its label.
            MVCViewLink result;
            StringValueWrapper wrapper_319340117 = new StringValueWrapper("Send");
            if (( result = new MVCViewLink("BusinessLine.Tendering.BidsAssessmentReport.lnkSendReport")
                        {
                            Controller = this, 
                            Id = String.Format("lnkSendReport_{0}", rowIdxGeneratedReportsGrid),
                            IsVisible = 
                                new DelegateValueWrapper<Boolean?>(
                                () =>
                                {
                                    // Visibility is worked out each time the delegate runs, using
                                    // the row's IsSent value at that moment.
                                    var wrapperValue = item.Value.IsSent.Value;
                                    // If IsSent is unknown, visibility is left null rather than
                                    // forced to true or false.
                                    if(!wrapperValue.HasValue) return default(Boolean?);
                                    // The value is negated, so a report with IsSent false shows
                                    // the link and one with IsSent true hides it.
                                    return !wrapperValue.Value;
                                }),
                            ParentElement = sendColumn,
                            HelpText = wrapper_319340117,
                            Title = wrapper_319340117,
                            Text = wrapper_319340117,
                            OpenInNewWindow =
                                new DelegateValueWrapper<bool>(
                                () =>
                                {
                                    // Always false, so sending stays in the current window.
                                    return false;
                                }),
                        }).Text is StringFormatValueWrapper)
            {
                        // This block is the same as in the download link: one entry per format
                        // value, and missing values become empty strings.
                        List<Object> eleSentenceValuesInitElementSentenceValues_ = new List<object>();
                        StringFormatValueWrapper wrapperSentenceValues_ = result.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> val in
                                                                wrapperSentenceValues_.Values)
                        {
                            eleSentenceValuesInitElementSentenceValues_.Add(new { Prefix = String.Empty, Value = val.HasValue ? val.Value : String.Empty});
                        }
                        // The values are stored in the same data-sentencevalues attribute name
                        // that the other elements in this file use.
                        result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(eleSentenceValuesInitElementSentenceValues_);
            }

                	// Calls the SendReport action as a blocking Ajax GET.
                	result.OnClick
	                    .Add(new MVCViewElementCallActionTrigger() 
	                    {
		                    AreaName = AREA_NAME,
		                    ControllerName = "BidsAssessmentReport",
		                    ActionName = "SendReport",
		                    UseAjax = true,
		                    BlockForm = true,
		                    Method = System.Web.Mvc.HttpVerbs.Get,
		                    Arguments =
		                    new MVCViewArgumentCollection() 
		                    {
			                new MVCViewArgument() 
			                {
				                // This argument passes the row's own Id, not a document id as the
				                // download link does.
				                Name = "procedureAssessmentId",
				                Value = item.Value.Id
			                }
		                    }
	                    });
                // The key names the SendReport action, matching the trigger.
                GetServiceActionConfiguration(new List<string> 
                                                            {
                                                                "BidsAssessmentReport.SendReport"
                                                            }, result);
	        
            return result;
        }

        /// <summary>
        /// Initializes the MVCViewTableRow _frmMainFormTblMainTableTrRow3.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            // The null guard makes the method idempotent, so repeated calls reuse the existing row
            // until CleanElements resets it.
            if(_frmMainFormTblMainTableTrRow3 == null)
            {  
                // The cast to string chooses the constructor overload that takes a name, and
                // passes null for it.
                _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow((string)null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3",
                    ParentElement = _frmMainFormTblMainTable,
                   };
                // The row field is assigned before the cell initializer runs, because the cell
                // sets this row as its ParentElement.
                _frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection(); InitializeMainFormMainTableRow3Cell1Element();
                // The cell initializer has set its field by now, so a non-null cell is added.
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            };  
        }


        /// <summary>
        /// Initializes the MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            // Only builds the cell if it is not already cached.
            if(_frmMainFormTblMainTableTrRow3TdCell1 == null){
                
                // The ParentElement comes from the row field, so this method expects
                // InitializeMainFormMainTableRow3Element to have run first.
                _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow3,
                   };
                // InitializeToolBarElement must run before the Add that follows, or a null toolbar
                // would be added.
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); InitializeToolBarElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBar); 
            };  
        }

        /// <summary>
        /// Builds the toolbar once, places the Close button in its right-hand elements, and then
        /// runs the page hook.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if(_tbToolBar == null)
            {
                // The empty name string differs from the null names given to the row and cell.
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this, 
                    Id = "tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1, 
                    DefaultSelected = BidsAssessmentReportControllerGenerated.ToolBarEnum.ClosePopUp,
                    Selected =  () =>
                    {
                        // The selected item is taken from GetToolBarSelectedItem each time the
                        // delegate runs, and DefaultSelected names ClosePopUp as the fallback.
                        return GetToolBarSelectedItem();
                    },
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    { return new StringValueWrapper(folderLabel); }
                };
                // The Close button goes into the right-hand group of the toolbar.
                _tbToolBar.RightElements = new MVCViewElementCollection();  InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // The hook runs after the button is added, so overrides see a toolbar that is
                // already filled.
                OnPageToolBarInitialize(_tbToolBar);
            }
        } 

        public virtual void InitializeToolBarClosePopUpElement()
        {
            if(_tbToolBarBtnClosePopUp == null)
            {
                // One "Close" wrapper is shared by the help text, title and text.
                StringValueWrapper wrapper_319340024 = new StringValueWrapper("Close");
                // Same pattern as the links: assign inside the condition, then type-test the Text.
                if ( (_tbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BidsAssessmentReport.tbToolBar_btnClosePopUp")
                            {
                                Controller = this, 
                                Id = "tbToolBar_btnClosePopUp",
                                 IsVisible = new DelegateValueWrapper<Boolean?>(() => {return (Model.DisplayViewAsPopup.Value.Value || IsSupportController); }), 
                                ParentElement = _tbToolBar,
                                HelpText = wrapper_319340024,
                                Title = wrapper_319340024,
                                Text = wrapper_319340024,
                            }
                            ).Text is StringFormatValueWrapper )
                {
                    // Builds the sentence values for the button in the same way as for the links.
                    List<Object> sentenceValuesInitElementTbToolBarBtnClosePopUpSentenceValues_ = new List<object>();
                    StringFormatValueWrapper wrapperSentenceValues_ = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> val in
                                                                wrapperSentenceValues_.Values)
                    {
                        sentenceValuesInitElementTbToolBarBtnClosePopUpSentenceValues_.Add(new { Prefix = String.Empty, Value = val.HasValue ? val.Value : String.Empty });
                    }                
                    _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesInitElementTbToolBarBtnClosePopUpSentenceValues_);
                }
                	// Clicking runs the client-side CloseModalSupportView function, with no server
                	// action.
                	_tbToolBarBtnClosePopUp.OnClick
                    .Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView",
                    });
            };
        }

        #region Initial Method
        /// <summary>
        /// The order matters: base setup runs first, then the main form tree is built, and only
        /// then does OnAfterInitializeElements run, so it sees all elements in place.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements(); 
        }

        /// <summary>
        /// Returns null as written. The method is virtual, so an override can return a placeholder
        /// for the current perspective.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<String> result = null;
            var currentPerspective = Model.CurrentPerspective;

            return result;
        }

        /// <summary>
        /// Returns null as written. An override can give help text for a key.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<String> result = null;
            var currentPerspective = Model.CurrentPerspective;

            return result;
        }

        /// <summary>
        /// Returns null as written. An override can give a tooltip for a key.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<String> result = null;
            var currentPerspective = Model.CurrentPerspective;

            return result;
        }

        #endregion


        #region Model Initialization Methods

        /// <summary>
        /// Nulling every cached field makes each null-guarded initializer, such as those for row 3
        /// and the toolbar, create its element anew on its next call.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow0 = null;
            _frmMainFormTblMainTableTrRow0TdCell1 = null;
            _spnAssessmentReportsP3Gen = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _tdwidgetGenerateAssessmentReport = null;
            _fdsReportSection = null;
            _fdsReportSectionTbltbGenerateReport = null;
            _fdsReportSectionTbltbGenerateReportTrtrGenerateReport = null;
            _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1 = null;
            _lblSelectATemplateGen = null;
            _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport = null;
            _selReportTemplate = null;
            _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate = null;
            _btnbtnCreateFromTemplateGen = null;
            _btnbtnUploadNewGen = null;
            _fdsReportSectionTbltbGenerateReportTrtrGeneratedReports = null;
            _fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports = null;
            _fdsGeneratedReportsDetailsP3Gen = null;
            _fdsGeneratedReportsDetailsP3GenTblHeaderTable = null;
            _fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7 = null;
            _fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2 = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _tbToolBar = null;
            _tbToolBarBtnClosePopUp = null;
        }
        #endregion

        /// <summary>
        /// Only paging values that are unset get a default. Values already on the model are left
        /// alone.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(Model.StartIndex.HasValue == false)
            {
                // A missing StartIndex becomes 1, while PageNumber below defaults to 0.
                Model.StartIndex.Value = 1;
            }
            if(Model.EndIndex.HasValue == false)
            {
                // The end index comes from the DefaultGridDatasourceSize app setting, so a value
                // of "25" gives EndIndex 25. Int32.Parse throws if the setting is missing or is
                // not an integer.
                Model.EndIndex.Value = 
                    Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if(Model.PageNumber.HasValue == false)
            {
                // A missing page number defaults to 0.
                Model.PageNumber.Value = 0;
            }

        }
    }
}
