/*
 * Builds the view elements of a contract invoice screen, which a view model typed as
 * ContractInvoiceViewModel drives. Per-row factory methods create links for one buyer attachment:
 * one posts a download request over Ajax, the other opens the document detail in a popup.
 * InitializeActionsDivElement lazily creates the actions container and the cancel button and
 * stores them in the _divActionsDiv and _btnCancelLink fields. The button takes its parent from
 * _divActionsDiv when it is built, so the div must be initialized first or the button keeps a null
 * parent. The placeholder hooks return null for every perspective unless a subclass overrides
 * them.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
    {
        #region Inner view elements
        /// <summary>
        /// Creates a new link on every call instead of caching one, because it is called once per
        /// attachment row. The row index makes the Id unique: row 3 gives
        /// "lnkBuyerDocumentDownloadFile_3".
        /// </summary>
        public virtual MVCViewLink InitializeBuyerDocumentDownloadFileElement(MVCViewElement buyerDocumentActionsColColumn, DocumentModelValueNode item, int rowIdxBuyerAttachments)
        {
            // One wrapper instance is shared by help text, title and text, so the three always
            // show the same value.
            StringValueWrapper tmpValue = new StringValueWrapper("download");
            MVCViewLink retVal = new MVCViewLink("Community.Tendering.ContractInvoiceView.lnkBuyerDocumentDownloadFile@")
            {
                Controller = this,
                Id = string.Format("lnkBuyerDocumentDownloadFile_{0}", rowIdxBuyerAttachments),
                ParentElement = buyerDocumentActionsColColumn,
                HelpText = tmpValue,
                Title = tmpValue,
                Text = tmpValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    
                    return false;
                }),
            };

            // When the text is a format wrapper, each of its values is written as {c: "", v:
            // value} into the data-sentencevalues attribute, and a value with HasValue false
            // becomes an empty string. For example, values "A" and one without a value give
            // [{c:"",v:""A""},{c:"",v:""}].
            if (retVal.Text is StringFormatValueWrapper)
            {
                List<Object> retVal1 = new List<Object>();
                StringFormatValueWrapper strFormat1 = retVal.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> strVal in strFormat1.Values)
                {
                    retVal1.Add(new { c = string.Empty, v = strVal.HasValue ? strVal.Value : string.Empty });
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(retVal1);
            }

            // Clicking posts to Tendering/ContractInvoiceView/DownloadFile over Ajax and blocks
            // the form while the request runs. The only argument is fileId, taken from the
            // attachment's Id.
            retVal.OnClick
                .Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "ContractInvoiceView",
                        ActionName = "DownloadFile",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new[]{ 
                            new MVCViewArgument {
                                Name = "fileId",
                                Value = item.Value.Id
                            }
                        })
                    });
            // Runs after the trigger is attached, so it receives the finished link together with
            // the DownloadFile action key.
            GetServiceActionConfiguration(new[] { "ContractInvoiceView.DownloadFile" }, retVal);

            return retVal;
        }

        /// <summary>
        /// Builds the per-row detail link with the same Id scheme, using the
        /// "lnkBuyerDocumentsDetailLinkP3Gen_" prefix. Unlike the download link, its click opens a
        /// popup instead of calling a server action.
        /// </summary>
        public virtual MVCViewLink InitializeBuyerDocumentsDetailLinkP3GenElement(MVCViewElement buyerDocumentsDetailLinkColColumn, DocumentModelValueNode item, int rowIdxBuyerAttachments)
        {
            StringValueWrapper tmpValue = new StringValueWrapper("Detail");
            MVCViewLink retVal = new MVCViewLink("Community.Tendering.ContractInvoiceView.lnkBuyerDocumentsDetailLinkP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkBuyerDocumentsDetailLinkP3Gen_{0}", rowIdxBuyerAttachments),
                ParentElement = buyerDocumentsDetailLinkColColumn,
                HelpText = tmpValue,
                Title = tmpValue,
                Text = tmpValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    
                    return false;
                }),
            };

            // Serializes the sentence values in the same way as in the download link.
            if (retVal.Text is StringFormatValueWrapper)
            {
                List<Object> retVal1 = new List<Object>();
                StringFormatValueWrapper strFormat1 = retVal.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> strVal in strFormat1.Values)
                {
                    retVal1.Add(new { c = string.Empty, v = strVal.HasValue ? strVal.Value : string.Empty });
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(retVal1);
            }

            // Opens Documents/DocumentDisplay/Detail in a resizable 750 by 550 popup with scroll
            // bars. showDownloadDocument is fixed to false, and inCommunity comes from the model's
            // IsFromContractNotice.
            retVal.OnClick
                .Add(new MVCViewElementOpenPopupViewTrigger
                    {
                        AreaName = "Documents",
                        ControllerName = "DocumentDisplay",
                        ActionName = "Detail",
                        PopupWidth = 750,
                        PopupHeight = 550,
                        ShowScrollBars = true,
                        PopupResizable = true,
                        Arguments = new MVCViewArgumentCollection(new []{ 
                            new MVCViewArgument {
                                Name = "id",
                                Value = item.Value.Id
                            }, 
                            new MVCViewArgument {
                                Name = "showDownloadDocument",
                                Value = new BooleanValueWrapper(false)
                            }, 
                            new MVCViewArgument {
                                Name = "inCommunity",
                                Value = Model.IsFromContractNotice
                            }
                        })
                    });
            GetServiceActionConfiguration(new[] { "DocumentDisplay.Detail" }, retVal);

            return retVal;
        }


        /// <summary>
        /// Builds the div only while the field is null, so repeated calls reuse it and the button
        /// is added as a child just once.
        /// </summary>
        public virtual void InitializeActionsDivElement()
        {
            if (_divActionsDiv == null)
            {
                _divActionsDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divActionsDiv",
                    ParentElement = _tblContractFormTrRow1TdCell1TblContentTrMainTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // Called after _divActionsDiv is assigned, so the button's ParentElement refers to
                // this div and not to null.
                InitializeCancelLinkElement();

                _divActionsDiv.ChildElements.Add(_btnCancelLink);
            }
        }

        /// <summary>
        /// Creates the cancel button at most once. If this runs before InitializeActionsDivElement,
        /// _divActionsDiv is still null, and the guard then keeps the button with that null parent.
        /// </summary>
        public virtual void InitializeCancelLinkElement()
        {
            if (_btnCancelLink == null)
            {
                StringValueWrapper tmpValue = new StringValueWrapper("Cancel ");
                _btnCancelLink = new MVCViewButton("Community.Tendering.ContractInvoiceView.btnCancelLink")
                {
                    Controller = this,
                    Id = "btnCancelLink",
                    CssClass = "btn btn-link pull-right",
                    ParentElement = _divActionsDiv,
                    HelpText = tmpValue,
                    Title = tmpValue,
                    Text = tmpValue,
                };

                if (_btnCancelLink.Text is StringFormatValueWrapper)
                {
                    List<Object> retVal1 = new List<Object>();
                    StringFormatValueWrapper strFormat1 = _btnCancelLink.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> strVal in strFormat1.Values)
                    {
                        retVal1.Add(new { c = string.Empty, v = strVal.HasValue ? strVal.Value : string.Empty });
                    }
                    _btnCancelLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(retVal1);
                }

                // The click only calls the client-side function CloseModalSupportView. No server
                // action is attached to it.
                _btnCancelLink.OnClick
                    .Add(new MVCViewElementJavascriptMethodCallTrigger
                        {
                            MethodName = "CloseModalSupportView"
                        });

            }
        }
        #endregion

        #region Elements Initialization

        /// <summary>
        /// Runs the base initialization first, then the main form, then the
        /// OnAfterInitializeElements hook. Because of this order, the hook runs only after the main
        /// form's elements exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }


        #endregion

        /// <summary>
        /// The switch has only a default branch, so this returns null for every perspective. Key
        /// and element are passed for overrides that choose a placeholder per element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> defaultValue = null;

            switch(Model.CurrentPerspective)
            {
                default:
                    {
                        break;
                    }
            }

            return defaultValue;
        }
        
        /// <summary>
        /// Returns null for every perspective because only the default branch exists. A subclass
        /// can override it to supply help text per key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> defaultValue = null;

            switch(Model.CurrentPerspective)
            {
                default:
                    {
                        break;
                    }
            }

            return defaultValue;
        }

        /// <summary>
        /// Returns null for every perspective in the same way. It is virtual so that a subclass can
        /// supply a tooltip per key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> defaultValue = null;

            switch(Model.CurrentPerspective)
            {
                default:
                    {
                        break;
                    }
            }

            return defaultValue;
        }
    }
}
