/*
 * Builds, on first use, part of the view element tree for this support screen: a table cell
 * holding a button line with a cancel button and a search button, and a "Results" fieldset that
 * wraps a grid. Each Initialize method creates its element only while the backing field is still
 * null. It then links the element to this controller and to its parent field, initializes its
 * children and appends them to ChildElements. A parent must assign its own field before it calls
 * its child initializers, because each child reads that field as its ParentElement. Both buttons
 * get click triggers that call controller actions by Ajax GET, and each is passed to
 * GetServiceActionConfiguration under a service action key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Widgets;

using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MVC.Models;
using Fenlalio.CommonLibrary.EntitiesBase;


using Newtonsoft.Json;


using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;

using AlneDex.BLTemplate.Services.Contracts; 


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;

using AlneDex.Services.Marketplace.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
    {
        #region Initialize Generated Elements
		
        public virtual void InitializeSupportMainTableRow1Cell1BusinessOperationSupportBusinessOperationSearchWidgetFieldSetBusinessOperationSearchWidgetTableRow1Cell1Element()
		{
            // The null guard makes repeated calls harmless, so the cell and its subtree are built
            // and added only once.
            if (_tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment, so the row
                // should be initialized before this method runs.
                _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSupportMainTable_trRow1_tdCell1_frmBusinessOperationSupport_fdsBusinessOperationSearchWidgetFieldSet_tblBusinessOperationSearchWidgetTable_trRow1_tdCell1",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // This runs after the cell field is assigned, so the button div picks up this cell
                // as its ParentElement rather than null.
                InitializeBusinessOperationButtonsElement();
			    _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1.ChildElements.Add(_divBusinessOperationButtons);
			    // The cell spans three columns. The int is wrapped in IntValueWrapper and cast to
			    // IValueWrapper<int?> to match the property's type.
			    _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(3);
            }
            return;
		}
		
        public virtual void InitializeBusinessOperationButtonsElement()
		{
            // As with the cell, the null guard stops the div and its buttons from being created or
            // added twice.
            if (_divBusinessOperationButtons == null)
            {
                _divBusinessOperationButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBusinessOperationButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Children are added in call order, so the cancel button comes before the search
                // button in the div's ChildElements.
                InitializeCancelAndCloseGenElement();
			    _divBusinessOperationButtons.ChildElements.Add(_btnCancelAndCloseGen);
			    InitializeSearchBusinessOperationElement();
			    _divBusinessOperationButtons.ChildElements.Add(_btnSearchBusinessOperation);
            }
            return;
		}
		
        public virtual void InitializeCancelAndCloseGenElement()
		{
            if (_btnCancelAndCloseGen == null)
            {
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same caption.
                IValueWrapper<string> cancelAndCloseGenCaption = new StringValueWrapper("Cancel and close");
                
                _btnCancelAndCloseGen = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.btnCancelAndCloseGen") 
                {
                    Controller = this,
                    Id = "btnCancelAndCloseGen",
                    ParentElement = _divBusinessOperationButtons,
                    HelpText = cancelAndCloseGenCaption,
                    Title = cancelAndCloseGenCaption,
                    Text = cancelAndCloseGenCaption
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. It turns the
                // format values into a list and stores it on the button as a data attribute.
                if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var stringValueWrapperSet = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;

                    foreach (var item in stringValueWrapperSet.Values)
                    {
                        // Each entry has an empty name. A value with no content becomes an empty
                        // string, so the list always has one entry per format value.
                        sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // The list is serialized as JSON encoded for use inside an HTML attribute.
                    _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                
                // Clicking calls the Cancel action of this area and controller by Ajax GET.
                // BlockForm is set while the request runs, and no arguments are sent.
                _btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,

                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,

                    Method = HttpVerbs.Get
                });
                // The button is registered under the
                // "OpportunityDossierFromScratchSupportViewSupport.Cancel" key, which ties it to
                // that service action's configuration.
                GetServiceActionConfiguration(new string[]{"OpportunityDossierFromScratchSupportViewSupport.Cancel"}, _btnCancelAndCloseGen);
            }
		}
        public virtual void InitializeSearchBusinessOperationElement()
        {
            if (_btnSearchBusinessOperation == null)
            {
                // The search button follows the same pattern as the cancel button: one shared
                // "Search" caption for help text, title and text.
                IValueWrapper<string> searchBusinessOperationCaption = new StringValueWrapper("Search");
                _btnSearchBusinessOperation = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.btnSearchBusinessOperation")
                {
                    Controller = this,
                    Id = "btnSearchBusinessOperation",
                    ParentElement = _divBusinessOperationButtons,
                    HelpText = searchBusinessOperationCaption,
                    Title = searchBusinessOperationCaption,
                    Text = searchBusinessOperationCaption
                };
                
                // This is the same optional data-sentencevalues step as for the cancel button.
                // Null format values become empty strings.
                if (_btnSearchBusinessOperation.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var stringValueWrapperSet = _btnSearchBusinessOperation.Text as StringFormatValueWrapper;

                    foreach (var item in stringValueWrapperSet.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnSearchBusinessOperation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }
                
                // Clicking sends an Ajax GET to SearchBusinessOperation and blocks the form during
                // the call. It passes the search box content as its only argument.
                _btnSearchBusinessOperation.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,

                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SearchBusinessOperation",
                    UseAjax = true,
                    BlockForm = true,
        
                    Method = HttpVerbs.Get,
                    
		            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
			                // The value comes from a lambda, so _txtBusinessOperationSearchBox is
			                // read when the argument is evaluated, not here. The box therefore
			                // need not exist when this button is built. AddEncodeUri requests URI
			                // encoding of the typed text.
			                Name = "inputString",
			                Value = new MVCViewFormElementArgumentValue() {
				                Element = () => _txtBusinessOperationSearchBox,
				                AddEncodeUri = true
			                }
		                }
				    })
                });
                // The search button is registered under its own "SearchBusinessOperation" service
                // action key.
                GetServiceActionConfiguration(new string[]{"OpportunityDossierFromScratchSupportViewSupport.SearchBusinessOperation"}, _btnSearchBusinessOperation);
            }
		}
        /// <summary>
        /// Builds the "Results" fieldset that holds the business operation grid. Its parent is the
        /// form-level cell field, not the button div.
        /// </summary>
        public virtual void InitializeBusinessOperationTableWidgetP2GenElement()
		{
            if (_fdsBusinessOperationTableWidgetP2Gen == null)
            {
                // The "Results" caption is shared by HelpText, Title and Legend. SentenceCode
                // gives a separate key for the help text sentence.
                IValueWrapper<string> businessOperationTableWidgetP2GenCaption = new StringValueWrapper("Results");
                _fdsBusinessOperationTableWidgetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.fdsBusinessOperationTableWidgetP2Gen")
                {
                    Controller = this,
                    Id = "fdsBusinessOperationTableWidgetP2Gen",
                    ParentElement = _tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport,
                    HelpText = businessOperationTableWidgetP2GenCaption,
                    Title = businessOperationTableWidgetP2GenCaption,
                    Legend = businessOperationTableWidgetP2GenCaption,
                    SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.fdsBusinessOperationTableWidgetP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The grid is initialized after the fieldset field is assigned, so the grid can
                // use the fieldset as its parent. _grdBusinessOperation is then added as the
                // fieldset's only child here.
                InitializeBusinessOperationElement();
			    _fdsBusinessOperationTableWidgetP2Gen.ChildElements.Add(_grdBusinessOperation);
            }
            return;
		}
#endregion        
    }
}
