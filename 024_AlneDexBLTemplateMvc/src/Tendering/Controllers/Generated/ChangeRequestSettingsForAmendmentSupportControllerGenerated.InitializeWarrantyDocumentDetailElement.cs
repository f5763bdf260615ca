/*
 * Builds the view elements for the current amendment's warranty documents: a detail link for each
 * grid row, and a button bar holding add, remove-selected and upload buttons. The bar initializer
 * creates its div once, calls each button initializer in turn and adds the button field it fills
 * to the div's children. Each element gets an Id, parent, shared help/title/text wrapper and a
 * click trigger. It is then passed to GetServiceActionConfiguration with the action it targets.
 * The buttons and the div are stored through AddViewElementInstance, while the detail link is
 * returned to the caller instead.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ServiceProvider;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Methods
        
        /// <summary>
        /// Unlike the other initializers, this keeps no cached field and builds a new link on every
        /// call, one per grid row. The row index goes into the Id, so row 3 yields
        /// "lnkWarrantyDocumentDetail_3" and links in the same column do not share an Id.
        /// </summary>
        public virtual MVCViewLink InitializeWarrantyDocumentDetailElement(
                MVCViewElement detailColColumn,
                AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item,
                int rowIdxWarrantyDocsAmendmentGrid)
        {
            // One wrapper instance backs help text, title and text, so all three show the same
            // string.
            var helpStringView = new StringValueWrapper("Detail");
            var linkWarrantyDocumentDetail0 = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkWarrantyDocumentDetail@")
            {
                Controller = this,
                Id = string.Format("lnkWarrantyDocumentDetail_{0}",rowIdxWarrantyDocsAmendmentGrid),
                ParentElement = detailColColumn,
                HelpText = helpStringView,
                Title = helpStringView, 
                Text = helpStringView,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };
            #region Sentence Values Binding
            // If the text is a format wrapper, each of its values becomes one JSON entry with an
            // empty context. Values without a value become empty strings, and the list is written
            // to the data-sentencevalues attribute.
            if (linkWarrantyDocumentDetail0.Text is StringFormatValueWrapper)
            {
                var data = new List<object>();
                var strFormater = linkWarrantyDocumentDetail0.Text as StringFormatValueWrapper;
                foreach (var value in strFormater.Values)
                    data.Add(new { context = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                linkWarrantyDocumentDetail0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
            }
            #endregion
            #region Triggers
                    // The dialog loads the Detail action of DocumentDisplay in the Documents area.
                    // It passes this row's DocumentId and the amendment's PPI as bound values.
                    // CallBackUrl is built from the current model key and points back to this
                    // controller's RefreshAmendmentWarrantyDocuments action.
                    linkWarrantyDocumentDetail0.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
        {
            ModalDialogId = "DocumentDisplay",
DialogHeight = 550,
DialogWidth = 750,
ScrollBar = false,
EscClose = false,
ModalClose = true,
ShowTitle = true,
IframeScrollBar = true,
            AreaName = @"Documents",
ControllerName = @"DocumentDisplay",
ActionName = @"Detail",
Arguments = new MVCViewArgumentCollection(new[]
        {
        new MVCViewArgument{ Name = "id", Value = new MVCViewElementBindValue(item,"DocumentId")},
        new MVCViewArgument{ Name = "processCodeBuyer", Value = new MVCViewElementBindValue(this.Model.CurrentAmendment,"PPI")}
        }),
CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"RefreshAmendmentWarrantyDocuments")
        });
            #endregion
            // Associates the link with the DocumentDisplay.Detail action it opens; each button
            // below does the same with its own action name.
            GetServiceActionConfiguration(new[]{ "DocumentDisplay.Detail" },linkWarrantyDocumentDetail0);

            // The caller is responsible for placing the returned link, since it is not stored on
            // the controller.
            return linkWarrantyDocumentDetail0;
        }

        public virtual void InitializeWarrantyDocumentsAmendmentDivButtonsElement()
        {
            // The null check makes repeated calls no-ops; the div and its children are built only
            // the first time.
            if (_divWarrantyDocumentsAmendmentDivDivButtons == null)
            {
                // Visibility is a delegate, so it is evaluated when read rather than now. It is
                // true only when Warranties and WarrantiesByLotsGroupsStages both have a value and
                // both are true, and then it follows Warranties.IsEnabled. The chained .Value
                // calls require CurrentAmendment and FinancialSettings to be populated at that
                // moment.
                var elem = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divWarrantyDocumentsAmendmentDiv_divButtons",
                    CssClass = @"FenlalioButtonLine",
IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value ? this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.IsEnabled : false;})
,
ParentElement = _divWarrantyDocumentsAmendmentDiv
                };
                // The field must be set before the button initializers run, because each button
                // reads it as its ParentElement; setting it later would give the buttons a null
                // parent.
                _divWarrantyDocumentsAmendmentDivDivButtons = elem;
                // The collection has to exist before the Add calls below.
                _divWarrantyDocumentsAmendmentDivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in this order, so the collection holds add, remove, then
                // upload.
                InitializeAddWarrantyDocumentsGenElement();
                _divWarrantyDocumentsAmendmentDivDivButtons.ChildElements.Add(_btnAddWarrantyDocumentsGen);
                InitializeRemoveSelectedWarrantyDocumentGenElement();
                _divWarrantyDocumentsAmendmentDivDivButtons.ChildElements.Add(_btnRemoveSelectedWarrantyDocumentGen);
                InitializeUploadWarrantyDocumentGenElement();
                _divWarrantyDocumentsAmendmentDivDivButtons.ChildElements.Add(_btnUploadWarrantyDocumentGen);
                // Registers the finished div, with its three children, under this key.
                AddViewElementInstance("WarrantyDocumentsAmendmentDivButtons",_divWarrantyDocumentsAmendmentDivDivButtons);
            }
        }

        /// <summary>
        /// IsEnabled is read once here from FinancialSettingsEditable, not through a delegate. A
        /// later change to that flag does not reach a button that already exists.
        /// </summary>
        public virtual void InitializeAddWarrantyDocumentsGenElement()
        {
            if (_btnAddWarrantyDocumentsGen == null)
            {
                var helpStringbtnAdd0 = new StringValueWrapper("Add Documents");
                var btnAddWarrantyDocumentsGen = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnAddWarrantyDocumentsGen")
                {
                    Controller = this,
                    Id = "btnAddWarrantyDocumentsGen",
IsEnabled = this.Model.FinancialSettingsEditable.Value.Value,
ParentElement =_divWarrantyDocumentsAmendmentDivDivButtons,
                    HelpText = helpStringbtnAdd0,
                    Title = helpStringbtnAdd0, 
                    Text = helpStringbtnAdd0
                };
                // The field and the local refer to the same button, so the trigger added to the
                // local below is seen through the field.
                _btnAddWarrantyDocumentsGen = btnAddWarrantyDocumentsGen;
                #region Sentence Values Binding
                if (_btnAddWarrantyDocumentsGen.Text is StringFormatValueWrapper)
                {
                    var data = new List<object>();
                    var strFormater = _btnAddWarrantyDocumentsGen.Text as StringFormatValueWrapper;
                    foreach (var value in strFormater.Values)
                        data.Add(new { context = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _btnAddWarrantyDocumentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
                }
                #endregion
                #region Triggers
                // Opens the company document picker, the Index action of SelectCompanyDocs,
                // passing the amendment's PPI. When the dialog closes, the callback targets
                // OnAmendmentWarrantyDocumentAdded on this controller.
                btnAddWarrantyDocumentsGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
        {
            ModalDialogId = "AddDocumentModal",
DialogHeight = 600,
DialogWidth = 800,
ScrollBar = false,
EscClose = false,
ModalClose = true,
ShowTitle = true,
IframeScrollBar = true,
            AreaName = @"Documents",
ControllerName = @"SelectCompanyDocs",
ActionName = @"Index",
Arguments = new MVCViewArgumentCollection(new[]
        {
        new MVCViewArgument{ Name = "processCodeBuyer", Value = new MVCViewElementBindValue(this.Model.CurrentAmendment,"PPI")}
        }),
CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"OnAmendmentWarrantyDocumentAdded")
        });
                #endregion
                // Associates the button with the SelectCompanyDocs.Index action it opens, then
                // registers it under its key.
                GetServiceActionConfiguration(new[]{ "SelectCompanyDocs.Index" },_btnAddWarrantyDocumentsGen);
                AddViewElementInstance("AddWarrantyDocumentsGen",_btnAddWarrantyDocumentsGen);
            }
        }

        /// <summary>
        /// Follows the same lazy pattern as the add button, with its enabled state read once from
        /// FinancialSettingsEditable.
        /// </summary>
        public virtual void InitializeRemoveSelectedWarrantyDocumentGenElement()
        {
            if (_btnRemoveSelectedWarrantyDocumentGen == null)
            {
                var helpStringbtnRemove0 = new StringValueWrapper("Remove selected");
                var btnRemoveSelectedWarrantyDocumentGen = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnRemoveSelectedWarrantyDocumentGen")
                {
                    Controller = this,
                    Id = "btnRemoveSelectedWarrantyDocumentGen",
IsEnabled = this.Model.FinancialSettingsEditable.Value.Value,
ParentElement =_divWarrantyDocumentsAmendmentDivDivButtons,
                    HelpText = helpStringbtnRemove0,
                    Title = helpStringbtnRemove0, 
                    Text = helpStringbtnRemove0
                };
                _btnRemoveSelectedWarrantyDocumentGen = btnRemoveSelectedWarrantyDocumentGen;
                #region Sentence Values Binding
                if (_btnRemoveSelectedWarrantyDocumentGen.Text is StringFormatValueWrapper)
                {
                    var data = new List<object>();
                    var strFormater = _btnRemoveSelectedWarrantyDocumentGen.Text as StringFormatValueWrapper;
                    foreach (var value in strFormater.Values)
                        data.Add(new { context = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _btnRemoveSelectedWarrantyDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
                }
                #endregion
                #region Triggers
                // Instead of a dialog, this posts by AJAX to RemoveAmendmentWarrantyDocuments on
                // this controller and blocks the form while the call runs. The only argument is
                // the grid's current selection, with several rows allowed.
                btnRemoveSelectedWarrantyDocumentGen.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
            AreaName = AREA_NAME,
ControllerName = CONTROLLER_NAME,
ActionName = @"RemoveAmendmentWarrantyDocuments",
UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Post,
Arguments = new MVCViewArgumentCollection(new[]
        {
        new MVCViewArgument{ Name = "grdWarrantyDocsAmendmentGridSelection", Value = new MVCViewSelectionArgumentValue
        {
GridId = GetId("grdWarrantyDocsAmendmentGrid"),
MultiSelection = true
        }
        }
        })
        });
                #endregion
                // Associates the button with this controller's own
                // RemoveAmendmentWarrantyDocuments action, then registers it under its key.
                GetServiceActionConfiguration(new[]{ "ChangeRequestSettingsForAmendmentSupport.RemoveAmendmentWarrantyDocuments" },_btnRemoveSelectedWarrantyDocumentGen);
                AddViewElementInstance("RemoveSelectedWarrantyDocumentGen",_btnRemoveSelectedWarrantyDocumentGen);
            }
        }

        #endregion 

    }
}
