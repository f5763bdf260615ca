/*
 * Builds the view elements for one row of a supplier attachments grid, and part of an "authors"
 * table in a warranty's general information fieldset. The table initializer drives construction
 * top down: it builds each row, each row builds its two cells, and each cell builds its label or
 * value span. Every element is stored in a controller field and gets that owner as its
 * ParentElement. The table, row, cell and span initializers do nothing when their field is already
 * set, so repeated calls keep the first instance. The two per-row link builders are not cached and
 * make a new link on every call.
 */
using System;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.MetaModels.Model;
using System.Web.Mvc;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        /// <summary>
        /// Makes a new download link for one attachment row, with no caching. The row index is
        /// appended to the id so each row's link is distinct; row 3 gets
        /// "lnkSupplierDocumentDownloadFile_3".
        /// </summary>
        public virtual MVCViewLink            InitializeSupplierDocumentDownloadFileElement(MVCViewElement supplierDocumentActionsColColumn, DocumentModelValueNode item, int rowIdxSupplierAttachments)
        {
            MVCViewLink            _return = null;
            // One wrapper serves as help text, title and visible text, so all three show the same
            // string.
            IValueWrapper<string> linkText = new StringValueWrapper("download");
            _return = new MVCViewLink            ("Community.Tendering.SupplierWarrantyView.lnkSupplierDocumentDownloadFile@")
            {
                Controller = this, Id = string.Format("lnkSupplierDocumentDownloadFile_{0}", rowIdxSupplierAttachments), ParentElement = supplierDocumentActionsColColumn, HelpText = linkText, Title = linkText, Text = linkText, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => 
                {
                    // The delegate is evaluated through the wrapper and always yields false, so
                    // the link opens in the current window.
                    return false;
                })
            };
            // When the text is a format wrapper, its placeholder values are exported so the client
            // can rebuild the sentence. The same block recurs after every text assignment in this
            // file.
            if (_return.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper tempStringFormatValueWrapper = _return.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> tempValue in tempStringFormatValueWrapper.Values)
                {
                    // Every entry gets an empty name, and a value without content becomes an empty
                    // string, so the list keeps one entry per placeholder in the order of Values.
                    sentenceValues.Add(new
                    {
                        name = string.Empty, text = tempValue.HasValue ? tempValue.Value : string.Empty
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute serializes the list so it can sit inside an
                // HTML attribute value.
                _return.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking sends an ajax GET to DownloadFile in this controller's area and blocks the
            // form while the request runs.
            _return.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME, ControllerName = "SupplierWarrantyView", ActionName = "DownloadFile", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // The file id comes from item.Value.Id, so item must carry a value when
                        // the link is built.
                        Name = "fileId", Value = item.Value.Id
                    }
                })
            });
            // Passes the link with the action name its trigger calls; this name matches the
            // trigger's ControllerName and ActionName, so both must change together.
            GetServiceActionConfiguration(
            new string[]
            {
                "SupplierWarrantyView.DownloadFile"
            },
            _return);
            return _return;
        }
        /// <summary>
        /// Builds a new detail link per attachment row, following the same pattern as the download
        /// link, but its click opens a popup instead of calling an action.
        /// </summary>
        public virtual MVCViewLink            InitializeSupplierDocumentsDetailLinkP3GenElement(MVCViewElement supplierDocumentsDetailLinkColColumn, DocumentModelValueNode item, int rowIdxSupplierAttachments)
        {
            MVCViewLink            _return = null;
            // Help text, title and visible text share this one wrapper, as in the download link.
            IValueWrapper<string> linkText = new StringValueWrapper("Detail");
            _return = new MVCViewLink            ("Community.Tendering.SupplierWarrantyView.lnkSupplierDocumentsDetailLinkP3Gen@")
            {
                Controller = this, Id = string.Format("lnkSupplierDocumentsDetailLinkP3Gen_{0}", rowIdxSupplierAttachments), ParentElement = supplierDocumentsDetailLinkColColumn, HelpText = linkText, Title = linkText, Text = linkText, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => 
                {
                    // Always false, so the link itself opens in the current window; the popup
                    // trigger below handles the separate window.
                    return false;
                })
            };
            // Same sentence-value export as in the download link; it applies only when the text is
            // a format wrapper.
            if (_return.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper tempStringFormatValueWrapper = _return.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> tempValue in tempStringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        name = string.Empty, text = tempValue.HasValue ? tempValue.Value : string.Empty
                    });
                }
                _return.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Opens the Documents area's DocumentDisplay.Detail action in a resizable 750 by 550
            // popup with scroll bars.
            _return.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents", ControllerName = "DocumentDisplay", ActionName = "Detail", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // Sends the document id, a fixed false for showDownloadDocument, and the
                        // model's IsFromContractNotice wrapper as inCommunity.
                        Name = "id", Value = item.Value.Id
                    }, new MVCViewArgument
                    {
                        Name = "showDownloadDocument", Value = new BooleanValueWrapper(false)
                    }, new MVCViewArgument
                    {
                        Name = "inCommunity", Value = Model.IsFromContractNotice
                    }
                })
            });
            // The action name matches the popup trigger's controller and action, so both must be
            // kept in step.
            GetServiceActionConfiguration(
            new string[]
            {
                "DocumentDisplay.Detail"
            },
            _return);
            return _return;
        }
        /// <summary>
        /// Creates the authors table once and fills it through the row initializers. A second call
        /// does nothing because the field is already set.
        /// </summary>
        public virtual void InitializeGeneralInformationFieldsetAuthorsTableElement()
        {
            if (_fdsGeneralInformationFieldsetTblAuthorsTable == null)
            {
                // The local componentInstance is assigned but not read in this method.
                var componentInstance = this;
                _fdsGeneralInformationFieldsetTblAuthorsTable = new MVCViewTable            (null)
                {
                    Controller = this, Id = "fdsGeneralInformationFieldset_tblAuthorsTable", CssClass = "Form PaddingTop10", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                    {
                        // Evaluated on each visibility check, against the Model current at that
                        // moment. The table shows only when IsBuyerSide is known and false, and at
                        // least one of these is true: a creator code, an approval code, or a
                        // modifications node with children. Example: supplier side, no codes, and
                        // modifications present but with 0 child nodes gives false, so the table
                        // is hidden. CurrentWarranty.Value is read without a HasValue check once
                        // the supplier-side test passes.
                        return Model.IsBuyerSide.HasValue && !Model.IsBuyerSide.Value.Value && (Model.CurrentWarranty.Value.CreateWarrantyUserCode.HasValue || Model.CurrentWarranty.Value.ApprovalUserCode.HasValue || (Model.CurrentWarranty.Value.WarrantyModifications.HasValue && Model.CurrentWarranty.Value.WarrantyModifications.Value.ChildNodesCount > 0));
                    }), ParentElement = _fdsGeneralInformationFieldset
                };
                // The order of the Add calls sets the row order: created by, modified by, canceled
                // by, then cancellation reason.
                _fdsGeneralInformationFieldsetTblAuthorsTable.ChildElements = new MVCViewElementCollection            <MVCViewElement>
                    ();
                // Each initializer assigns its field before the following Add reads it. Reversing
                // the pair would add whatever the field held before, null on first use.
                InitializeCreatedByRowElement();
                _fdsGeneralInformationFieldsetTblAuthorsTable.ChildElements.Add(_trCreatedByRow);
                InitializeModifiedByRowElement();
                _fdsGeneralInformationFieldsetTblAuthorsTable.ChildElements.Add(_trModifiedByRow);
                InitializeCanceledByRowElement();
                _fdsGeneralInformationFieldsetTblAuthorsTable.ChildElements.Add(_trCanceledByRow);
                InitializeCancelationReasonRowElement();
                _fdsGeneralInformationFieldsetTblAuthorsTable.ChildElements.Add(_trCancelationReasonRow);
            }
        }
        /// <summary>
        /// Builds the created-by row as a label cell followed by a field cell. The row's parent is
        /// read from the table field, so this must run after the table is assigned, as the table
        /// initializer guarantees.
        /// </summary>
        public virtual void InitializeCreatedByRowElement()
        {
            if (_trCreatedByRow == null)
            {
                _trCreatedByRow = new MVCViewTableRow            (null)
                {
                    Controller = this, Id = "trCreatedByRow", ParentElement = _fdsGeneralInformationFieldsetTblAuthorsTable
                };
                // The Cells collection must exist before the cell initializers' results are added.
                _trCreatedByRow.Cells = new MVCViewTableCellCollection            ()
                ;
                InitializeCreatedByRowCell1Element();
                _trCreatedByRow.Cells.Add(_trCreatedByRowTdCell1);
                InitializeCreatedByRowCell2Element();
                _trCreatedByRow.Cells.Add(_trCreatedByRowTdCell2);
            }
        }
        public virtual void InitializeCreatedByRowCell1Element()
        {
            if (_trCreatedByRowTdCell1 == null)
            {
                // The "Label" CSS class styles this as the caption cell of the row.
                _trCreatedByRowTdCell1 = new MVCViewTableCell            (null)
                {
                    Controller = this, Id = "trCreatedByRow_tdCell1", CssClass = "Label", ParentElement = _trCreatedByRow
                };
                _trCreatedByRowTdCell1.ChildElements = new MVCViewElementCollection            <MVCViewElement>
                    ();
                // Builds the caption span and places it as the cell's only child.
                InitializeCreatedByLabelElement();
                _trCreatedByRowTdCell1.ChildElements.Add(_spnCreatedByLabel);
            }
        }
        public virtual void InitializeCreatedByLabelElement()
        {
            if (_spnCreatedByLabel == null)
            {
                // The span's help text, title and visible text share this one fixed caption.
                IValueWrapper<string> text = new StringValueWrapper("Created by:");
                _spnCreatedByLabel = new MVCViewSpan            ("Community.Tendering.SupplierWarrantyView.spnCreatedByLabel")
                {
                    Controller = this, Id = "spnCreatedByLabel", ParentElement = _trCreatedByRowTdCell1, HelpText = text, Title = text, Text = text
                };
                // The sentence-value export applies only when the caption is a format wrapper.
                if (_spnCreatedByLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStringFormatValueWrapper = _spnCreatedByLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tempValue in tempStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty, text = tempValue.HasValue ? tempValue.Value : string.Empty
                        });
                    }
                    _spnCreatedByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the value cell, styled "Field", which holds the creator code span.
        /// </summary>
        public virtual void InitializeCreatedByRowCell2Element()
        {
            if (_trCreatedByRowTdCell2 == null)
            {
                _trCreatedByRowTdCell2 = new MVCViewTableCell            (null)
                {
                    Controller = this, Id = "trCreatedByRow_tdCell2", CssClass = "Field", ParentElement = _trCreatedByRow
                };
                _trCreatedByRowTdCell2.ChildElements = new MVCViewElementCollection            <MVCViewElement>
                    ();
                InitializeCreatedByValueElement();
                _trCreatedByRowTdCell2.ChildElements.Add(_spnCreatedByValue);
            }
        }
        public virtual void InitializeCreatedByValueElement()
        {
            if (_spnCreatedByValue == null)
            {
                // Created with a null resource key, unlike the labels, and its text is set from
                // the model right after.
                _spnCreatedByValue = new MVCViewSpan            (null)
                {
                    Controller = this, Id = "spnCreatedByValue", ParentElement = _trCreatedByRowTdCell2
                };
                // Reuses the model's creator code wrapper as the span text only when both the
                // warranty and the code have values; otherwise the text is null. For example, a
                // warranty without a creator code leaves the span empty.
                _spnCreatedByValue.Text = Model.CurrentWarranty.HasValue && Model.CurrentWarranty.Value.CreateWarrantyUserCode.HasValue ? Model.CurrentWarranty.Value.CreateWarrantyUserCode : null;
                // The sentence-value export runs only if the creator code wrapper is itself a
                // format wrapper.
                if (_spnCreatedByValue.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper tempStringFormatValueWrapper = _spnCreatedByValue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tempValue in tempStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty, text = tempValue.HasValue ? tempValue.Value : string.Empty
                        });
                    }
                    _spnCreatedByValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the modified-by row with the same label-then-field cell layout as the created-by
        /// row. It also takes its parent from the table field, so it relies on the table existing
        /// first.
        /// </summary>
        public virtual void InitializeModifiedByRowElement()
        {
            if (_trModifiedByRow == null)
            {
                _trModifiedByRow = new MVCViewTableRow            (null)
                {
                    Controller = this, Id = "trModifiedByRow", ParentElement = _fdsGeneralInformationFieldsetTblAuthorsTable
                };
                _trModifiedByRow.Cells = new MVCViewTableCellCollection            ()
                ;
                InitializeModifiedByRowCell1Element();
                _trModifiedByRow.Cells.Add(_trModifiedByRowTdCell1);
                InitializeModifiedByRowCell2Element();
                _trModifiedByRow.Cells.Add(_trModifiedByRowTdCell2);
            }
        }
        /// <summary>
        /// Builds the modified-by caption cell. Its parent is the row field, so the row must be
        /// assigned before this runs.
        /// </summary>
        public virtual void InitializeModifiedByRowCell1Element()
        {
            if (_trModifiedByRowTdCell1 == null)
            {
                _trModifiedByRowTdCell1 = new MVCViewTableCell            (null)
                {
                    Controller = this, Id = "trModifiedByRow_tdCell1", CssClass = "Label", ParentElement = _trModifiedByRow
                };
                _trModifiedByRowTdCell1.ChildElements = new MVCViewElementCollection            <MVCViewElement>
                    ();
                // Creates the modified-by label span and adds it as the cell's child. The
                // initializer call must come before the Add so the field is already set.
                InitializeModifiedByLabelElement();
                _trModifiedByRowTdCell1.ChildElements.Add(_spnModifiedByLabel);
            }
        }
    }
}
