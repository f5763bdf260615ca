/*
 * Builds the toolbar controls and the upper part of the middle row for the certificate-request
 * bulk-action screen. Each Initialize method creates its element only while the backing field is
 * still null, links it to a parent container field and attaches click triggers. The reject and
 * revoke buttons post over Ajax to this controller with the result grid's multi-row selection and
 * the current perspective and init action; each button shows only when the model's perspective
 * matches its action. The close button runs a client-side script, and the cancel link redirects
 * back. The middle-row methods assign their own field first, then call the child initializer, then
 * add the child's field.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Errors;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated controller CertificateRequestManagementBulkActionControllerGenerated - MVC controller
    /// </summary>
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {
        // - Initialize Methods - 

        /// <summary>
        /// Reject certificate requests InitializeMainTableRowTopCell1PerpectiveFoldersTopRejectCertificateRequestsElement element data
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopRejectCertificateRequestsElement()
        {           
            // Lazy creation makes the method idempotent: a second call leaves the existing button
            // and its single click trigger untouched. ParentElement reads the toolbar field at
            // this moment, so that container should already be initialized or the button is linked
            // to null.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and caption always show the same string.
                StringValueWrapper textValueWrapper = new StringValueWrapper("Reject Certificate Requests");
                // The constructor string is a resource-style key built from the area, controller
                // and element path, while Id is the client-side element id.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRejectCertificateRequests")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRejectCertificateRequests",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests))),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper
                };
                // When the caption is a format wrapper, each of its values is copied into a JSON
                // list stored on the data-sentencevalues HTML attribute. A value without HasValue
                // becomes an empty string, so the list keeps one entry per format value.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests.Text is StringFormatValueWrapper)
                {
                    var formatTexts = new List<object>();
                    var formatTextValues = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests.Text as StringFormatValueWrapper).Values;

                    foreach (var formatTextValueProp in formatTextValues)
                    {
                        formatTexts.Add(new { sentenceId = string.Empty, value = formatTextValueProp.HasValue ? formatTextValueProp.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into text for the
                    // attribute, and every entry gets an empty sentenceId.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatTexts);

                }
                // The click posts over Ajax to RejectCertificateRequestsCertificateRequests on
                // this controller, and BlockForm is set on the trigger. The arguments are the
                // values sent with the call, keyed by their Name.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CertificateRequestManagementBulkAction",
                    ActionName = "RejectCertificateRequestsCertificateRequests",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument()
                            {
                                // The value is drawn from the result grid's selection, with
                                // MultiSelection allowing several rows, so the action receives
                                // every row checked at click time. The grid id is resolved through
                                // GetId instead of being passed raw.
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            }, new MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value =new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                }, new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value =new StringValueWrapper(this.Model.InitAction.ToString())
                                }
                        })
                });

                // The same action key that the click posts to is passed with the button to
                // GetServiceActionConfiguration, which ties the element to that action's
                // configuration.
                GetServiceActionConfiguration(new[] { "CertificateRequestManagementBulkAction.RejectCertificateRequestsCertificateRequests" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests);

            }
        }

        /// <summary>
        /// Revoke certificates InitializeMainTableRowTopCell1PerpectiveFoldersTopRevokeCertificatesElement element data
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopRevokeCertificatesElement()
        {

            // Same lazy pattern as the reject button. Only the caption, the perspective tested by
            // IsVisible and the target action differ.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates == null)
            {
                StringValueWrapper textValueWrapper = new StringValueWrapper("Revoke Certificates");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRevokeCertificates")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopRevokeCertificates",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentPerspective, CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates))),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper
                };
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates.Text is StringFormatValueWrapper)
                {
                    var formatTexts = new List<object>();
                    var formatTextValues = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates.Text as StringFormatValueWrapper).Values;

                    foreach (var formatTextValueProp in formatTextValues)
                    {
                        formatTexts.Add(new { sentenceId = string.Empty, value = formatTextValueProp.HasValue ? formatTextValueProp.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatTexts);

                }
                // Posts to RevokeCertificatesCertificateRequests with the same three arguments as
                // the reject button: the grid selection, the perspective and the init action.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CertificateRequestManagementBulkAction",
                    ActionName = "RevokeCertificatesCertificateRequests",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument()
                            {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new MVCViewSelectionArgumentValue()
                                {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true
                                }
                            }, new MVCViewArgument()
                                {
                                    Name = "perspective",
                                    Value =new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                }, new MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value =new StringValueWrapper(this.Model.InitAction.ToString())
                                }
                        })
                });

                // The revoke action key is passed here so that this button gets its own action
                // configuration.
                GetServiceActionConfiguration(new[] { "CertificateRequestManagementBulkAction.RevokeCertificatesCertificateRequests" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates);

            }
        }

        /// <summary>
        /// Close InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement element data
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {

            // This button has no CssClass and no server action, so GetServiceActionConfiguration
            // is not called for it.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                StringValueWrapper textValueWrapper = new StringValueWrapper("Close");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper
                };
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var formatTexts = new List<object>();
                    var formatTextValues = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values;

                    foreach (var formatTextValueProp in formatTextValues)
                    {
                        formatTexts.Add(new { sentenceId = string.Empty, value = formatTextValueProp.HasValue ? formatTextValueProp.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatTexts);

                }
                // The click only calls the CloseModalSupportView script method in the browser and
                // makes no request to the server.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });

            }
        }
        
        /// <summary>
        /// Back Link InitializeMainTableRowTopCell1PerpectiveFoldersBackElement element data
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {

            // A link, not a button, with no IsVisible set here, so its visibility is left to the
            // element's own default.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                StringValueWrapper textValueWrapper = new StringValueWrapper("Cancel");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = textValueWrapper,
                    Title = textValueWrapper,
                    Text = textValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var formatTexts = new List<object>();
                    var formatTextValues = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper).Values;

                    foreach (var formatTextValueProp in formatTextValues)
                    {
                        formatTexts.Add(new { sentenceId = string.Empty, value = formatTextValueProp.HasValue ? formatTextValueProp.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatTexts);

                }
                // The redirect target is read from Model.PreviousContextUrl when the trigger
                // evaluates its Referer, not captured now. FallBackAction names the Index action
                // of CertificateRequestManagement in this area as the other target the redirect
                // can use.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "CertificateRequestManagement",
                        ActionName = "Index"
                    }
                });

                // The link is tied to the configuration of the fallback action,
                // CertificateRequestManagement.Index, not of this controller.
                GetServiceActionConfiguration(new[] { "CertificateRequestManagement.Index" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

            }
        }


        
        /// <summary>
        /// Result List InitializeMainTableRowMiddleElement element data
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {

            // If the row already exists, nothing runs, so its cell is not added a second time.
            if (this._tblMainTableTrRowMiddle == null)
            {
                // The row field is assigned before the child initializer runs, because the cell
                // reads this field as its ParentElement. Reversing the order would give the cell a
                // null parent.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow((string)null) { Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = this._tblMainTable };
                // The collection must exist before Add is called below.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // After this call the cell field is set, unless it was already set, in which case
                // the existing cell is reused.
                InitializeMainTableRowMiddleCell1Element();
                // Adds the cell by reading its field, so the initializer must run first or a null
                // would be added.
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);

            }

        }

        /// <summary>
        /// Result List InitializeMainTableRowMiddleCell1Element element data
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {

            // Guarded the same way, so calling this again neither rebuilds the cell nor duplicates
            // its form child.
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                // As with the row, the field is assigned first so the form created next can use
                // this cell as its parent.
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell((string)null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = this._tblMainTableTrRowMiddle };
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the form field that is added on the next line.
                InitializeMainTableRowMiddleCell1FormElement();
                // The cell's only child is the form element, which holds the result grid whose
                // selection the action buttons send.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);

            }

        }
        

    }
}
