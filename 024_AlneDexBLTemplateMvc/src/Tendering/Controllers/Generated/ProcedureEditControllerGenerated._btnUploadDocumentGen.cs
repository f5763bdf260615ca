/*
 * Builds parts of the procedure edit page's view tree: a preview link for each row of the document
 * grid, the button row under the internal documents table, and the internal comments table row
 * with its cell and field set. Each shared element's initializer creates it only while its field
 * is still null. It sets ParentElement from the parent's field, builds each child through that
 * child's initializer and adds the child's field to the parent's collection. It then registers the
 * element with AddViewElementInstance under a fixed key. A parent is created before its children
 * are built, so each child's ParentElement reads an already assigned field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Enumerators;
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Upload button in the internal documents button row; stays null until
        /// InitializeUploadDocumentGenElement builds it, and that method's null check keeps it to a
        /// single instance.
        /// </summary>
        protected MVCViewButton _btnUploadDocumentGen;

        /// <summary>
        /// Actions context menu in the same button row; the shown code creates it with no items.
        /// </summary>
        protected MVCViewContextMenu _cmActionsContextMenu;

        /// <summary>
        /// Row of the procedure information table that holds the internal comments section.
        /// </summary>
        protected MVCViewTableRow _trRowInternalComments;

        /// <summary>
        /// Only cell of the internal comments row; it hosts the internal comments field set.
        /// </summary>
        protected MVCViewTableCell _trRowInternalCommentsTdCell1;

        /// <summary>
        /// Button container for internal comments; the field set adds it right after calling
        /// InitializeInternalCommentButtonsElement.
        /// </summary>
        protected MVCViewDiv _divInternalCommentButtons;

        /// <summary>
        /// Builds a new link on every call, with no null check and no AddViewElementInstance
        /// registration, so a grid can hold one link per row. The row index makes each Id distinct,
        /// so row 3 gives "lnkDocumentPreviewP3Gen_3".
        /// </summary>
        public virtual MVCViewLink InitializeDocumentPreviewP3GenElement(MVCViewElement columnDocumentPreviewColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper object is shared by the help text, the title and the visible text.
            StringValueWrapper string50Value1 = new StringValueWrapper("Preview");
            MVCViewLink lnkDocumentPreviewP3Gen = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkDocumentPreviewP3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkDocumentPreviewP3Gen_{0}", rowIdxGridDocumentList),
                ParentElement = columnDocumentPreviewColumn,
                HelpText = string50Value1,
                Title = string50Value1,
                Text = string50Value1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
                            // The delegate always returns false, so the link is not set to open in
                            // a new window; the preview goes through the modal trigger added
                            // below.
                            return false;
                        }),
            };
            // Internal sentence mounting.
            if ((lnkDocumentPreviewP3Gen.Text is StringFormatValueWrapper))
            {
                // This runs only when the text wrapper is a StringFormatValueWrapper. Each of its
                // Values becomes an entry with an empty label, and propertyName is the tag's
                // value, or an empty string when the tag has no value.
                var sentenceExtraValues = new List<object>();
                var sentenceWrapper = (lnkDocumentPreviewP3Gen.Text as StringFormatValueWrapper);
                foreach (var wrapperTag in sentenceWrapper.Values)
                {
                    sentenceExtraValues.Add(new
                    {
                        label = string.Empty,
                        propertyName = wrapperTag.HasValue ? wrapperTag.Value : string.Empty,
                    });
                }
                // The entry list is serialized to JSON and stored on the link as the
                // data-sentencevalues HTML attribute.
                lnkDocumentPreviewP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceExtraValues);
            }
            // A click opens the Index action of the DocumentDisplay controller in the Documents
            // area, in a 750 by 550 modal with id DocumentDisplay. The dialog shows its title and
            // scroll bars inside its frame, and Escape does not close it. The callback URL is
            // built from the model key and points to RefreshContracts on ProcedureEdit.
            lnkDocumentPreviewP3Gen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "DocumentDisplay",
                        DialogHeight = 550,
                        DialogWidth = 750,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Documents",
                        ControllerName = "DocumentDisplay",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                                {
                                    new MVCViewArgument
                                    {
                                        // Arguments are read once, when the link is built: the
                                        // grid item's document id and the current dossier's PPI,
                                        // passed as processCodeBuyer.
                                        Name = "id",
                                        Value = item.Value.Id,
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "processCodeBuyer",
                                        Value = Model.CurrentDossier.Value.PPI,
                                    },
                                }),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ProcedureEdit", "RefreshContracts", false),
            });
            // Hands the action key "DocumentDisplay.Index" and the link to
            // GetServiceActionConfiguration.
            GetServiceActionConfiguration(new List<string> {"DocumentDisplay.Index"}, lnkDocumentPreviewP3Gen);
            // The link is only returned, not kept in a field, so the caller decides where it is
            // placed.
            return lnkDocumentPreviewP3Gen;
        }

        public virtual void InitializeInternalDocsInternalDocsTableRow2Cell1ButtonsElement()
        {
            // The null check makes repeated calls reuse the div that already exists.
            if (_fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons == null)
            {
                _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsInternalDocs_tblInternalDocsTable_trRow2_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1,
                };
                // The child collection must exist before the Add calls below.
                _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div already exists here, so the upload button and then the context menu get
                // it as their parent; they are added in that order.
                InitializeUploadDocumentGenElement();
                _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnUploadDocumentGen);
                InitializeActionsContextMenuElement();
                _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(_cmActionsContextMenu);
                // Registered under the key "InternalDocsInternalDocsTableRow2Cell1Buttons".
                AddViewElementInstance("InternalDocsInternalDocsTableRow2Cell1Buttons", _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons);
            }
        }

        public virtual void InitializeUploadDocumentGenElement()
        {
            // Built once; later calls keep the first button and its first enabled state.
            if (_btnUploadDocumentGen == null)
            {
                StringValueWrapper string50Value1 = new StringValueWrapper("Upload Document");
                // The enabled state is taken from Model.DocumentsList.IsEnabled. ParentElement is
                // the button div, which is null if this method runs before the div initializer.
                _btnUploadDocumentGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnUploadDocumentGen")
                {
                    Controller = this,
                    Id = "btnUploadDocumentGen",
                    IsEnabled = Model.DocumentsList.IsEnabled,
                    ParentElement = _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons,
                    HelpText = string50Value1,
                    Title = string50Value1,
                    Text = string50Value1,
                }
                ;
                // Internal sentence mounting.
                if ((_btnUploadDocumentGen.Text is StringFormatValueWrapper))
                {
                    // Same sentence handling as the preview link: one entry per wrapper tag, with
                    // an empty label and the tag's value or an empty string.
                    var sentenceExtraValues = new List<object>();
                    var sentenceWrapper = (_btnUploadDocumentGen.Text as StringFormatValueWrapper);
                    foreach (var wrapperTag in sentenceWrapper.Values)
                    {
                        sentenceExtraValues.Add(new
                        {
                            label = string.Empty,
                            propertyName = wrapperTag.HasValue ? wrapperTag.Value : string.Empty,
                        });
                    }
                    _btnUploadDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceExtraValues);
                }
                // A click opens the MultiInclude action of DocumentAlternateUpload in the
                // Documents area, in a resizable 750 by 550 popup with scroll bars. It passes the
                // model's signature type, isAsync false and saveToCompanyDocs true. The callback
                // URL targets OnDocumentsUploaded on ProcedureEdit.
                _btnUploadDocumentGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                        {
                            AreaName = "Documents",
                            ControllerName = "DocumentAlternateUpload",
                            ActionName = "MultiInclude",
                            PopupWidth = 750,
                            PopupHeight = 550,
                            ShowScrollBars = true,
                            PopupResizable = true,
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                                    {
                                        new MVCViewArgument
                                        {
                                            Name = "signatureType",
                                            Value = Model.SignatureType,
                                        },
                                        new MVCViewArgument
                                        {
                                            Name = "isAsync",
                                            Value = new BooleanValueWrapper(false),
                                        },
                                        new MVCViewArgument
                                        {
                                            Name = "saveToCompanyDocs",
                                            Value = new BooleanValueWrapper(true),
                                        },
                                        new MVCViewArgument
                                        {
                                            Name = "saveToCompanyDocs",
                                            Value = new BooleanValueWrapper(true),
                                        },
                                    }),
                            CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ProcedureEdit", "OnDocumentsUploaded", false),
                });
                // The action key "DocumentAlternateUpload.MultiInclude" is handed over together
                // with the button.
                GetServiceActionConfiguration(new List<string> {"DocumentAlternateUpload.MultiInclude"}, _btnUploadDocumentGen);
                // Registered under the key "UploadDocumentGen".
                AddViewElementInstance("UploadDocumentGen", _btnUploadDocumentGen);
            }
        }

        public virtual void InitializeActionsContextMenuElement()
        {
            if (_cmActionsContextMenu == null)
            {
                // The menu's parent is the button div field, so the div must be created first for
                // ParentElement to be set.
                _cmActionsContextMenu = new MVCViewContextMenu()
                {
                    Controller = this,
                    Id = "cmActionsContextMenu",
                    ParentElement = _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons,
                };
                // Registered under the key "ActionsContextMenu".
                AddViewElementInstance("ActionsContextMenu", _cmActionsContextMenu);
            }
        }

        public virtual void InitializeRowInternalCommentsElement()
        {
            if (_trRowInternalComments == null)
            {
                // The row's parent is the procedure information table field as it stands when this
                // runs.
                _trRowInternalComments = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowInternalComments",
                    ParentElement = _tblProcedureInformationTable,
                };
                // The cell collection is created before the cell is added to it.
                _trRowInternalComments.Cells = new MVCViewTableCellCollection();
                // The row exists at this point, so the cell's ParentElement is this row.
                InitializeRowInternalCommentsCell1Element();
                _trRowInternalComments.Cells.Add(_trRowInternalCommentsTdCell1);
                // Registered under the key "RowInternalComments".
                AddViewElementInstance("RowInternalComments", _trRowInternalComments);
            }
        }

        public virtual void InitializeRowInternalCommentsCell1Element()
        {
            if (_trRowInternalCommentsTdCell1 == null)
            {
                // The CSS classes "Field PaddingBottom20" are applied to the cell that wraps the
                // field set.
                _trRowInternalCommentsTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowInternalComments_tdCell1",
                    CssClass = "Field PaddingBottom20",
                    ParentElement = _trRowInternalComments,
                };
                // The child collection must exist before the field set is added.
                _trRowInternalCommentsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell already exists, so the field set gets it as its parent.
                InitializeInternalCommentsFieldSetElement();
                _trRowInternalCommentsTdCell1.ChildElements.Add(_fdsInternalCommentsFieldSet);
                // Registered under the key "RowInternalCommentsCell1".
                AddViewElementInstance("RowInternalCommentsCell1", _trRowInternalCommentsTdCell1);
            }
        }

        public virtual void InitializeInternalCommentsFieldSetElement()
        {
            if (_fdsInternalCommentsFieldSet == null)
            {
                StringValueWrapper string50Value1 = new StringValueWrapper("Internal Comments");
                // The label "Internal Comments" serves as help text, title and legend.
                // SentenceCode names a separate help text sentence key for the field set.
                _fdsInternalCommentsFieldSet = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsInternalCommentsFieldSet")
                {
                    Controller = this,
                    Id = "fdsInternalCommentsFieldSet",
                    ParentElement = _trRowInternalCommentsTdCell1,
                    HelpText = string50Value1,
                    Title = string50Value1,
                    Legend = string50Value1,
                    SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsInternalCommentsFieldSet.ScreenElementHelpText",
                }
                ;
                // The children are the grid, the textarea and the button div, in that order. Each
                // is built by its own initializer just before its field is added, so the field set
                // is already set as their parent.
                _fdsInternalCommentsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGridInternalCommentsListElement();
                _fdsInternalCommentsFieldSet.ChildElements.Add(_grdGridInternalCommentsList);
                InitializeInternalUserCommentElement();
                _fdsInternalCommentsFieldSet.ChildElements.Add(_txaInternalUserComment);
                InitializeInternalCommentButtonsElement();
                _fdsInternalCommentsFieldSet.ChildElements.Add(_divInternalCommentButtons);
                // Registered under the key "InternalCommentsFieldSet".
                AddViewElementInstance("InternalCommentsFieldSet", _fdsInternalCommentsFieldSet);
            }
        }
    }
}
