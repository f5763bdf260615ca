/*
 * Builds, on demand, the part of the contract notice view's element tree that holds the page
 * toolbar: the third row of the container table, its single cell, the toolbar widget in that cell,
 * and the toolbar's back link and buttons, plus a per-row Detail link for the receipts grid. Each
 * Initialize method fills its field only when it is still null, sets its ParentElement from the
 * enclosing element's field, then calls its children's initializers and adds the resulting fields
 * to its collections. Row, cell and toolbar therefore nest by calling down the chain. A parent's
 * field is always assigned before any child initializer reads it. Visibility rules are delegates
 * that read the model each time they are evaluated, not when the elements are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Collections;
    using Fenlalio.CommonLibrary.MetaModels.Queries;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Converters;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <summary>
    /// Controller class for View ContractNoticeView
    /// </summary>
    /// <remarks>
    /// This class is generated.
    /// The values in this code are taken from the presentation manager.
    /// If the presentation manager changes then this file has to be regenerated.
    /// </remarks>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Generated protected field declaration for _tblContainerTrRow3TdCell1
        /// </summary>
        /// <summary>
        /// Generated MVCViewTableCell element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRow3TdCell1;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolder
        /// </summary>
        /// <summary>
        /// Generated MVCViewToolBarWidget element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ContractNoticeViewControllerGenerated.ToolBarEnum> _tbToolBarPlaceHolder;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnTbPrint
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnTbPrint;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnBuyAccessToContractNotice
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnBuyAccessToContractNotice;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnNotInterested
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnNotInterested;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnConfirmInterest
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnConfirmInterest;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnShowInterest
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnShowInterest;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnGoToOpportunity
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnGoToOpportunity;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderBtnClosePopUp
        /// </summary>
        /// <summary>
        /// Generated MVCViewImageButton element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        
        /// <summary>
        /// Generated protected field declaration for _tbToolBarPlaceHolderLnkBack
        /// </summary>
        /// <summary>
        /// Generated MVCViewLink element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarPlaceHolderLnkBack;

        /// <summary>
        /// Creates a fresh Detail link for one receipts grid row on every call; unlike the toolbar
        /// elements it is not cached in a field. The row index makes the Id unique per row, for
        /// example row 2 gives "lnkDetailP3Gen_2". The item is the row's result-set node, used
        /// below to pick the receipt to open.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeReceiptsQueryQueryResultSetModelValueNode item, int rowIdxReceiptsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDetailP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDetailP3Gen_{0}", rowIdxReceiptsGrid),
                ParentElement = detailColColumn,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                { 
                    // The delegate always yields false, so the link never asks for a new window;
                    // its click trigger opens a modal dialog instead.
                    return false; 
                })
            };

            // Runs only when the link text is a format wrapper; plain string text adds no
            // attribute.
            if (detailP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValue = detailP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in stringFormatValue.Values)
                {
                    // Each format value becomes one entry with an empty scope index, and a value
                    // that has none is written as an empty string, so the serialized list keeps
                    // one slot per placeholder.
                    sentenceValues.Add(new
                    {
                        ItemScopeIndex = String.Empty,
                        ItemValue = value.HasValue ? value.Value : string.Empty
                    });
                }

                detailP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Clicking opens ReceiptDisplay/Index inside the "ReceiptDetail" modal with scrolling
            // only in the iframe. Escape does not close it, while the modal close control does.
            // The title is shown, and the dialog does not continue on submit.
            detailP3Gen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ReceiptDetail",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                ContinueOnSubmit = false,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ReceiptDisplay",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                { 
                    // The receipt id comes from this row's item, whose Value is cast to the
                    // generated result-set model, so the node must hold that type. The pPI
                    // argument is read from the view model's current notice, which must therefore
                    // already be set when rows are built.
                    Name = "id", 
                    Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeReceiptsQueryQueryResultSetModelGenerated)item.Value).ReceiptId
                }, new MVCViewArgument()
                { 
                    Name = "communityReceipt", 
                    Value = new StringValueWrapper("true")
                }, new MVCViewArgument()
                { 
                    Name = "pPI", 
                    Value = ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)base.Model.CurrentNotice.Value).PPI
                } })
            });            
            // Called after the trigger is attached, with the same "ReceiptDisplay.Index"
            // controller and action pair that the trigger targets.
            base.GetServiceActionConfiguration(new string[] {"ReceiptDisplay.Index"}, detailP3Gen);
            return detailP3Gen;
        }
        
        /// <summary>
        /// Generated event delegate method for initializing the tblContainerTrRow3 element.
        /// </summary>
        public virtual void InitializeContainerRow3Element()
        {
            // The null check makes repeated calls return without rebuilding, so the row keeps one
            // identity and does not collect duplicate cells.
            if (_tblContainerTrRow3 == null)
            {                
                // The parent is taken from _tblContainer as it stands now; if the container has
                // not been built yet, this row gets a null parent.
                _tblContainerTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow3",
                    ParentElement = _tblContainer
                };
                
                // The cell collection is created before the cell initializer runs, and the row
                // field is already assigned, so the cell can take this row as its parent.
                _tblContainerTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeContainerRow3Cell1Element();
                // The row has exactly one cell, and that cell holds the toolbar.
                _tblContainerTrRow3.Cells.Add(_tblContainerTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Generated event delegate method for initializing the tblContainerTrRow3TdCell1 element.
        /// </summary>
        public virtual void InitializeContainerRow3Cell1Element()
        {
            // The same once-only guard as the row: a second call leaves the existing cell and its
            // children untouched.
            if (_tblContainerTrRow3TdCell1 == null)
            {                
                _tblContainerTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow3_tdCell1",
                    ParentElement = _tblContainerTrRow3
                };
                
                // The cell's child collection must exist before the toolbar is added; the toolbar
                // initializer reads this cell field for its parent.
                _tblContainerTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeToolBarPlaceHolderElement();
                _tblContainerTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Generated event delegate method for initializing the tbToolBarPlaceHolder element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            // The toolbar, its back link and all seven right-side buttons are built only on the
            // first call; later calls leave them as they are.
            if (_tbToolBarPlaceHolder == null)
            {                
                // DefaultSelected and Selected are read from _tbToolBar here, so that toolbar must
                // already be initialized before this method runs.
                _tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ContractNoticeViewControllerGenerated.ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblContainerTrRow3TdCell1,
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => 
                    {
                        // The label is returned as given and the folder name is ignored, so
                        // toolbar texts are shown without translation.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                
                // The back link is the only left-side element. Each right-side button is
                // initialized just before it is added, because the Add call takes whatever the
                // field holds at that moment.
                _tbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                // The right side receives Print, Buy Access, Not Interested, Confirm Interest,
                // Show Interest, Go To Opportunity and Close Pop Up, added in that order.
                _tbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeToolBarPlaceHolderTbPrintElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnTbPrint);
                this.InitializeToolBarPlaceHolderBuyAccessToContractNoticeElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnBuyAccessToContractNotice);
                this.InitializeToolBarPlaceHolderNotInterestedElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnNotInterested);
                this.InitializeToolBarPlaceHolderConfirmInterestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnConfirmInterest);
                this.InitializeToolBarPlaceHolderShowInterestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnShowInterest);
                this.InitializeToolBarPlaceHolderGoToOpportunityElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnGoToOpportunity);
                this.InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs last, so it receives the toolbar with all of its left and
                // right elements already in place.
                this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Generated event delegate method for initializing the tbToolBarPlaceHolderBtnTbPrint element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderTbPrintElement()
        {
            // The Print button is built once; the null guard also keeps the click trigger below
            // from being added a second time.
            if (_tbToolBarPlaceHolderBtnTbPrint == null)
            {
                 // One wrapper instance serves as both help text and visible text, so the tooltip
                 // and the label always read "Print".
                 var tbToolBarPlaceHolderBtnTbPrintStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Print");      
                _tbToolBarPlaceHolderBtnTbPrint = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnTbPrint")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnTbPrint",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    { 
                        // The button is shown exactly when the model reports access to the notice.
                        // The nullable value is read directly, so HasAccessToContractNotice is
                        // expected to hold a value whenever visibility is evaluated.
                        return base.Model.HasAccessToContractNotice.Value.Value; 
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = tbToolBarPlaceHolderBtnTbPrintStringValueWrapper,
                    Text = tbToolBarPlaceHolderBtnTbPrintStringValueWrapper
                };

                // Same sentence-value handling as the detail link, and it applies only if the text
                // is a format wrapper.
                if (_tbToolBarPlaceHolderBtnTbPrint.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue = _tbToolBarPlaceHolderBtnTbPrint.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            ItemScopeIndex = String.Empty,
                            ItemValue = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _tbToolBarPlaceHolderBtnTbPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts to ContractNoticeView/Print through Ajax and blocks the form
                // while the request runs.
                _tbToolBarPlaceHolderBtnTbPrint.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ContractNoticeView",
                    ActionName = "Print",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // Passes the Print action name and this button to the base configuration call,
                // after its trigger has been attached.
                base.GetServiceActionConfiguration(new string[] {"ContractNoticeView.Print"}, _tbToolBarPlaceHolderBtnTbPrint);
            }
        }

        /// <summary>
        /// Generated event delegate method for initializing the tbToolBarPlaceHolderBtnBuyAccessToContractNotice element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBuyAccessToContractNoticeElement()
        {
            // Built once, in the same way as the Print button, so its single click trigger is not
            // duplicated.
            if (_tbToolBarPlaceHolderBtnBuyAccessToContractNotice == null)
            {
                 // One shared wrapper again supplies both the help text and the label.
                 var tbToolBarPlaceHolderBtnBuyAccessToContractNoticeStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buy Access To Contract Notice");      
                _tbToolBarPlaceHolderBtnBuyAccessToContractNotice = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ContractNoticeView.tbToolBar_btnBuyAccessToContractNotice")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnBuyAccessToContractNotice",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    { 
                        // The button is shown only when the user has no access, the current notice
                        // is Published, and the notice is not suspended, where IsSuspended being
                        // null or having no value counts as not suspended. With no access,
                        // Published and IsSuspended false, it is shown. With IsSuspended true, it
                        // is hidden. Once access is true it is hidden, while Print becomes
                        // visible.
                        return ((base.Model.HasAccessToContractNotice.Value.Value == false) && object.Equals(base.Model.CurrentNotice.Value.ContractNoticeState.Value, ContractNoticeStateDataContract.Published) && (((base.Model.CurrentNotice.Value.IsSuspended == null) ||(base.Model.CurrentNotice.Value.IsSuspended.HasValue == false)) || object.Equals(base.Model.CurrentNotice.Value.IsSuspended.Value, false))); 
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = tbToolBarPlaceHolderBtnBuyAccessToContractNoticeStringValueWrapper,
                    Text = tbToolBarPlaceHolderBtnBuyAccessToContractNoticeStringValueWrapper
                };

                // Sentence values are attached only for format-wrapper text; this button's plain
                // text skips the branch.
                if (_tbToolBarPlaceHolderBtnBuyAccessToContractNotice.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue = _tbToolBarPlaceHolderBtnBuyAccessToContractNotice.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            ItemScopeIndex = String.Empty,
                            ItemValue = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _tbToolBarPlaceHolderBtnBuyAccessToContractNotice.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Posts to ContractNoticeView/BuyAccessToContractNotice with the form blocked.
                // UseAjax is left unset here, unlike the Print trigger, so the trigger's own
                // default applies.
                _tbToolBarPlaceHolderBtnBuyAccessToContractNotice.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ContractNoticeView",
                    ActionName = "BuyAccessToContractNotice",
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // Registers the BuyAccessToContractNotice action name together with this button
                // through the same base call that the Print button uses.
                base.GetServiceActionConfiguration(new string[] {"ContractNoticeView.BuyAccessToContractNotice"}, _tbToolBarPlaceHolderBtnBuyAccessToContractNotice);
            }
        }
    }
}
