/*
 * Builds two parts of the procedure edit page once each: a link that opens a buyer catalog lot
 * picker in a modal dialog, and a Financial Settings field set that holds a settings table and a
 * warranty documents div. Each initializer runs only while its field is still null, sets the
 * element's parent, and registers the element under a string key through AddViewElementInstance.
 * Parents are read when an element is built, so _trRowAddFromBuyerCatalogTdCell1 and
 * _divRequestSettingsWrapper must already be assigned by then. The link also reads
 * Model.CurrentRequest.Value while it is being built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

using Value = Fenlalio.CommonLibrary.MvcLib.ViewElements.Value;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region [ Other Member Variables ]
        #endregion

        #region [ Element Member Variables ]
        /// <summary>
        /// Parent cell of the buyer catalog link; if it is still null when the link is built, the
        /// link is created with no parent.
        /// </summary>
        protected MVCViewTableCell _trRowAddFromBuyerCatalogTdCell1;
        protected MVCViewLink _lnkAddLotFromBuyerCatalogGen;
        protected MVCViewFieldSet _fdsFinancialSettings;
        protected MVCViewDiv _divWarrantyDocumentsDiv;
        #endregion

        #region [ Element Member Methods ]
        public virtual void InitializeAddLotFromBuyerCatalogGenElement()
        {
            // The null guard makes repeat calls do nothing, so the click trigger is attached only
            // once.
            if (_lnkAddLotFromBuyerCatalogGen == null)
            {
                // One wrapper supplies the link's text, title and help text, so all three show the
                // same string.
                StringValueWrapper branchname = new StringValueWrapper("Add Lot From Buyer Catalog");

                _lnkAddLotFromBuyerCatalogGen = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkAddLotFromBuyerCatalogGen") 
                { 
                    Controller = this, 
                    Id = "lnkAddLotFromBuyerCatalogGen", 
                    ParentElement = _trRowAddFromBuyerCatalogTdCell1,
                    HelpText = branchname,
                    Title = branchname, 
                    Text = branchname, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () {
                            return false; 
                       }) 
                };


                // When the text is a format wrapper, its arguments are written to a
                // data-sentencevalues attribute as JSON. Each entry has an empty Name, and any
                // argument without a value becomes an empty string.
                if (_lnkAddLotFromBuyerCatalogGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesWrapper = _lnkAddLotFromBuyerCatalogGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in sentenceValuesWrapper.Values) 
                    { 
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        }); 
                    }
                    _lnkAddLotFromBuyerCatalogGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click opens a 600 by 600 dialog that Esc does not close. The request id and
                // the origin buyer catalog id and name are read from the model now, so the dialog
                // gets the values present at build time, not at click time. The callback URL
                // points to OnBuyerCatalogSelected on ProcedureEdit.
                _lnkAddLotFromBuyerCatalogGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() 
                {
                    ModalDialogId = "OriginBuyerCatalogSelectModal", 
                    DialogHeight = 600, 
                    DialogWidth = 600, 
                    ScrollBar = false, 
                    EscClose = false, 
                    ModalClose = true, 
                    ShowTitle = true, 
                    IframeScrollBar = true, 
                    AreaName = AREA_NAME, 
                    ControllerName = "SelectBuyerCatalogLots", 
                    ActionName = "ViewBuyerCatalogAvailableLots", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "requestId", Value = Model.CurrentRequest.Value.Id }, new MVCViewArgument() { Name = "buyerCatalogId", Value = Model.CurrentRequest.Value.OriginBuyerCatalogId }, new MVCViewArgument() { Name = "buyerCatalogName", Value = Model.CurrentRequest.Value.OriginBuyerCatalogName }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ProcedureEdit", "OnBuyerCatalogSelected", false)
                });

                // This key joins the same controller and action names that the dialog trigger
                // opens.
                GetServiceActionConfiguration(new List<string>() { "SelectBuyerCatalogLots.ViewBuyerCatalogAvailableLots" }, _lnkAddLotFromBuyerCatalogGen);
                AddViewElementInstance("AddLotFromBuyerCatalogGen", _lnkAddLotFromBuyerCatalogGen);
            }
        }
        public virtual void InitializeFinancialSettingsElement()
        {
            if (_fdsFinancialSettings == null)
            {
                StringValueWrapper branchname = new StringValueWrapper("Financial Settings");

                _fdsFinancialSettings = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsFinancialSettings") 
                { 
                    Controller = this, 
                    Id = "fdsFinancialSettings", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () {
                        // The field set is visible only when the wrapper and its inner nullable
                        // are both set and true; a null at either level hides it. The delegate
                        // runs each time visibility is read, so it follows later changes to the
                        // model.
                        return Model.FinancialSettingsVisible != null && Model.FinancialSettingsVisible.Value != null ? Model.FinancialSettingsVisible.Value.Value : false;}), 
                    ParentElement = _divRequestSettingsWrapper, 
                    SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsFinancialSettings"
                };

                _fdsFinancialSettings.Legend = new StringValueWrapper("Financial Settings");
                // A fresh collection is created here, and the add order places the table before
                // the warranty div.
                _fdsFinancialSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 

                // Each child's initializer must run before it is added; otherwise its field is
                // still null when it is added.
                InitializeFinancialSettingsTableElement();
                _fdsFinancialSettings.ChildElements.Add(_tblFinancialSettingsTable);

                InitializeWarrantyDocumentsDivElement();
                _fdsFinancialSettings.ChildElements.Add(_divWarrantyDocumentsDiv);

                // Registered only after both children are attached, so the registered field set is
                // already complete.
                AddViewElementInstance("FinancialSettings", _fdsFinancialSettings);
            }
        }
        #endregion
    }
}
