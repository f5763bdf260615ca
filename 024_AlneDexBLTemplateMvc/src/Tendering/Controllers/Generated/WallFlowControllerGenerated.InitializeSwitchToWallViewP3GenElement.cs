using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ReferenceData.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts.Translation;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        public virtual void InitializeSwitchToWallViewP3GenElement()
        {
            // The link is built only while its field is null, so repeated calls reuse one
            // instance. CleanElements resets the field to null, which makes the next call build it
            // again.
            if (_lnkSwitchToWallViewP3Gen == null)
            {                
                StringValueWrapper text_lnkSwitchToWallViewP3Gen;          
                  text_lnkSwitchToWallViewP3Gen = new StringValueWrapper(/* REGEN-TAG-METADATA Type="StringTranslation" Value="Switch to Wall View" ID="1001A096" LocalizerType="metadata" IgnoreEntity="false" LocalValue="" */ "Switch to Wall View")/* REGEN-TAG-METADATA-END ID="1001A096" */;
               
                WallFlowControllerGenerated thisController = this;
                System.Collections.Generic.List<object> parameters;
                StringFormatValueWrapper stringFormatObj;

                _lnkSwitchToWallViewP3Gen = new MVCViewLink("BusinessLine.Tendering.WallFlow.lnkSwitchToWallViewP3Gen")
                {
                    Controller = this,
                    Id = "lnkSwitchToWallViewP3Gen",
                    CssClass = "btn btn-sm btn-secondary FontSize12",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate 
                    {
                        // The link shows only when wall view is off. SetModelDefaultValues sets
                        // WallViewEnabled to true when it has no value, so on a fresh model this
                        // link stays hidden until something sets the flag to false.
                        return Model.WallViewEnabled.Value == false;
					}/* REGEN-TAG-METADATA Type="IsVisibleCondition" Value="string(Model.WallViewEnabled) : equals(Model.WallViewEnabled, 'false')" ID="1001A098" DotNetFormat="false"/* REGEN-TAG-METADATA-END ID="1001A098" */),
                    ParentElement = _frmMainFormSumContentEvents,
                    HelpText = text_lnkSwitchToWallViewP3Gen,
                    Title = text_lnkSwitchToWallViewP3Gen,
                    Text = text_lnkSwitchToWallViewP3Gen,
                     OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                      return /* REGEN-TAG-METADATA Type="OpenTargetInNewWindow" Value=" false " ID="1001A097" */ false /* REGEN-TAG-METADATA-END ID="1001A097" */ ;
					})
				};
				
                // This branch runs only when the text is a format wrapper. The sentence values are
                // then written to the page as a data attribute, so the client can rebuild the
                // translated sentence.
                if (_lnkSwitchToWallViewP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    parameters = new System.Collections.Generic.List<object>();
                    stringFormatObj = _lnkSwitchToWallViewP3Gen.Text as StringFormatValueWrapper;
                    
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatObj.Values)
                    {
                        // A format value that has no value is sent as an empty string, so every
                        // entry has a Value. Id is always empty here.
                        parameters.Add(new {Id = string.Empty, Value = (wrapper as IValueWrapper).HasValue? (wrapper as IValueWrapper<string>).Value : string.Empty});
                    }

                    // The attribute value is serialized for HTML attribute context, because it is
                    // placed inside markup.
                    _lnkSwitchToWallViewP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            
                // An inline relative position is added to the link's style attribute.
                _lnkSwitchToWallViewP3Gen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative;");
                
                // Clicking calls SwitchToWallView on this controller through an Ajax GET. The form
                // is blocked while the request runs.
                _lnkSwitchToWallViewP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WallFlow",
                    ActionName = "SwitchToWallView",
               UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // The key must match "Controller.Action" of the trigger above, so that the
                // service-action settings for that action apply to this link.
                GetServiceActionConfiguration(new string[] {"WallFlow.SwitchToWallView"}, _lnkSwitchToWallViewP3Gen);
			}
   
        }
        public virtual void InitializePrintWallP3GenElement()
        {
            // This link is built once per element lifetime, the same way as the wall-view link.
            // CleanElements clears it.
            if (_lnkPrintWallP3Gen == null)
            {                
                StringValueWrapper text_lnkPrintWallP3Gen;   
                text_lnkPrintWallP3Gen = new StringValueWrapper(/* REGEN-TAG-METADATA Type="StringTranslation" Value="Print" ID="1001A099" LocalizerType="metadata" IgnoreEntity="false" LocalValue="" */ "Print")/* REGEN-TAG-METADATA-END ID="1001A099" */;
               
                WallFlowControllerGenerated thisController = this;
                System.Collections.Generic.List<object> parameters;
                StringFormatValueWrapper stringFormatObj;

                _lnkPrintWallP3Gen = new MVCViewLink("BusinessLine.Tendering.WallFlow.lnkPrintWallP3Gen")
                {
                    Controller = this,
                    Id = "lnkPrintWallP3Gen",
                    CssClass = "btn btn-sm btn-secondary FontSize12",
                    ParentElement = _frmMainFormSumContentEvents,
                    HelpText = text_lnkPrintWallP3Gen,
                    Title = text_lnkPrintWallP3Gen,
                    Text = text_lnkPrintWallP3Gen,
                     OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                      return /* REGEN-TAG-METADATA Type="OpenTargetInNewWindow" Value=" false " ID="1001A09A" */ false /* REGEN-TAG-METADATA-END ID="1001A09A" */ ;
					})
				};
				
                if (_lnkPrintWallP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    parameters = new System.Collections.Generic.List<object>();
                    stringFormatObj = _lnkPrintWallP3Gen.Text as StringFormatValueWrapper;
                    
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormatObj.Values)
                    {
                        parameters.Add(new {Id = string.Empty, Value = (wrapper as IValueWrapper).HasValue? (wrapper as IValueWrapper<string>).Value : string.Empty});
                    }

                    _lnkPrintWallP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            
                // The link gets the same relative style as the wall-view link.
                _lnkPrintWallP3Gen.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative;");
                
                // Clicking calls PrintWall through an Ajax GET and blocks the form until the call
                // returns.
                _lnkPrintWallP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WallFlow",
                    ActionName = "PrintWall",
               UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // The key must stay in step with ActionName "PrintWall" above.
                GetServiceActionConfiguration(new string[] {"WallFlow.PrintWall"}, _lnkPrintWallP3Gen);
			}
   
        }
        public override void InitializeElements()
        {
            // Base elements are initialized first, so the main form and the after-hook can rely on
            // them.
            base.InitializeElements();
            
            InitializeMainFormElement();
            // The hook runs last, so overrides see every generated element already built.
            OnAfterInitializeElements();
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
    
            // Neither perspective assigns anything yet, so this method returns null for any key
            // and element.
            switch (Model.CurrentPerspective)
            {
				case WallFlowPerspectiveEnum.Default: /* REGEN-TAG-METADATA Type="Perspective" Label="Default" ID="1001A0C8" */
                
                    break;
				case WallFlowPerspectiveEnum.ViewWall: /* REGEN-TAG-METADATA Type="Perspective" Label="View Wall" ID="1001A1A2" */
                
                    break;
            }

            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            
            // Both perspectives leave the result null, so no placeholder help text is produced.
            switch (Model.CurrentPerspective)
            {
				case WallFlowPerspectiveEnum.Default: /* REGEN-TAG-METADATA Type="Perspective" Label="Default" ID="1001A0C8" */
                
                    break;
				case WallFlowPerspectiveEnum.ViewWall: /* REGEN-TAG-METADATA Type="Perspective" Label="View Wall" ID="1001A1A2" */
                
                    break;
            }
        
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            
            // Both perspectives leave the result null, so no placeholder tooltip is produced.
            switch (Model.CurrentPerspective)
            {
				case WallFlowPerspectiveEnum.Default: /* REGEN-TAG-METADATA Type="Perspective" Label="Default" ID="1001A0C8" */
                
                    break;
				case WallFlowPerspectiveEnum.ViewWall: /* REGEN-TAG-METADATA Type="Perspective" Label="View Wall" ID="1001A1A2" */
                
                    break;
            }       
    
            return result;
        }

        /// <summary>
        /// Clean the elements
        /// </summary>     
        protected virtual void CleanElements()
        {
            
            // Each element field is set to null so that its Initialize method builds it again on
            // the next pass. A field that is not listed here would keep its old instance.
            _frmMainForm = null; /* REGEN-TAG-METADATA Type="FormElement" Label="Main Form" ID="10044929" */
            _frmMainFormDivToolBarDiv = null; /* REGEN-TAG-METADATA Type="DivElement" Label="Div tool bar" ID="10042892" */
            _frmMainFormDivToolBarDivTbToolbar = null; /* REGEN-TAG-METADATA Type="ToolBarElement" Label="Tool Bar" ID="1002E9A5" */
            _frmMainFormDivToolBarDivTbToolbarBtnClosePopUp = null; /* REGEN-TAG-METADATA Type="LinkElement" Label="Close Pop Up" ID="10042897" */
            _frmMainFormDivToolBarDivTbToolbarLnkBack = null; /* REGEN-TAG-METADATA Type="LinkElement" Label="Back" ID="1002EA11" */
            _frmMainFormSumContentEvents = null; /* REGEN-TAG-METADATA Type="SummaryContentElement" Label="Content Events" ID="1002FF06" */
            _tblEvents = null; /* REGEN-TAG-METADATA Type="TableElement" Label="tblEvents" ID="10042870" */
            _tblEventsTrRow0 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row0" ID="10042872" */
            _tblEventsTrRow0TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1004287B" */
            _tblEventsTrRow0TdCell1DivTimezoneDivContainer = null; /* REGEN-TAG-METADATA Type="DivElement" Label="Div Timezone div container" ID="1001A020" */
            _lblTimezoneLabel = null; /* REGEN-TAG-METADATA Type="LabelElement" Label="Timezone label" ID="1001A01C" */
            _txtTimezoneDescription = null; /* REGEN-TAG-METADATA Type="TextBoxElement" Label="Timezone Description" ID="1001A021" */
            _tblEventsTrRow0TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="10042874" */
            _tblEventsTrRow0TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="1004287E" */
            _selOrderFilter = null; /* REGEN-TAG-METADATA Type="SelectElement" Label="Order Filter" ID="1002FE02" */
            _selFilter = null; /* REGEN-TAG-METADATA Type="SelectElement" Label="Filter" ID="1002FE09" */
            _tblEventsTrRow1 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row1" ID="1004287D" */
            _tblEventsTrRow1TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1004287E" */
            _wallEventsWall = null; /* REGEN-TAG-METADATA Type="AnnouncementWallElement" Label="events wall" ID="1004747A" */
            _tblEventsTrRow2 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row2" ID="10042880" */
            _tblEventsTrRow2TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="10042882" */
            _tblEventsTrRowPrintElements = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="Tr row print elements" ID="1001A0A3" */
            _tblEventsTrRowPrintElementsTdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="Td cell1" ID="1001A0A4" */
            _fdsMainField = null; /* REGEN-TAG-METADATA Type="Section" Label="Main Field" ID="10043DFC" */
            _fdsGeneralInformation = null; /* REGEN-TAG-METADATA Type="Section" Label="General information" ID="10044ABF" */
            _fdsGeneralInformationTblGeneralInformationDetails = null; /* REGEN-TAG-METADATA Type="TableElement" Label="tblGeneralInformationDetails" ID="10044B00" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow1 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row1" ID="1004858E" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1004869B" */
            _spnCompanyNameGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Company Name" ID="10043DE4" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="10048690" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell2SpnCompany = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnCompany" ID="1003B6A7" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="10048697" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow1TdCell3ImgLogoImage = null; /* REGEN-TAG-METADATA Type="ImageElement" Label="imgLogoImage" ID="1009EF0C" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow2 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row2" ID="10048590" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1004869D" */
            _spnBusinessOperationGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Buyer" ID="10043DE8" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="10048A8F" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell2SpnBO = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnBO" ID="1003B6B3" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow2TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="10048AA3" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow3 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row3" ID="10048592" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1004869F" */
            _spnReferenceGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Reference" ID="10043DEC" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="10048AB5" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnRef" ID="1004857D" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="10048AB7" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow4 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row4" ID="10048594" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="100486A1" */
            _spnTitleGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Title" ID="10043DF0" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="10048AC8" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnTitle" ID="10048509" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="10048ACA" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow6 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row6" ID="10048DC2" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="10048DC4" */
            _spnLegalFrameworkGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Legal framework" ID="10043DF4" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="10048DC6" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell2Spnlegalframework = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnlegalframework" ID="10048DC9" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow6TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="10048DCB" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow5 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row5" ID="10048ED3" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1004932D" */
            _spnRequestTypeGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Request Type" ID="1005929D" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="1004932F" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell2SpnTitle = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnTitle" ID="10049331" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow5TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="100511F8" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow7 = null; /* REGEN-TAG-METADATA Type="TableRowElement" Label="tr row7" ID="1007C3CB" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell1 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell1" ID="1007F81B" */
            _spnStatusGen = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="Status" ID="10079834" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell2" ID="1007F81D" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus = null; /* REGEN-TAG-METADATA Type="SpanElement" Label="spnstatus" ID="1007F847" */
            _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell3 = null; /* REGEN-TAG-METADATA Type="CellElement" Label="td cell3" ID="1007F81F" */
            _fdsProcedureEvents = null; /* REGEN-TAG-METADATA Type="Section" Label="Procedure events" ID="100486FB" */
            _fdsProcedureEventsDivTimezoneDivContainer = null; /* REGEN-TAG-METADATA Type="DivElement" Label="Div Timezone div container" ID="1001A06C" */
            _lblTimezonePrintLabel = null; /* REGEN-TAG-METADATA Type="LabelElement" Label="Timezone label" ID="1001A068" */
            _txtTimezonePrintDescription = null; /* REGEN-TAG-METADATA Type="TextBoxElement" Label="Timezone Description" ID="1001A06D" */
            _lnkSwitchToGridViewP3Gen = null; /* REGEN-TAG-METADATA Type="LinkElement" Label="Switch to Grid View" ID="10049C86" */
            _lnkSwitchToWallViewP3Gen = null; /* REGEN-TAG-METADATA Type="LinkElement" Label="Switch to Wall View" ID="1001A099" */
            _lnkPrintWallP3Gen = null; /* REGEN-TAG-METADATA Type="LinkElement" Label="Print" ID="1001A09C" */
        }
        /// <summary>
        /// Initializes the model with default values
        /// </summary>   
        protected override void SetModelDefaultValues()
        {
			
		    // Each default below is applied only when the value is unset. Values already bound
		    // from the request or restored from storage are kept.
		    if(!Model.SelectedOrderFilter.HasValue)
		    {         
			  Model.SelectedOrderFilter.Value = /* REGEN-TAG-METADATA Type="DefaultValue" Value=" WallOrderFiltersDataContract.CreateDate " ID="1001A076" */ WallOrderFiltersDataContract.CreateDate /* REGEN-TAG-METADATA-END ID="1001A076" */;
		    }
			
		    if(!Model.SelectedFilter.HasValue)
		    {         
			  Model.SelectedFilter.Value = /* REGEN-TAG-METADATA Type="DefaultValue" Value=" WallFiltersDataContract.None " ID="1001A074" */ WallFiltersDataContract.None /* REGEN-TAG-METADATA-END ID="1001A074" */;
		    }
			
		    // SearchCriteria.Value must not be null at this point. InitializeModelAttributes
		    // creates it, and View calls that method before this one.
		    if(!Model.SearchCriteria.Value.OrderParam.HasValue)
		    {         
			  Model.SearchCriteria.Value.OrderParam.Value = /* REGEN-TAG-METADATA Type="DefaultValue" Value=" GetEventsByBoxAddressOrderParamDataContract.StartDate " ID="1001A09E" */ GetEventsByBoxAddressOrderParamDataContract.StartDate /* REGEN-TAG-METADATA-END ID="1001A09E" */;
		    }
			
		    // Printing is off unless it was already set.
		    if(!Model.WallPrintEnabled.HasValue)
		    {         
			  Model.WallPrintEnabled.Value = /* REGEN-TAG-METADATA Type="DefaultValue" Value=" false " ID="1001A0BA" */ false /* REGEN-TAG-METADATA-END ID="1001A0BA" */;
		    }
			
		    // Wall view defaults to on, which hides the "Switch to Wall View" link.
		    if(!Model.WallViewEnabled.HasValue)
		    {         
			  Model.WallViewEnabled.Value = /* REGEN-TAG-METADATA Type="DefaultValue" Value=" true " ID="1001A0BB" */ true /* REGEN-TAG-METADATA-END ID="1001A0BB" */;
		    }
        }
        /// <summary>
        /// Initializes the attributes of the model
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // This replaces any existing search criteria with a new, empty parameters model.
            Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.GetEventsByBoxAddressQueryParametersModel();
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        

        /// <summary>
        /// Update Reference data version
        /// </summary>
        void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Update Extensible Attributes
        /// </summary>
        void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates the view Model
        /// </summary>
        protected override WallFlowModel CreateModel()
        {
            // Here the perspective is passed through as it stands. View itself falls back to
            // ViewWall when no perspective is set.
            return new WallFlowModel(WallFlowInitActionEnum.View, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier,bool? isBuyerSide,string requestUniqueIdentifier)
        {
            // The arguments are stored before the model is built, so that
            // ProcessViewBoundArguments and later steps can read them.
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            _viewIsBuyerSide = isBuyerSide;
            _viewRequestUniqueIdentifier = requestUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective is given, this action opens the ViewWall perspective.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel(WallFlowInitActionEnum.View, _currentPerspective.HasValue? _currentPerspective.Value : WallFlowPerspectiveEnum.ViewWall);
                AfterModelInstanciation();
				// The order matters. Attributes must exist before bound arguments are applied, and
				// defaults come after the arguments so that they fill only what the request left
				// unset.
				InitializeModelAttributes();
				ProcessViewBoundArguments();
                SetModelDefaultValues();
				// The context URL is updated only after the model is complete, because
				// GetHyperLink reads the perspective and the init action from it.
				UpdateCurrentContextUrl();
            }
            // If the before-action check fails on an Ajax request, an empty result is returned.
            ActionResult result = new EmptyResult();
            
            if (ExecuteBeforeActionMetaAction(/* REGEN-TAG-METADATA Type="Action" Value="View" ID="1001A09D" */"View")/* REGEN-TAG-METADATA-END ID="1001A09D" */)
            {
                // The after-action step runs only when the before-action step succeeded.
                result = ViewInternal();
                ExecuteAfterActionMetaAction(/* REGEN-TAG-METADATA Type="Action" Value="View" ID="1001A09D" */"View")/* REGEN-TAG-METADATA-END ID="1001A09D" */;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage(/* REGEN-TAG-METADATA Type="Action" Value="View" ID="1001A09D" */"View")/* REGEN-TAG-METADATA-END ID="1001A09D" */;
                // A normal browser request still gets the full page, with the failure message
                // added.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult ViewInternal()
        {
        	InitModel();
        	// If model initialization started a redirect, the view is not rendered.
        	if(IsRequestBeingRedirected)
        	{
        		return new EmptyResult();
        	}
        	// Elements and view actions are built only when AvoidInitializingElements is false.
        	// The view is rendered in both cases.
        	if(AvoidInitializingElements == false)
        	{
        	    InitializeElements();
        		InitializeViewActions();
        	}
        	return View(ViewName, Model);
        }

		protected virtual void ProcessViewBoundArguments()
		{
		}

        /// <summary>
        /// This method constructs a hyperlink to reach this view without using an ajax call.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            // The link carries only the perspective. For example, the ViewWall perspective gives
            // "Tendering/WallFlow/View?Perspective=ViewWall", using the enum's name.
            var sb = new System.Text.StringBuilder();
            sb.Append("Tendering/WallFlow/View");
            sb.AppendFormat("?{0}={1}",/* REGEN-TAG-METADATA Type="ActionParam" Name="Perspective" ID="1001A09F" */"Perspective"/* REGEN-TAG-METADATA-END ID="1001A09F" */ , Model.CurrentPerspective);
            return sb.ToString();
        }

        protected override String GetHyperLink()
        {
            // The result is null when there is no model or when the init action is not View.
            string result = null;
            if (Model != null )
            {
                if(Model.InitAction == WallFlowInitActionEnum.View)
                {
        		    result = GetViewHyperLink();
                }
            }
            return result;
        }

        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                // Each perspective maps to its own page id. A perspective value outside these two
                // leaves the result null.
                if(Model.CurrentPerspective == WallFlowPerspectiveEnum.Default)
                {
                    result = /* REGEN-TAG-METADATA Type="PageId" Value="10004166" LocalizationPackageId="tendering.10004166" ID="1001A0CA" LocalizerType="metadata" ApplyOn="All" */"10004166"/* REGEN-TAG-METADATA-END ID="1001A0CA" */;
                }
                else if(Model.CurrentPerspective == WallFlowPerspectiveEnum.ViewWall)
                {
                    result = /* REGEN-TAG-METADATA Type="PageId" Value="10004175" LocalizationPackageId="tendering.10004175" ID="1001A1A4" LocalizerType="metadata" ApplyOn="All" */"10004175"/* REGEN-TAG-METADATA-END ID="1001A1A4" */;
                }
            }
            else
            {
                // With no model, the Default perspective's page id is used.
                result = /* REGEN-TAG-METADATA Type="PageId" Value="10004166" LocalizationPackageId="tendering.10004166" ID="1001A466" LocalizerType="metadata" ApplyOn="All" */"10004166"/* REGEN-TAG-METADATA-END ID="1001A466" */;
            }

            return result;
        }

        protected override string GetPackageId()
        {
            // Unlike GetPageId, this method has no fallback when there is no model, so the result
            // is null. Each package id is "tendering." followed by that perspective's page id.
            string result = null;
            if (Model != null)
            {
                if(Model.CurrentPerspective == WallFlowPerspectiveEnum.Default)
                {
                    result = /* REGEN-TAG-METADATA Type="LanguagePackageId" Value="tendering.10004166" ID="1001A0C9" */"tendering.10004166"/* REGEN-TAG-METADATA-END ID="1001A0C9" */;
                }
                else if(Model.CurrentPerspective == WallFlowPerspectiveEnum.ViewWall)
                {
                    result = /* REGEN-TAG-METADATA Type="LanguagePackageId" Value="tendering.10004175" ID="1001A1A3" */"tendering.10004175"/* REGEN-TAG-METADATA-END ID="1001A1A3" */;
                }
            }

            return result;
        }
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PrintWall()
        {
            
            // PrintWall does not create or change the model. It renders with the model the
            // controller already holds.
            ActionResult result = new EmptyResult();
            
            if (ExecuteBeforeActionMetaAction(/* REGEN-TAG-METADATA Type="Action" Value="PrintWall" ID="1001A0BC" */"PrintWall")/* REGEN-TAG-METADATA-END ID="1001A0BC" */)
            {
                result = PrintWallInternal();
                ExecuteAfterActionMetaAction(/* REGEN-TAG-METADATA Type="Action" Value="PrintWall" ID="1001A0BC" */"PrintWall")/* REGEN-TAG-METADATA-END ID="1001A0BC" */;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage(/* REGEN-TAG-METADATA Type="Action" Value="PrintWall" ID="1001A0BC" */"PrintWall")/* REGEN-TAG-METADATA-END ID="1001A0BC" */;
                // A non-Ajax request is answered with the full page and the failure message, and
                // an Ajax request with an empty result.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
                
        }

        protected virtual ActionResult PrintWallInternal()
        {
        	
            // Elements are rebuilt before the view actions, because those actions work on the
            // built elements.
            InitializeElements();
        	InitializeViewActions();
        	
            return View(ViewName, Model);
        }
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SwitchToGridView()
        {
            
            // Like PrintWall, this action uses the current model and changes no model values.
            ActionResult result = new EmptyResult();
            
            if (ExecuteBeforeActionMetaAction(/* REGEN-TAG-METADATA Type="Action" Value="SwitchToGridView" ID="1001A0BD" */"SwitchToGridView")/* REGEN-TAG-METADATA-END ID="1001A0BD" */)
            {
                result = SwitchToGridViewInternal();
                ExecuteAfterActionMetaAction(/* REGEN-TAG-METADATA Type="Action" Value="SwitchToGridView" ID="1001A0BD" */"SwitchToGridView")/* REGEN-TAG-METADATA-END ID="1001A0BD" */;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage(/* REGEN-TAG-METADATA Type="Action" Value="SwitchToGridView" ID="1001A0BD" */"SwitchToGridView")/* REGEN-TAG-METADATA-END ID="1001A0BD" */;
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
                
        }

        protected virtual ActionResult SwitchToGridViewInternal()
        {
        	
            // Elements are rebuilt first, and the view actions are built on top of them.
            InitializeElements();
        	InitializeViewActions();
        	
            return View(ViewName, Model);
        }
    }
}
