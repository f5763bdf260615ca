/*
 * Builds, on first request, part of the award edit page's view tree: the attachment actions cell
 * with its button line (an upload button and a context menu), and a "no documents" table whose
 * single row holds a label cell and a field cell. Each Initialize method creates its element only
 * while its field is null, sets the parent from the parent's field, runs the initializers of its
 * children and adds their fields to its own collection, then registers itself by name through
 * AddViewElementInstance. Visibility is stored as delegates over the Model, so it is decided when
 * read, not when built. Starting from a parent initializer keeps ParentElement pointing at an
 * already assigned field.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Generated class for the Tendering.AwardEdit Controller.
    /// This class provides declarations for all Views of the Controller and all its associated models
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
        #region InitializationFunctions
        /// <summary>
        /// Builds the actions cell of the award attachments table. The field is assigned before
        /// InitializeAttachmentsActionsElement runs, so the div reads this cell as its
        /// ParentElement instead of null.
        /// </summary>
        public virtual void InitializeAwardAttachmentsTableContractAttachmentsActionsRowContractAttachmentsActionsCellElement() {
            #region Init _tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell
            if (_tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell == null)
            {
                _tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblAwardAttachmentsTable_trContractAttachmentsActionsRow_tdContractAttachmentsActionsCell",
                    ParentElement = _tblAwardAttachmentsTableTrContractAttachmentsActionsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }
                ;
                // Must follow the assignment above: the div's initializer copies this cell's field
                // into its ParentElement, and Add below relies on _divAttachmentsActions having
                // been set by it.
                InitializeAttachmentsActionsElement();
                _tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell.ChildElements.Add(_divAttachmentsActions);
                // Registers the cell under its short name; the null check above means a second
                // call neither rebuilds nor re-registers it.
                AddViewElementInstance("AwardAttachmentsTableContractAttachmentsActionsRowContractAttachmentsActionsCell", _tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell);
            }
            #endregion
        }
        /// <summary>
        /// Builds the button line inside the actions cell. It is visible only when the perspective
        /// is neither ViewAward nor CreateAward and the award's base state is neither
        /// PublishedAward nor CancelledDocument. The lambda reads
        /// Model.CurrentAward.Value.BaseState.Value on each evaluation, so a missing award surfaces
        /// then, not here.
        /// </summary>
        public virtual void InitializeAttachmentsActionsElement() {
            #region Init _divAttachmentsActions
            if (_divAttachmentsActions == null)
            {
                _divAttachmentsActions = new MVCViewDiv() {
                    Controller = this,
                    Id = "divAttachmentsActions",
                    CssClass = "FenlalioButtonLine",
                    IsVisible = new DelegateValueWrapper < Boolean ?> (() => !object.Equals(this.Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward) && !object.Equals(this.Model.CurrentPerspective, AwardEditPerspectiveEnum.CreateAward) && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.PublishedAward) && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.CancelledDocument)),
                    ParentElement = _tblAwardAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }
                ;
                // Children are added in call order, so the upload button comes before the context
                // menu in ChildElements.
                InitializeButtonUploadAwardDocumentbtnElement();
                _divAttachmentsActions.ChildElements.Add(_btnButtonUploadAwardDocumentbtn);
                InitializeAwardAttachmentsOptionsElement();
                _divAttachmentsActions.ChildElements.Add(_cmAwardAttachmentsOptions);
                AddViewElementInstance("AttachmentsActions", _divAttachmentsActions);
            }
            #endregion
        }
        /// <summary>
        /// Builds the upload button. Its own visibility excludes ViewAward and the PublishedAward,
        /// CancelledDocument, CreatedDocument and EvaluatedAward states, which is stricter on state
        /// than the enclosing div. Unlike the div, it does not test CreateAward.
        /// </summary>
        public virtual void InitializeButtonUploadAwardDocumentbtnElement() {
            #region Init _btnButtonUploadAwardDocumentbtn
            if (_btnButtonUploadAwardDocumentbtn == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three start
                // with the same string.
                StringValueWrapper _btnButtonUploadAwardDocumentbtnText = new StringValueWrapper("Upload Document");
                // The constructor key is built from the area name, e.g. with AreaName "Tendering"
                // it becomes "BusinessLine.Tendering.AwardEdit.btnButtonUploadAwardDocumentbtn".
                _btnButtonUploadAwardDocumentbtn = new MVCViewButton("BusinessLine." + this.AreaName + "." + "AwardEdit" + "." + "btnButtonUploadAwardDocumentbtn") {
                    Controller = this,
                    Id = "btnButtonUploadAwardDocumentbtn",
                    IsVisible = new DelegateValueWrapper < Boolean ?> (() => !object.Equals(this.Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward) && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.PublishedAward) && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.CancelledDocument) && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.CreatedDocument) && !object.Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.EvaluatedAward)),
                    ParentElement = _divAttachmentsActions,
                    HelpText = _btnButtonUploadAwardDocumentbtnText,
                    Title = _btnButtonUploadAwardDocumentbtnText,
                    Text = _btnButtonUploadAwardDocumentbtnText,
                }
                ;
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
                // pair with an empty key, and a value without HasValue becomes "". For example,
                // values "A" and an unset one serialize as two pairs ("", "A") and ("", ""),
                // stored in the data-sentencevalues attribute.
                if (_btnButtonUploadAwardDocumentbtn.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceTextList = new List<object>();
                    StringFormatValueWrapper swTemp = _btnButtonUploadAwardDocumentbtn.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sw in swTemp.Values)
                    {
                        sentenceTextList.Add(new System.Collections.Generic.KeyValuePair<string, string>("", sw.HasValue ? (string)sw.Value : ""));
                    }
                    _btnButtonUploadAwardDocumentbtn.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTextList);
                }
                // On click this opens the Documents/DocumentAlternateUpload/Index popup at 750 by
                // 550, scrollable and resizable, passing saveToCompanyDocs as true. The callback
                // URL is built from Model.ModelKey.Value, so the result is routed to AwardEdit's
                // OnAwardAttachmentUploaded for this same model instance. ModelKey must therefore
                // hold a value when the button is first built.
                _btnButtonUploadAwardDocumentbtn.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                    AreaName = "Documents", ControllerName = "DocumentAlternateUpload", ActionName = "Index", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection() {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name="saveToCompanyDocs", Value = new BooleanValueWrapper(true)}
                    }
                    , CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnAwardAttachmentUploaded")
                });
                // Passes the popup's "Controller.Action" name together with the button to
                // GetServiceActionConfiguration. This happens after the trigger is attached, so
                // that call sees the button with its OnClick already set.
                GetServiceActionConfiguration(new String[1] {
                    "DocumentAlternateUpload.Index"
                }
                , _btnButtonUploadAwardDocumentbtn);
                AddViewElementInstance("ButtonUploadAwardDocumentbtn", _btnButtonUploadAwardDocumentbtn);
            }
            #endregion
        }
        /// <summary>
        /// Builds the attachments context menu with no items of its own. Its parent is the button
        /// line, so the div must be assigned first for ParentElement to be non-null.
        /// </summary>
        public virtual void InitializeAwardAttachmentsOptionsElement() {
            #region Init _cmAwardAttachmentsOptions
            if (_cmAwardAttachmentsOptions == null)
            {
                _cmAwardAttachmentsOptions = new MVCViewContextMenu() {
                    Controller = this,
                    Id = "cmAwardAttachmentsOptions",
                    ParentElement = _divAttachmentsActions
                }
                ;
                AddViewElementInstance("AwardAttachmentsOptions", _cmAwardAttachmentsOptions);
            }
            #endregion
        }
        /// <summary>
        /// Builds the "no documents" form table. It is hidden only in the ViewAward perspective and
        /// has no award-state condition, unlike the actions div.
        /// </summary>
        public virtual void InitializeAwardAttachmentNoDocsElement() {
            #region Init _tblAwardAttachmentNoDocs
            if (_tblAwardAttachmentNoDocs == null)
            {
                _tblAwardAttachmentNoDocs = new MVCViewTable() {
                    Controller = this,
                    Id = "tblAwardAttachmentNoDocs",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper < Boolean ?> (() => !object.Equals(this.Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)),
                    ParentElement = _fdsAwardInternalCommentsGEN,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }
                ;
                InitializeAttachRowNoDocsElement();
                _tblAwardAttachmentNoDocs.ChildElements.Add(_trAttachRowNoDocs);
                AddViewElementInstance("AwardAttachmentNoDocs", _tblAwardAttachmentNoDocs);
            }
            #endregion
        }
        /// <summary>
        /// Builds the row shown when there are no attachments. object.Equals compares the boxed
        /// ChildNodesCount with 0, so a count of 0 gives true and 3 gives false. Reading
        /// Model.Attachments.Value at evaluation time requires Attachments to hold a value then.
        /// </summary>
        public virtual void InitializeAttachRowNoDocsElement() {
            #region Init _trAttachRowNoDocs
            if (_trAttachRowNoDocs == null)
            {
                _trAttachRowNoDocs = new MVCViewTableRow() {
                    Controller = this,
                    Id = "trAttachRowNoDocs",
                    IsVisible = new DelegateValueWrapper < Boolean ?> (() => object.Equals(this.Model.Attachments.Value.ChildNodesCount, 0)),
                    ParentElement = _tblAwardAttachmentNoDocs
                }
                ;
                // Table rows keep their cells in Cells, not in ChildElements, so the collection is
                // created here before the two cells are added in order.
                _trAttachRowNoDocs.Cells = new MVCViewTableCellCollection();
                InitializeAttachRowNoDocsCell1Element();
                _trAttachRowNoDocs.Cells.Add(_trAttachRowNoDocsTdCell1);
                InitializeAttachRowNoDocsCell2Element();
                _trAttachRowNoDocs.Cells.Add(_trAttachRowNoDocsTdCell2);
                AddViewElementInstance("AttachRowNoDocs", _trAttachRowNoDocs);
            }
            #endregion
        }
        /// <summary>
        /// Builds the first cell with the "Label" style. The field is assigned before the span is
        /// initialized so the span can take this cell as its parent.
        /// </summary>
        public virtual void InitializeAttachRowNoDocsCell1Element() {
            #region Init _trAttachRowNoDocsTdCell1
            if (_trAttachRowNoDocsTdCell1 == null)
            {
                _trAttachRowNoDocsTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trAttachRowNoDocs_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trAttachRowNoDocs,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }
                ;
                InitializeAttachmentsInternalCMLabelElement();
                _trAttachRowNoDocsTdCell1.ChildElements.Add(_spnAttachmentsInternalCMLabel);
                AddViewElementInstance("AttachRowNoDocsCell1", _trAttachRowNoDocsTdCell1);
            }
            #endregion
        }
        /// <summary>
        /// Builds the "Attachments:" label span. Its key, shared text wrapper and sentence-values
        /// handling follow the same pattern as the upload button.
        /// </summary>
        public virtual void InitializeAttachmentsInternalCMLabelElement() {
            #region Init _spnAttachmentsInternalCMLabel
            if (_spnAttachmentsInternalCMLabel == null)
            {
                StringValueWrapper _spnAttachmentsInternalCMLabelText = new StringValueWrapper("Attachments:");
                _spnAttachmentsInternalCMLabel = new MVCViewSpan("BusinessLine." + this.AreaName + "." + "AwardEdit" + "." + "spnAttachmentsInternalCMLabel") {
                    Controller = this,
                    Id = "spnAttachmentsInternalCMLabel",
                    ParentElement = _trAttachRowNoDocsTdCell1,
                    HelpText = _spnAttachmentsInternalCMLabelText,
                    Title = _spnAttachmentsInternalCMLabelText,
                    Text = _spnAttachmentsInternalCMLabelText,
                }
                ;
                // As for the button, this branch only fires for a StringFormatValueWrapper text.
                // Missing values are written as "", and the attribute receives the serialized
                // list.
                if (_spnAttachmentsInternalCMLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceTextList = new List<object>();
                    StringFormatValueWrapper swTemp = _spnAttachmentsInternalCMLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sw in swTemp.Values)
                    {
                        sentenceTextList.Add(new System.Collections.Generic.KeyValuePair<string, string>("", sw.HasValue ? (string)sw.Value : ""));
                    }
                    _spnAttachmentsInternalCMLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTextList);
                }
                AddViewElementInstance("AttachmentsInternalCMLabel", _spnAttachmentsInternalCMLabel);
            }
            #endregion
        }
        /// <summary>
        /// Builds the second cell with the "Field" style. Its only child is the
        /// _cmInternalAttachDocuments element produced by InitializeInternalAttachDocumentsElement,
        /// which is called after this cell's field is set so it can reference it as parent.
        /// </summary>
        public virtual void InitializeAttachRowNoDocsCell2Element() {
            #region Init _trAttachRowNoDocsTdCell2
            if (_trAttachRowNoDocsTdCell2 == null)
            {
                _trAttachRowNoDocsTdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "trAttachRowNoDocs_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trAttachRowNoDocs,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }
                ;
                InitializeInternalAttachDocumentsElement();
                _trAttachRowNoDocsTdCell2.ChildElements.Add(_cmInternalAttachDocuments);
                AddViewElementInstance("AttachRowNoDocsCell2", _trAttachRowNoDocsTdCell2);
            }
            #endregion
        }
        #endregion
    }
}
