/*
 * Builds the attachments grid for the reply analysis edit screen and registers it as the
 * "GridAttachments" view element, at most once per controller instance.
 * InitializeGridAttachmentsElement first sets up the grid and its fifteen header columns. It then
 * installs a per-item delegate that, for each DocumentModelValueNode in Model.Attachments, builds
 * fifteen cells in the same order as the headers and binds their controls to that item through
 * value processors, wrappers and item events. Several headers share a model visibility flag with
 * their matching cells, so header and cells appear or vanish together. The order-number cell
 * content comes from InitializeGridAttachmentsOrderNumberDocumentNameElement, which a derived
 * controller can override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Forms.Generated;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Logging;
using NW=AlneDex;
using VC=Fenlalio;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;
using CL=Fenlalio.CommonLibrary;
using CL_U=Fenlalio.CommonLibrary.Entities.Users;
using CL_MVC=Fenlalio.CommonLibrary.MvcLib;
using ReferenceData = Fenlalio.ReferenceData.Mvc;
using Archive = AlneDex.Archive.Client;
using Dms = Fenlalio.CommonLibrary.DocumentsManager;
using Drawing = System.Drawing;
using PP_DocMM=AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.CodeDom.Compiler;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
            /// <summary>
            /// Method to create the the view element GridAttachments
            /// </summary>
            public virtual void InitializeGridAttachmentsElement()
            {
              // The null check makes the method idempotent. The first call builds and registers
              // the grid, and any later call returns at once, leaving the existing instance, its
              // headers and its rows creator untouched. To change the grid's structure at run
              // time, a caller has to work on the registered instance, because calling this method
              // again has no effect.
              if(_grdGridAttachments == null)
              {
                // A single empty-string wrapper is shared as both HelpText and Title of the grid.
                // The header and cell controls below each create their own wrappers instead of
                // reusing this one.
                StringValueWrapper l_nullWrapper = new StringValueWrapper("");
                // Local alias of this. The row lambdas capture it and give it to most cell
                // controls as Controller. The file processor and the order-number span use this
                // directly, which is the same object.
                ReplyAnalysisEditControllerGenerated l_controller = this;
                // The constructor argument is the grid's resource key. The shorter Id set next is
                // also the prefix of every header Id and of the order-number span Ids.
                MVCViewGrid l_grdGridAttachments = new MVCViewGrid("BusinessLine.Tendering.ReplyAnalysisEdit.grdGridAttachments");
                // Every control built here and in the row delegate gets this controller as
                // Controller, so they all share the same Model when their delegates run.
                l_grdGridAttachments.Controller = this;
                l_grdGridAttachments.Id = "grdGridAttachments";
                // ValueNode is assigned a lambda, so Model.Attachments is read each time the grid
                // uses it, not here. The row cells reach the grid's node through this property
                // when they build their value processors.
                l_grdGridAttachments.ValueNode = () => Model.Attachments;
                // The field is read at this point, so the grid's parent is whatever
                // _fdsAttachmentsP3Gen holds now, null included. The parent link only holds if
                // that element was set up before this method runs.
                l_grdGridAttachments.ParentElement = _fdsAttachmentsP3Gen;
                l_grdGridAttachments.HelpText = l_nullWrapper;
                l_grdGridAttachments.Title = l_nullWrapper;
                // CSS class handed to the grid for its table markup.
                l_grdGridAttachments.TableCssClass = @"FenlalioGrid";
                // Together with IsMultiSelection, this allows several rows to be selected at once.
                // Each row's selected state comes from item.Selected, bound in the check column of
                // the row delegate.
                l_grdGridAttachments.IsSelectable = true;
                l_grdGridAttachments.IsMultiSelection = true;
                
                // The field is assigned before the header block because the statements that follow
                // add headers through _grdGridAttachments rather than through the local variable.
                // Both names refer to the same grid object.
                l_controller._grdGridAttachments = l_grdGridAttachments;
                { 
                   
                   // Header above the selection checkbox cell. It has a resource key but empty
                   // text. Every header in this grid sets DisplayOrderBy to false.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
                   l_grdHdClmnGridAttachmentsCheck.Id = "grdGridAttachments_thCheck";
                   l_grdHdClmnGridAttachmentsCheck.Text = new StringValueWrapper(string.Empty);
                   l_grdHdClmnGridAttachmentsCheck.DisplayOrderBy = false;
                   
                   // Widths are percentage Units passed as given. Across all fifteen headers they
                   // add up to 211%. With the six conditionally visible headers hidden (7, 6, 10,
                   // 20, 35 and 25), they add up to 108%.
                   l_grdHdClmnGridAttachmentsCheck.Width = new Unit("5%");
                   
                   // Headers are added in display order. The row delegate below builds its cells
                   // in this same order, so reordering one sequence without the other puts headers
                   // and cells out of step.
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsCheck); 
                   
                   // A null resource key is used for the headers whose text is fixed or blank: "#"
                   // here, and the empty Download, Detail, Edit and ExtraInformation headers.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsOrderNumber = new MVCViewGridHeaderColumn(null);
                   l_grdHdClmnGridAttachmentsOrderNumber.Id = "grdGridAttachments_thOrderNumber";
                   // The order-number header shows a literal "#". Its cell shows the item's
                   // OrderNumber through the separate span method.
                   l_grdHdClmnGridAttachmentsOrderNumber.Text = new StringValueWrapper("#");
                   l_grdHdClmnGridAttachmentsOrderNumber.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsOrderNumber.Width = new Unit("5%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsOrderNumber); 
                   
                   // Headers that carry a caption pass a resource key ending in "@" together with
                   // an English default text. Both are handed to the header as written.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdDescriptionP2Gen@");
                   l_grdHdClmnGridAttachmentsDescription.Id = "grdGridAttachments_thDescription";
                   // The Description header sits above the hyperlink cell, whose visible text is
                   // the localized description and whose Url comes from item.Value.Description.
                   l_grdHdClmnGridAttachmentsDescription.Text = new StringValueWrapper("Description");
                   l_grdHdClmnGridAttachmentsDescription.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsDescription.Width = new Unit("20%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsDescription); 
                   
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsViewText = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdViewTextP2Gen@");
                   l_grdHdClmnGridAttachmentsViewText.Id = "grdGridAttachments_thViewText";
                   l_grdHdClmnGridAttachmentsViewText.Text = new StringValueWrapper("Additional Information");
                   // This delegate is evaluated on every visibility check. It dereferences
                   // ShowAdditionalInformation.Value.Value directly, without the null guards the
                   // Confidential and warranty headers use, so the flag must hold a value whenever
                   // it is read. The ViewText cell reads the same flag.
                   l_grdHdClmnGridAttachmentsViewText.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowAdditionalInformation.Value.Value)
 ;
                   l_grdHdClmnGridAttachmentsViewText.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsViewText.Width = new Unit("7%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsViewText); 
                   
                   // Header for the paper-submission checkbox column. Like the
                   // additional-information header, it is shown or hidden by a model flag.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdSubmissionAlsoInPaperP2Gen@");
                   l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper.Id = "grdGridAttachments_thSubmissionAlsoInPaper";
                   l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper.Text = new StringValueWrapper("Submission Also In Paper?");
                   // Same direct dereference as the additional-information header, driven by
                   // ShowSubmissionAlsoInPaper. The matching cell repeats this condition, so
                   // header and cells disappear together.
                   l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowSubmissionAlsoInPaper.Value.Value)
 ;
                   l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper.Width = new Unit("6%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsSubmissionAlsoInPaper); 
                   
                   // Blank header above the download hyperlink. The file name shown in each cell
                   // makes its own label.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsDownload = new MVCViewGridHeaderColumn(null);
                   l_grdHdClmnGridAttachmentsDownload.Id = "grdGridAttachments_thDownload";
                   l_grdHdClmnGridAttachmentsDownload.Text = new StringValueWrapper(string.Empty);
                   l_grdHdClmnGridAttachmentsDownload.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsDownload.Width = new Unit("6%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsDownload); 
                   
                   // Blank header above the Detail link button, whose label text is "Detail".
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsDetail = new MVCViewGridHeaderColumn(null);
                   l_grdHdClmnGridAttachmentsDetail.Id = "grdGridAttachments_thDetail";
                   l_grdHdClmnGridAttachmentsDetail.Text = new StringValueWrapper(string.Empty);
                   l_grdHdClmnGridAttachmentsDetail.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsDetail.Width = new Unit("6%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsDetail); 
                   
                   // The "Signed" header sits above the read-only file processor bound to
                   // item.Value.CDFile.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsCDFileIsSigned = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdCDFileIsSignedP2Gen@");
                   l_grdHdClmnGridAttachmentsCDFileIsSigned.Id = "grdGridAttachments_thCDFileIsSigned";
                   l_grdHdClmnGridAttachmentsCDFileIsSigned.Text = new StringValueWrapper("Signed");
                   l_grdHdClmnGridAttachmentsCDFileIsSigned.DisplayOrderBy = false;
                   
                   // At 35%, this header ties with the warranty value header as the widest in the
                   // grid.
                   l_grdHdClmnGridAttachmentsCDFileIsSigned.Width = new Unit("35%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsCDFileIsSigned); 
                   
                   // Blank header above the Edit link button.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsEdit = new MVCViewGridHeaderColumn(null);
                   l_grdHdClmnGridAttachmentsEdit.Id = "grdGridAttachments_thEdit";
                   l_grdHdClmnGridAttachmentsEdit.Text = new StringValueWrapper(string.Empty);
                   l_grdHdClmnGridAttachmentsEdit.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsEdit.Width = new Unit("5%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsEdit); 
                   
                   // This header has no visibility condition, so the Yes/No confidentiality label
                   // column is always present. The editable Confidential checkbox column after it
                   // has its own condition.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsConfidentialityRequested = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialityRequested@");
                   l_grdHdClmnGridAttachmentsConfidentialityRequested.Id = "grdGridAttachments_thConfidentialityRequested";
                   l_grdHdClmnGridAttachmentsConfidentialityRequested.Text = new StringValueWrapper("Confidentiality Requested?");
                   l_grdHdClmnGridAttachmentsConfidentialityRequested.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsConfidentialityRequested.Width = new Unit("16%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsConfidentialityRequested); 
                   
                   // Header for the Confidential checkbox column. It is visible only when the
                   // model's IsConfitialColumnVisible flag is true.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsConfidentialCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialCol@");
                   l_grdHdClmnGridAttachmentsConfidentialCol.Id = "grdGridAttachments_thConfidentialCol";
                   l_grdHdClmnGridAttachmentsConfidentialCol.Text = new StringValueWrapper("Confidential");
                   // Null-guarded. The result is false when IsConfitialColumnVisible or its Value
                   // is null, and otherwise the flag itself. A missing flag therefore hides the
                   // header instead of failing.
                   l_grdHdClmnGridAttachmentsConfidentialCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsConfitialColumnVisible != null && Model.IsConfitialColumnVisible.Value != null ? Model.IsConfitialColumnVisible.Value.Value : false)
 ;
                   l_grdHdClmnGridAttachmentsConfidentialCol.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsConfidentialCol.Width = new Unit("10%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsConfidentialCol); 
                   
                   // Blank header above the extra-information icon button, which can show a count
                   // badge.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsExtraInformation = new MVCViewGridHeaderColumn(null);
                   l_grdHdClmnGridAttachmentsExtraInformation.Id = "grdGridAttachments_thExtraInformation";
                   l_grdHdClmnGridAttachmentsExtraInformation.Text = new StringValueWrapper(string.Empty);
                   l_grdHdClmnGridAttachmentsExtraInformation.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsExtraInformation.Width = new Unit("10%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsExtraInformation); 
                   
                   // The three warranty headers each use their own model flag, so number, value
                   // and validity date can be shown or hidden independently.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsWarrantyNumberCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyNumberCol@");
                   l_grdHdClmnGridAttachmentsWarrantyNumberCol.Id = "grdGridAttachments_thWarrantyNumberCol";
                   l_grdHdClmnGridAttachmentsWarrantyNumberCol.Text = new StringValueWrapper("Warranty #");
                   // Same null guard as the Confidential header. The result is false unless
                   // IsWarrantyNumberVisible and its Value both exist, in which case it is the
                   // flag's value.
                   l_grdHdClmnGridAttachmentsWarrantyNumberCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsWarrantyNumberVisible != null && Model.IsWarrantyNumberVisible.Value != null ? Model.IsWarrantyNumberVisible.Value.Value : false)
 ;
                   l_grdHdClmnGridAttachmentsWarrantyNumberCol.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsWarrantyNumberCol.Width = new Unit("20%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsWarrantyNumberCol); 
                   
                   // Header for the warranty value text box. It is shown only when
                   // IsWarrantyValueVisible resolves to true.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsWarrantyValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValueCol@");
                   l_grdHdClmnGridAttachmentsWarrantyValueCol.Id = "grdGridAttachments_thWarrantyValueCol";
                   l_grdHdClmnGridAttachmentsWarrantyValueCol.Text = new StringValueWrapper("Value");
                   // Same guard pattern. Its cell repeats it exactly.
                   l_grdHdClmnGridAttachmentsWarrantyValueCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsWarrantyValueVisible != null && Model.IsWarrantyValueVisible.Value != null ? Model.IsWarrantyValueVisible.Value.Value : false)
 ;
                   l_grdHdClmnGridAttachmentsWarrantyValueCol.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsWarrantyValueCol.Width = new Unit("35%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsWarrantyValueCol); 
                   
                   // Header for the warranty validity date picker column.
                   MVCViewGridHeaderColumn l_grdHdClmnGridAttachmentsWarrantyValidUntilCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValidUntilCol@");
                   l_grdHdClmnGridAttachmentsWarrantyValidUntilCol.Id = "grdGridAttachments_thWarrantyValidUntilCol";
                   l_grdHdClmnGridAttachmentsWarrantyValidUntilCol.Text = new StringValueWrapper("Valid until");
                   // Same guard pattern, driven by IsWarrantyValidUntilVisible.
                   l_grdHdClmnGridAttachmentsWarrantyValidUntilCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsWarrantyValidUntilVisible != null && Model.IsWarrantyValidUntilVisible.Value != null ? Model.IsWarrantyValidUntilVisible.Value.Value : false)
 ;
                   l_grdHdClmnGridAttachmentsWarrantyValidUntilCol.DisplayOrderBy = false;
                   
                   l_grdHdClmnGridAttachmentsWarrantyValidUntilCol.Width = new Unit("25%");
                   
                   _grdGridAttachments.HeaderColumns.Add(l_grdHdClmnGridAttachmentsWarrantyValidUntilCol); 
                   
                   // The delegate receives the grid, the row index and one attachment item. It
                   // builds every cell for that row, registers each one through Columns.Add under
                   // the item plus the cell's key, and adds the row last. The inner lambdas
                   // capture item and l_lastRowIdx, so each control keeps reading the item and
                   // index it was built for.
                   MVCViewGridRowCreator<DocumentModelValueNode> l_grdRwrClmnGridAttachmentsCreator = new MVCViewGridRowCreator<DocumentModelValueNode>((MVCViewGrid l_elements, int l_lastRowIdx, DocumentModelValueNode item) => {
                   { MVCViewGridColumn l_grdClmnCheck = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdCheckS2Gen", l_elements, l_lastRowIdx);
                     // Marks this cell as the row's selection cell. It holds the checkbox bound to
                     // item.Selected.
                     l_grdClmnCheck.IsSelectable = true;
                     
                     {                        MVCViewCheckBox  l_chkClmnCheckValue = new MVCViewCheckBox("BusinessLine.Tendering.ReplyAnalysisEdit.chkClmnCheckValue");
                        // The checkbox subscribes its handlers to the item's events. Raising
                        // IsCheckedEvent, IsDisabledEvent, IsDisabledForisReadOnlyEvent or
                        // OnCheckboxSelectVisitEvent on the item therefore reaches this row's
                        // checkbox.
                        item.IsCheckedEvent += l_chkClmnCheckValue.IsChecked;
                        item.IsDisabledEvent += l_chkClmnCheckValue.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_chkClmnCheckValue.IsDisabledForisReadOnly;
                        item.OnCheckboxSelectVisitEvent += l_chkClmnCheckValue.OnCheckboxSelectVisit;
                        l_chkClmnCheckValue.Controller = l_controller;
                        // ReferencedItem links the checkbox to its row's attachment node. The same
                        // pattern is used for every interactive cell control below.
                        l_chkClmnCheckValue.ReferencedItem = item;
                        l_chkClmnCheckValue.ParentElement = l_grdClmnCheck;
                        // The value processor is set on the cell, not on the checkbox. Its getter
                        // reads item.Selected on the node itself rather than a field of
                        // item.Value, and no callback is given, so the processor has only a read
                        // side.
                        l_grdClmnCheck.ValueProcessor = new MVCViewGridOnePropertyValueProcessor<bool?>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_chkClmnCheckValue, () => item.Selected);
                        
                        l_chkClmnCheckValue.HelpText = new StringValueWrapper("");
                        l_chkClmnCheckValue.Title = new StringValueWrapper("");
                        // Visibility works in both directions. Reading it returns item.IsVisible.
                        // A string written back is converted to bool? with
                        // PropertyEvaluatorHelper.ChangeType and stored on the item. As a result,
                        // the row and most cell controls share one visibility flag.
                        l_chkClmnCheckValue.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        // Only this selection checkbox sets data-post-on-select to "True". The
                        // other cell controls set "False" or leave the attribute out, as the
                        // hyperlinks, the confidentiality label and the date picker do.
                        l_chkClmnCheckValue.DataAttributes.Add("data-post-on-select", @"True");
                        // The checkbox is editable only while Model.IsReadOnly.Value is false. The
                        // delegate re-reads the flag on each evaluation, so switching the model to
                        // read-only affects existing rows without rebuilding the grid.
                        l_chkClmnCheckValue.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        // Gets the event delegators for this checkbox and requests the "RowIdx"
                        // entry, passing a factory that yields a one-element list with this row's
                        // index. The returned value is not kept here. The same call is repeated
                        // for each interactive cell control.
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_chkClmnCheckValue}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   
                        }
                         // The checkbox is the cell's only item. The cell itself is registered for
                         // the item once its content is complete.
                         l_grdClmnCheck.Items.Add(l_chkClmnCheckValue);
                     } 
                     
                     // Registers the cell under the pair of item and cell key. Each of the other
                     // fourteen cells uses the same call with its own key.
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdCheckS2Gen", l_grdClmnCheck); }
                   
                   { MVCViewGridColumn l_grdClmnOrderNumber = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdOrderNumberS2Gen", l_elements, l_lastRowIdx);
                     
                     
                     { var l_spnDocumentName = InitializeGridAttachmentsOrderNumberDocumentNameElement(l_grdClmnOrderNumber, item, l_lastRowIdx);
                       // The span comes from a virtual method, so a derived controller can change
                       // the order-number content without replacing this whole row delegate.
                       l_grdClmnOrderNumber.Items.Add(l_spnDocumentName);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdOrderNumberS2Gen", l_grdClmnOrderNumber); }
                   
                   { MVCViewGridColumn l_grdClmnDescription = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdDescriptionS2Gen", l_elements, l_lastRowIdx);
                     
                     // This is the only cell in the row that changes CanBeExported, here to false,
                     // leaving the description link out of exports.
                     l_grdClmnDescription.CanBeExported = false;
                     {                        MVCViewHyperLink  l_lkClmnDescriptionHyperLink = new MVCViewHyperLink("BusinessLine.Tendering.ReplyAnalysisEdit.lkClmnDescriptionHyperLink");
                        l_lkClmnDescriptionHyperLink.Controller = l_controller;
                        l_lkClmnDescriptionHyperLink.ParentElement = l_grdClmnDescription;
                        // The getter yields item.Value.Description, and the callback stores the
                        // processed value as the link's Url. The visible text is set separately
                        // from the entity's localizations.
                        l_lkClmnDescriptionHyperLink.ValueProcessor = new MVCViewGridOneItemValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_lkClmnDescriptionHyperLink, () =>  item.Value.Description, (_url) => l_lkClmnDescriptionHyperLink.Url = _url);
                        l_lkClmnDescriptionHyperLink.HelpText = new StringValueWrapper("");
                        l_lkClmnDescriptionHyperLink.Title = new StringValueWrapper("");
                        // The text is the Description of the first localization whose language Id
                        // equals the context's default language, or an empty string when none
                        // matches. The search runs twice per evaluation: once for the null test
                        // and once for the value.
                        l_lkClmnDescriptionHyperLink.Text = new DelegateValueWrapper<string>(() => item.Value.EntityLocalizations.FirstOrDefault(e => e.Language.Id == FenlalioContext.Instance.LangGroup.Instance.DefaultLanguageId) == null ? string.Empty : item.Value.EntityLocalizations.FirstOrDefault(e => e.Language.Id == FenlalioContext.Instance.LangGroup.Instance.DefaultLanguageId).Description);
                        l_lkClmnDescriptionHyperLink.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        
                        // The link takes item.IsDisabled as its disabled wrapper and also
                        // subscribes to IsDisabledEvent. The Download link is wired the same way.
                        l_lkClmnDescriptionHyperLink.IsDisabledWrapper = item.IsDisabled;
                        item.IsDisabledEvent += l_lkClmnDescriptionHyperLink.IsDisabled;
                        
                        l_grdClmnDescription.Items.Add(l_lkClmnDescriptionHyperLink);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdDescriptionS2Gen", l_grdClmnDescription); }
                   
                   { MVCViewGridColumn l_grdClmnViewText = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdViewTextS2Gen", l_elements, l_lastRowIdx);
                     // The cell repeats the header's ShowAdditionalInformation condition,
                     // including the direct dereference, so header and cells hide together.
                     l_grdClmnViewText.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowAdditionalInformation.Value.Value)
 ;
                     
                     {                        MVCViewLinkButton  l_lkClmnViewText = new MVCViewLinkButton("BusinessLine.Tendering.ReplyAnalysisEdit.lkClmnViewText");
                        // This link button subscribes only to the read-only disabled event and its
                        // view-visit event, not to IsDisabledEvent.
                        item.IsDisabledForisReadOnlyEvent += l_lkClmnViewText.IsDisabledForisReadOnly;
                        item.OnViewVisitEvent += l_lkClmnViewText.OnViewVisit;
                        l_lkClmnViewText.Controller = l_controller;
                        l_lkClmnViewText.ReferencedItem = item;
                        l_lkClmnViewText.ParentElement = l_grdClmnViewText;
                        l_lkClmnViewText.HelpText = new StringValueWrapper("");
                        l_lkClmnViewText.Title = new StringValueWrapper("");
                        l_lkClmnViewText.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        // With "False", selecting through this control is marked as not posting,
                        // unlike the selection checkbox.
                        l_lkClmnViewText.DataAttributes.Add("data-post-on-select", @"False");
                        l_lkClmnViewText.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_lkClmnViewText}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   MVCViewLabel  l_lblClmnViewTextLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblClmnViewTextLabel");
                            
                            // This processor's callback writes the constant "View information"
                            // into Text, and the statement after it assigns a delegate to the same
                            // Text property. Text ends up holding whichever assignment happens
                            // last.
                            l_lblClmnViewTextLabel.ValueProcessor = new MVCViewGridOneItemValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_lblClmnViewTextLabel, () =>  "View information", (_text) => l_lblClmnViewTextLabel.Text = _text);
                            // The delegate casts the label's Visitor to GridItemArgs and reads
                            // Item.Value.ExtraInformation, so it uses the item of the current
                            // visit rather than the captured item. The direct cast requires
                            // Visitor to be a GridItemArgs whenever Text is read.
                            l_lblClmnViewTextLabel.ParentElement = l_lkClmnViewText;l_lblClmnViewTextLabel.ToolTip = new StringValueWrapper("");l_lblClmnViewTextLabel.Text = new DelegateValueWrapper<string>(() => ((GridItemArgs) l_lblClmnViewTextLabel.Visitor).Item.Value.ExtraInformation)
;
                        }
                         // The link button, with its nested label as a child element, becomes the
                         // cell's only item.
                         l_grdClmnViewText.Items.Add(l_lkClmnViewText);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdViewTextS2Gen", l_grdClmnViewText); }
                   
                   { MVCViewGridColumn l_grdClmnSubmissionAlsoInPaper = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdSubmissionAlsoInPaperS2Gen", l_elements, l_lastRowIdx);
                     // Same ShowSubmissionAlsoInPaper condition as its header, so the column hides
                     // as a whole.
                     l_grdClmnSubmissionAlsoInPaper.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowSubmissionAlsoInPaper.Value.Value)
 ;
                     
                     {                        MVCViewCheckBox  l_chkClmnSubmissionAlsoInPaper = new MVCViewCheckBox("BusinessLine.Tendering.ReplyAnalysisEdit.chkClmnSubmissionAlsoInPaper");
                        item.IsCheckedEvent += l_chkClmnSubmissionAlsoInPaper.IsChecked;
                        item.IsDisabledEvent += l_chkClmnSubmissionAlsoInPaper.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_chkClmnSubmissionAlsoInPaper.IsDisabledForisReadOnly;
                        // Besides the shared checked and disabled events, the item's
                        // paper-submission change event is routed to this checkbox.
                        item.OnSubmissionAlsoInPaperCheckboxChangeEvent += l_chkClmnSubmissionAlsoInPaper.OnSubmissionAlsoInPaperCheckboxChange;
                        l_chkClmnSubmissionAlsoInPaper.Controller = l_controller;
                        l_chkClmnSubmissionAlsoInPaper.ReferencedItem = item;
                        l_chkClmnSubmissionAlsoInPaper.ParentElement = l_grdClmnSubmissionAlsoInPaper;
                        // The getter reads item.IsSubmittedInPaper on the node. The callback
                        // pushes the processed value into the checkbox through IsChecked rather
                        // than by setting a property.
                        l_grdClmnSubmissionAlsoInPaper.ValueProcessor = new MVCViewGridOnePropertyValueProcessor<bool?>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_chkClmnSubmissionAlsoInPaper, () => item.IsSubmittedInPaper, (_isChecked) => l_chkClmnSubmissionAlsoInPaper.IsChecked(_isChecked));
                        
                        l_chkClmnSubmissionAlsoInPaper.HelpText = new StringValueWrapper("");
                        l_chkClmnSubmissionAlsoInPaper.Title = new StringValueWrapper("");
                        l_chkClmnSubmissionAlsoInPaper.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        l_chkClmnSubmissionAlsoInPaper.DataAttributes.Add("data-post-on-select", @"False");
                        // Editability follows Model.IsReadOnly exactly as the selection checkbox
                        // does.
                        l_chkClmnSubmissionAlsoInPaper.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_chkClmnSubmissionAlsoInPaper}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   
                        }
                         l_grdClmnSubmissionAlsoInPaper.Items.Add(l_chkClmnSubmissionAlsoInPaper);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdSubmissionAlsoInPaperS2Gen", l_grdClmnSubmissionAlsoInPaper); }
                   
                   { MVCViewGridColumn l_grdClmnDownload = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdDownloadS2Gen", l_elements, l_lastRowIdx);
                     
                     {                        MVCViewHyperLink  l_lkClmnDownloadHyperLink = new MVCViewHyperLink("BusinessLine.Tendering.ReplyAnalysisEdit.lkClmnDownloadHyperLink");
                        // The download link has no item event handlers other than IsDisabledEvent,
                        // and it sets no data-post-on-select attribute.
                        l_lkClmnDownloadHyperLink.Controller = l_controller;
                        l_lkClmnDownloadHyperLink.ParentElement = l_grdClmnDownload;
                        // The getter returns the constant "Download", and the callback stores the
                        // processed result as Url. The text shown comes from the current file's
                        // name, set below.
                        l_lkClmnDownloadHyperLink.ValueProcessor = new MVCViewGridOneItemValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_lkClmnDownloadHyperLink, () =>  "Download", (_url) => l_lkClmnDownloadHyperLink.Url = _url);
                        l_lkClmnDownloadHyperLink.HelpText = new StringValueWrapper("");
                        l_lkClmnDownloadHyperLink.Title = new StringValueWrapper("");
                        // Shows the current file's name, or an empty string when
                        // item.Value.CurrentFile is null. The null check runs on every evaluation,
                        // so a file added later shows up without rebuilding the row.
                        l_lkClmnDownloadHyperLink.Text = new DelegateValueWrapper<string>(() => item.Value.CurrentFile == null ? string.Empty : item.Value.CurrentFile.FileName);
                        l_lkClmnDownloadHyperLink.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        
                        l_lkClmnDownloadHyperLink.IsDisabledWrapper = item.IsDisabled;
                        item.IsDisabledEvent += l_lkClmnDownloadHyperLink.IsDisabled;
                        
                        l_grdClmnDownload.Items.Add(l_lkClmnDownloadHyperLink);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdDownloadS2Gen", l_grdClmnDownload); }
                   
                   { MVCViewGridColumn l_grdClmnDetail = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdDetailS2Gen", l_elements, l_lastRowIdx);
                     
                     {                        MVCViewLinkButton  l_lkClmnDetail = new MVCViewLinkButton("BusinessLine.Tendering.ReplyAnalysisEdit.lkClmnDetail");
                        // Like the ViewText button, this one listens only to the read-only
                        // disabled event and to its own detail-visit event on the item.
                        item.IsDisabledForisReadOnlyEvent += l_lkClmnDetail.IsDisabledForisReadOnly;
                        item.OnDetailVisitEvent += l_lkClmnDetail.OnDetailVisit;
                        l_lkClmnDetail.Controller = l_controller;
                        l_lkClmnDetail.ReferencedItem = item;
                        l_lkClmnDetail.ParentElement = l_grdClmnDetail;
                        l_lkClmnDetail.HelpText = new StringValueWrapper("");
                        l_lkClmnDetail.Title = new StringValueWrapper("");
                        l_lkClmnDetail.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        l_lkClmnDetail.DataAttributes.Add("data-post-on-select", @"False");
                        l_lkClmnDetail.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_lkClmnDetail}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   MVCViewLabel  l_lblClmnDetailLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblClmnDetailLabel");
                            // The label carries a localization keyed "Detail". Its processor also
                            // writes the constant "Detail" into Text.
                            l_lblClmnDetailLabel.Localization = new LocalizationBase(FenlalioContext.Instance, "Detail");
                            
                            l_lblClmnDetailLabel.ValueProcessor = new MVCViewGridOneItemValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_lblClmnDetailLabel, () =>  "Detail", (_text) => l_lblClmnDetailLabel.Text = _text);
                            // The label's parent is the link button, not the cell, so it renders
                            // as the button's content.
                            l_lblClmnDetailLabel.ParentElement = l_lkClmnDetail;l_lblClmnDetailLabel.ToolTip = new StringValueWrapper("")
;
                        }
                         l_grdClmnDetail.Items.Add(l_lkClmnDetail);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdDetailS2Gen", l_grdClmnDetail); }
                   
                   { MVCViewGridColumn l_grdClmnCDFileIsSigned = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdCDFileIsSignedS2Gen", l_elements, l_lastRowIdx);
                     
                     {                        MVCViewGridFileProcessor l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2 = new MVCViewGridFileProcessor("BusinessLine.Tendering.ReplyAnalysisEdit.mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor_2");
                          // Uses this directly. It is the same object as l_controller.
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.Controller = this;
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.ParentElement = l_grdClmnCDFileIsSigned;
                          // The file processor listens to four item events: loading its element
                          // values, the two disabled states, and uploaded files.
                          item.LoadFileProcessorElementValuesEvent += l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.OnLoadFileProcessorElementValues;
                          item.IsDisabledEvent += l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.IsDisabled;
                          item.IsDisabledForisReadOnlyEvent += l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.IsDisabledForisReadOnly;
                          item.FilesUploadedEvent += l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.OnFilesUploaded;
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.HelpText = new StringValueWrapper("");
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.Title = new StringValueWrapper("");
                          // The getter yields item.Value.CDFile. The callback wraps the processed
                          // file as CurrentFile of a single TransferFileModel and passes that
                          // one-element list to SetValues.
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.ValueProcessor = new MVCViewGridOneItemValueProcessor<FileValueBase>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2, () => item.Value.CDFile, (fileValue) => l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.SetValues(new List<TransferFileModel> {new TransferFileModel {CurrentFile = fileValue}}));
                          // Thumbnail display, with the download icon classes on both the header
                          // image and the upload button.
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.DisplayMode = DocumentElementDisplayMode.Thumbnail;
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.HeaderImageCssClass = new StringValueWrapper("fa fa-download");
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.FileUploadControl.ButtonCssClass = new StringValueWrapper("fa fa-download");
                          // IsReadOnly is the constant true and no IsEditableWrapper is set, so,
                          // unlike the input controls in the other cells, this one does not follow
                          // Model.IsReadOnly.
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.IsReadOnly = true;
                          
                          l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2.DataAttributes.Add("data-post-on-select" , @"False");
                          l_grdClmnCDFileIsSigned.Items.Add(l_mvcLibControl_NW_Mvc_BLTemplate_Tendering_BusinessLine_Elements_FileProcessor2); 
                     } 
                     
                     // The signed-file cell holds only the file processor.
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdCDFileIsSignedS2Gen", l_grdClmnCDFileIsSigned); }
                   
                   { MVCViewGridColumn l_grdClmnEdit = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdEditS2Gen", l_elements, l_lastRowIdx);
                     
                     {                        MVCViewLinkButton  l_lkClmnEdit = new MVCViewLinkButton("BusinessLine.Tendering.ReplyAnalysisEdit.lkClmnEdit");
                        item.IsDisabledForisReadOnlyEvent += l_lkClmnEdit.IsDisabledForisReadOnly;
                        // The item's edit-visit event reaches this button. As with Detail and
                        // ViewText, IsDisabledEvent is not subscribed.
                        item.OnEditVisitEvent += l_lkClmnEdit.OnEditVisit;
                        l_lkClmnEdit.Controller = l_controller;
                        l_lkClmnEdit.ReferencedItem = item;
                        l_lkClmnEdit.ParentElement = l_grdClmnEdit;
                        l_lkClmnEdit.HelpText = new StringValueWrapper("");
                        l_lkClmnEdit.Title = new StringValueWrapper("");
                        // Unlike the other cell controls, visibility here is a one-way delegate
                        // over item?.IsVisible. It yields null when item is null and never writes
                        // back to the item.
                        l_lkClmnEdit.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => item?.IsVisible);
                        l_lkClmnEdit.DataAttributes.Add("data-post-on-select", @"False");
                        l_lkClmnEdit.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_lkClmnEdit}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   MVCViewLabel  l_lblClmnEditLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblClmnEditLabel");
                            // The label carries a localization keyed "Edit". Its processor also
                            // writes the constant "Edit" into Text.
                            l_lblClmnEditLabel.Localization = new LocalizationBase(FenlalioContext.Instance, "Edit");
                            
                            l_lblClmnEditLabel.ValueProcessor = new MVCViewGridOneItemValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_lblClmnEditLabel, () =>  "Edit", (_text) => l_lblClmnEditLabel.Text = _text);
                            l_lblClmnEditLabel.ParentElement = l_lkClmnEdit;l_lblClmnEditLabel.ToolTip = new StringValueWrapper("")
;
                        }
                         l_grdClmnEdit.Items.Add(l_lkClmnEdit);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdEditS2Gen", l_grdClmnEdit); }
                   
                   { MVCViewGridColumn l_grdClmnConfidentialityRequested = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialityRequestedS2Gen", l_elements, l_lastRowIdx);
                     
                     {                        MVCViewLabel  l_lblClmnConfidentialityRequested = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblClmnConfidentialityRequested");
                        // The getter reads IsConfidential from the item of the label's current
                        // Visitor, which must be a GridItemArgs. It maps to Yes only when the
                        // value is present and true; false or no value both give No. The callback
                        // writes the processed result into Text.
                        l_lblClmnConfidentialityRequested.ValueProcessor = new MVCViewGridOneItemValueProcessor<Yes_NoEnumeration?>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_lblClmnConfidentialityRequested, () =>  (((GridItemArgs) l_lblClmnConfidentialityRequested.Visitor).Item.Value.IsConfidential.Value.HasValue && ((GridItemArgs) l_lblClmnConfidentialityRequested.Visitor).Item.Value.IsConfidential.Value.Value) ? Yes_NoEnumeration.Yes : Yes_NoEnumeration.No, (_text) => l_lblClmnConfidentialityRequested.Text = _text);
                        l_lblClmnConfidentialityRequested.ParentElement = l_grdClmnConfidentialityRequested;l_lblClmnConfidentialityRequested.ToolTip = new StringValueWrapper("")
;
                        // The argument item.Value.IsConfidentiality is evaluated once, here, when
                        // the row is built, unlike the delegate wrappers elsewhere in the row.
                        // Both this assignment and the processor callback write Text.
                        l_lblClmnConfidentialityRequested.Text = new OneValueWrapper<string>(item.Value.IsConfidentiality);
                         l_grdClmnConfidentialityRequested.Items.Add(l_lblClmnConfidentialityRequested);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialityRequestedS2Gen", l_grdClmnConfidentialityRequested); }
                   
                   { MVCViewGridColumn l_grdClmnConfidential = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialS2Gen", l_elements, l_lastRowIdx);
                     // Same null-guarded condition as the Confidential header. For example, a null
                     // IsConfitialColumnVisible hides the cell rather than failing.
                     l_grdClmnConfidential.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsConfitialColumnVisible != null && Model.IsConfitialColumnVisible.Value != null ? Model.IsConfitialColumnVisible.Value.Value : false)
 ;
                     
                     {                        MVCViewCheckBox  l_chkClmnConfidential = new MVCViewCheckBox("BusinessLine.Tendering.ReplyAnalysisEdit.chkClmnConfidential");
                        // The Confidential checkbox subscribes to the shared checked and disabled
                        // events but has no visit or change event of its own.
                        item.IsCheckedEvent += l_chkClmnConfidential.IsChecked;
                        item.IsDisabledEvent += l_chkClmnConfidential.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_chkClmnConfidential.IsDisabledForisReadOnly;
                        l_chkClmnConfidential.Controller = l_controller;
                        l_chkClmnConfidential.ReferencedItem = item;
                        l_chkClmnConfidential.ParentElement = l_grdClmnConfidential;
                        // The getter reads item.Value.IsHidden. The callback writes the processed
                        // value into the checkbox's IsHidden.Value, rather than calling IsChecked
                        // as the paper-submission checkbox does.
                        l_grdClmnConfidential.ValueProcessor = new MVCViewGridOnePropertyValueProcessor<bool?>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_chkClmnConfidential, () => item.Value.IsHidden, (_isHidden) => l_chkClmnConfidential.IsHidden.Value = _isHidden);
                        
                        l_chkClmnConfidential.HelpText = new StringValueWrapper("");
                        l_chkClmnConfidential.Title = new StringValueWrapper("");
                        l_chkClmnConfidential.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        l_chkClmnConfidential.DataAttributes.Add("data-post-on-select", @"False");
                        l_chkClmnConfidential.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_chkClmnConfidential}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   
                        }
                         l_grdClmnConfidential.Items.Add(l_chkClmnConfidential);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdConfidentialS2Gen", l_grdClmnConfidential); }
                   
                   { MVCViewGridColumn l_grdClmnExtraInformation = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdExtraInformationS2Gen", l_elements, l_lastRowIdx);
                     
                     {                        MVCViewIconButton  l_btnClmnExtraInformationButtonD = new MVCViewIconButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnClmnExtraInformationButtonD");
                        item.IsDisabledEvent += l_btnClmnExtraInformationButtonD.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_btnClmnExtraInformationButtonD.IsDisabledForisReadOnly;
                        // The item's extra-information visit event reaches this icon button,
                        // alongside both disabled events.
                        item.OnExtraInformationButtonDVisitEvent += l_btnClmnExtraInformationButtonD.OnExtraInformationButtonDVisit;
                        l_btnClmnExtraInformationButtonD.Controller = l_controller;
                        l_btnClmnExtraInformationButtonD.ReferencedItem = item;
                        l_btnClmnExtraInformationButtonD.ParentElement = l_grdClmnExtraInformation;
                        // The getter returns item.ExtraInformationCount. The callback sets a badge
                        // only when the value is non-null and above zero: a count of 3 sets Text
                        // to "3" and TextCssClass to "Badge", while 0 or null leaves the button
                        // unchanged. The callback changes item.VisitElement cast to
                        // MVCViewIconButton, not the local button, so the item's visit element
                        // must be an icon button when it runs.
                        l_btnClmnExtraInformationButtonD.ValueProcessor = new MVCViewGridIntValueProcessor(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_btnClmnExtraInformationButtonD, () => item.ExtraInformationCount, (_value) => { if (_value != null && _value > 0) { ((MVCViewIconButton)item.VisitElement).Text = _value.ToString(); ((MVCViewIconButton)item.VisitElement).TextCssClass = "Badge"; }});
                        l_btnClmnExtraInformationButtonD.HelpText = new StringValueWrapper("");
                        l_btnClmnExtraInformationButtonD.Title = new StringValueWrapper("");
                        l_btnClmnExtraInformationButtonD.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        l_btnClmnExtraInformationButtonD.DataAttributes.Add("data-post-on-select", @"False");
                        l_btnClmnExtraInformationButtonD.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_btnClmnExtraInformationButtonD}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   
                        }
                         l_grdClmnExtraInformation.Items.Add(l_btnClmnExtraInformationButtonD);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdExtraInformationS2Gen", l_grdClmnExtraInformation); }
                   
                   { MVCViewGridColumn l_grdClmnWarrantyNumberCol = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyNumberColS2Gen", l_elements, l_lastRowIdx);
                     // Same null-guarded IsWarrantyNumberVisible condition as its header.
                     l_grdClmnWarrantyNumberCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsWarrantyNumberVisible != null && Model.IsWarrantyNumberVisible.Value != null ? Model.IsWarrantyNumberVisible.Value.Value : false)
 ;
                     
                     {                        MVCViewTextBox  l_txtClmnWarrantyNumberCol = new MVCViewTextBox("BusinessLine.Tendering.ReplyAnalysisEdit.txtClmnWarrantyNumberCol");
                        // The warranty text boxes subscribe only to the two disabled events. Their
                        // values travel through the cell's value processor.
                        item.IsDisabledEvent += l_txtClmnWarrantyNumberCol.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_txtClmnWarrantyNumberCol.IsDisabledForisReadOnly;
                        l_txtClmnWarrantyNumberCol.Controller = l_controller;
                        l_txtClmnWarrantyNumberCol.ReferencedItem = item;
                        l_txtClmnWarrantyNumberCol.ParentElement = l_grdClmnWarrantyNumberCol;
                        // The getter reads item.Value.WarrantyNumber as a string. The callback
                        // hands the processed value to SetNumberIfTextChanged instead of assigning
                        // Text directly.
                        l_grdClmnWarrantyNumberCol.ValueProcessor = new MVCViewGridOnePropertyValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_txtClmnWarrantyNumberCol, () => item.Value.WarrantyNumber, (_number) => l_txtClmnWarrantyNumberCol.SetNumberIfTextChanged(_number));
                        
                        // The box fills its cell, so its rendered width is set by the 20% header.
                        l_txtClmnWarrantyNumberCol.Width = new Unit("100%");
                        
                        l_txtClmnWarrantyNumberCol.HelpText = new StringValueWrapper("");
                        l_txtClmnWarrantyNumberCol.Title = new StringValueWrapper("");
                        l_txtClmnWarrantyNumberCol.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        l_txtClmnWarrantyNumberCol.DataAttributes.Add("data-post-on-select", @"False");
                        l_txtClmnWarrantyNumberCol.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_txtClmnWarrantyNumberCol}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   MVCViewValidator  l_txtClmnWarrantyNumberColrfvInputFilter = new MVCViewValidator("BusinessLine.Tendering.ReplyAnalysisEdit.txtClmnWarrantyNumberColrfvInputFilter");
                            l_txtClmnWarrantyNumberColrfvInputFilter.Controller = l_controller;
                            l_txtClmnWarrantyNumberColrfvInputFilter.ReferencedItem = item;
                            // The validator checks this row's text box and is stored in the box's
                            // own Controls, not among the cell's items.
                            l_txtClmnWarrantyNumberColrfvInputFilter.ControlToValidate = l_txtClmnWarrantyNumberCol;
                            // The error text comes from the "SBEntities" translation set under the
                            // key shown, resolved through the context. The value column uses the
                            // same key.
                            l_txtClmnWarrantyNumberColrfvInputFilter.ErrorMessage = new TranslatableString("SBEntities", "2# Invalid entry", FenlalioContext.Instance);
                            // ValidatorDisplay.None keeps the message out of the inline layout,
                            // and SetFocusOnError moves focus to the box when validation fails.
                            l_txtClmnWarrantyNumberColrfvInputFilter.Display = ValidatorDisplay.None;
                            l_txtClmnWarrantyNumberColrfvInputFilter.SetFocusOnError = true;
                            l_txtClmnWarrantyNumberColrfvInputFilter.ControlAssociatedType = ControlAssociatedTypeEnum.Client;
                            
                            
                            
                             // Attaching the validator to the text box ties its lifetime to that
                             // box.
                             l_txtClmnWarrantyNumberCol.Controls.Add(l_txtClmnWarrantyNumberColrfvInputFilter);
                        }
                         l_grdClmnWarrantyNumberCol.Items.Add(l_txtClmnWarrantyNumberCol);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyNumberColS2Gen", l_grdClmnWarrantyNumberCol); }
                   
                   { MVCViewGridColumn l_grdClmnWarrantyValueCol = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValueColS2Gen", l_elements, l_lastRowIdx);
                     // Same null-guarded pattern, driven by IsWarrantyValueVisible.
                     l_grdClmnWarrantyValueCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsWarrantyValueVisible != null && Model.IsWarrantyValueVisible.Value != null ? Model.IsWarrantyValueVisible.Value.Value : false)
 ;
                     
                     {                        MVCViewTextBox  l_txtClmnWarrantyValueCol = new MVCViewTextBox("BusinessLine.Tendering.ReplyAnalysisEdit.txtClmnWarrantyValueCol");
                        item.IsDisabledEvent += l_txtClmnWarrantyValueCol.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_txtClmnWarrantyValueCol.IsDisabledForisReadOnly;
                        l_txtClmnWarrantyValueCol.Controller = l_controller;
                        l_txtClmnWarrantyValueCol.ReferencedItem = item;
                        l_txtClmnWarrantyValueCol.ParentElement = l_grdClmnWarrantyValueCol;
                        // The getter reads item.Value.WarrantyValue, also a string, and the
                        // callback goes through SetNumberIfTextChanged, exactly as for the
                        // warranty number.
                        l_grdClmnWarrantyValueCol.ValueProcessor = new MVCViewGridOnePropertyValueProcessor<string>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_txtClmnWarrantyValueCol, () => item.Value.WarrantyValue, (_number) => l_txtClmnWarrantyValueCol.SetNumberIfTextChanged(_number));
                        
                        l_txtClmnWarrantyValueCol.Width = new Unit("100%");
                        
                        l_txtClmnWarrantyValueCol.HelpText = new StringValueWrapper("");
                        l_txtClmnWarrantyValueCol.Title = new StringValueWrapper("");
                        l_txtClmnWarrantyValueCol.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        l_txtClmnWarrantyValueCol.DataAttributes.Add("data-post-on-select", @"False");
                        l_txtClmnWarrantyValueCol.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_txtClmnWarrantyValueCol}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   MVCViewValidator  l_txtClmnWarrantyValueColrfvInputFilter = new MVCViewValidator("BusinessLine.Tendering.ReplyAnalysisEdit.txtClmnWarrantyValueColrfvInputFilter");
                            l_txtClmnWarrantyValueColrfvInputFilter.Controller = l_controller;
                            l_txtClmnWarrantyValueColrfvInputFilter.ReferencedItem = item;
                            l_txtClmnWarrantyValueColrfvInputFilter.ControlToValidate = l_txtClmnWarrantyValueCol;
                            // Same translation set and key as the number validator. Only the
                            // control being validated differs.
                            l_txtClmnWarrantyValueColrfvInputFilter.ErrorMessage = new TranslatableString("SBEntities", "2# Invalid entry", FenlalioContext.Instance);
                            l_txtClmnWarrantyValueColrfvInputFilter.Display = ValidatorDisplay.None;
                            l_txtClmnWarrantyValueColrfvInputFilter.SetFocusOnError = true;
                            l_txtClmnWarrantyValueColrfvInputFilter.ControlAssociatedType = ControlAssociatedTypeEnum.Client;
                            
                            
                            
                             // As with the number column, the validator goes into the text box's
                             // Controls.
                             l_txtClmnWarrantyValueCol.Controls.Add(l_txtClmnWarrantyValueColrfvInputFilter);
                        }
                         l_grdClmnWarrantyValueCol.Items.Add(l_txtClmnWarrantyValueCol);
                     } 
                     
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValueColS2Gen", l_grdClmnWarrantyValueCol); }
                   
                   { MVCViewGridColumn l_grdClmnWarrantyValidUntilCol = new MVCViewGridColumn(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValidUntilColS2Gen", l_elements, l_lastRowIdx);
                     // Same null-guarded pattern, driven by IsWarrantyValidUntilVisible.
                     l_grdClmnWarrantyValidUntilCol.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsWarrantyValidUntilVisible != null && Model.IsWarrantyValidUntilVisible.Value != null ? Model.IsWarrantyValidUntilVisible.Value.Value : false)
 ;
                     
                     {                        MVCViewDatePicker  l_dpClmnWarrantyValidUntilColDatePickerD = new MVCViewDatePicker("BusinessLine.Tendering.ReplyAnalysisEdit.dpClmnWarrantyValidUntilColDatePickerD");
                        item.IsDisabledEvent += l_dpClmnWarrantyValidUntilColDatePickerD.IsDisabled;
                        item.IsDisabledForisReadOnlyEvent += l_dpClmnWarrantyValidUntilColDatePickerD.IsDisabledForisReadOnly;
                        l_dpClmnWarrantyValidUntilColDatePickerD.Controller = l_controller;
                        l_dpClmnWarrantyValidUntilColDatePickerD.ReferencedItem = item;
                        l_dpClmnWarrantyValidUntilColDatePickerD.ParentElement = l_grdClmnWarrantyValidUntilCol;
                        // The getter reads item.Value.WarrantyValidDate as DateTime?, and the
                        // callback assigns the processed value to the picker's Date.
                        l_grdClmnWarrantyValidUntilCol.ValueProcessor = new MVCViewGridOnePropertyValueProcessor<DateTime?>(((MVCViewGrid)l_elements).ValueNode as MVCModelValueNodeBase, l_dpClmnWarrantyValidUntilColDatePickerD, () => item.Value.WarrantyValidDate , (_dateTime) => l_dpClmnWarrantyValidUntilColDatePickerD.Date = _dateTime);
                        
                        l_dpClmnWarrantyValidUntilColDatePickerD.Width = new Unit("100%");
                        // The date format is looked up under the "DatePickerLocalization" set with
                        // key "DateFormat".
                        l_dpClmnWarrantyValidUntilColDatePickerD.Localization = new Fenlalio.CommonLibrary.MvcLib.Localization.LocalizationKeyString("DatePickerLocalization", "DateFormat");
                        
                        l_dpClmnWarrantyValidUntilColDatePickerD.HelpText = new StringValueWrapper("");
                        l_dpClmnWarrantyValidUntilColDatePickerD.Title = new StringValueWrapper("");
                        l_dpClmnWarrantyValidUntilColDatePickerD.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                        // Editability follows Model.IsReadOnly. No data-post-on-select attribute
                        // is set on the picker.
                        l_dpClmnWarrantyValidUntilColDatePickerD.IsEditableWrapper = new DelegateValueWrapper<bool>(() => !Model.IsReadOnly.Value);
                        EventDelegatorsDictionaryExtension.GetValue(GetEventDelegators(new EventDelegatorArguments() { CurrentElement = l_dpClmnWarrantyValidUntilColDatePickerD}), "RowIdx", () => new List<object>() { l_lastRowIdx }); 
                        {   
                        }
                         l_grdClmnWarrantyValidUntilCol.Items.Add(l_dpClmnWarrantyValidUntilColDatePickerD);
                     } 
                     
                     // Last cell of the row, matching the last header added above.
                     l_elements.Columns.Add(item, "BusinessLine.Tendering.ReplyAnalysisEdit.tdWarrantyValidUntilColS2Gen", l_grdClmnWarrantyValidUntilCol); }
                   
                     // The row is created after all its cells and receives the grid, the item and
                     // the row index.
                     MVCViewGridRow l_grdRwGridAttachments_Generated = new MVCViewGridRow(l_elements, item, l_lastRowIdx);
                     // The row shares item.IsVisible, so hiding the item hides the row and every
                     // cell control bound to the same flag. The Edit link reads it through its
                     // one-way delegate.
                     l_grdRwGridAttachments_Generated.IsVisible = new PropertyValueWrapper<System.Boolean?>(item, () => item.IsVisible, str => item.IsVisible = VC.CommonLibrary.Expressions.PropertyEvaluatorHelper.ChangeType<System.Boolean?>(str));
                      // Rows are keyed by item, like the cells.
                      l_elements.Rows.Add(item, l_grdRwGridAttachments_Generated);
                   
               });
                // The rows creator receives Model.Attachments, read now and cast to the collection
                // base type, together with the per-item delegate above. Unlike ValueNode, it keeps
                // the instance read during this call. The direct cast requires that instance to be
                // of that collection type or null.
                _grdGridAttachments.RowCreator = new  MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>((MVCModelValueNodeCollectionBase<DocumentModelValueNode, DocumentModel>) Model.Attachments, l_grdRwrClmnGridAttachmentsCreator);
                  // A node identifier is attached only when the collection exists and is enabled.
                  // A disabled collection keeps whatever NodeId it already had.
                  if(!object.ReferenceEquals(Model.Attachments,null) && Model.Attachments.IsEnabled)
                  {
                      MVCViewElementNodeIdentifier l_identifierGridAttachments = new MVCViewElementNodeIdentifier(Model.Attachments);
                      // The identifier is named after the grid Id, so the collection node and the
                      // grid element share the name "grdGridAttachments".
                      l_identifierGridAttachments.Name = "grdGridAttachments";
                      Model.Attachments.NodeId = l_identifierGridAttachments;
                  }
                // Registers the finished grid under "GridAttachments". Because of the null check
                // at the top, this happens only on the first call.
                AddViewElementInstance("GridAttachments", _grdGridAttachments);}
              }
            }
            /// <summary>
            /// Method to create the span DocumentName of the column OrderNumber of GridAttachments
            /// </summary>
            /// <remarks>This is a column element</remarks>
            public virtual MVCViewSpan InitializeGridAttachmentsOrderNumberDocumentNameElement(MVCViewElement orderNumberColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
            {
                // The span gets a null resource key. Its identity comes from the row-specific Id
                // set next.
                MVCViewSpan l_spnDocumentName = new MVCViewSpan(null);
                 l_spnDocumentName.Controller = this;
                 // Appending the row index makes the Id unique per row. For example, row index 2
                 // gives "grdGridAttachments_tdOrderNumber_spnDocumentName_2".
                 l_spnDocumentName.Id = $"grdGridAttachments_tdOrderNumber_spnDocumentName_{rowIdxGridAttachments}";
                 // The span's parent is the order-number cell passed in by the row delegate, which
                 // also adds the returned span to that cell.
                 l_spnDocumentName.ParentElement = orderNumberColumn;
                 // Text is item.Value.OrderNumber only when the item has a value and OrderNumber
                 // has one. Otherwise Text is null and the span has no text.
                 l_spnDocumentName.Text = item.HasValue && item.Value.OrderNumber.HasValue ? item.Value.OrderNumber : null;
                 // Only a StringFormatValueWrapper text gets the extra attribute. A null Text
                 // fails the is test, so spans without an order number skip this block.
                 if(l_spnDocumentName.Text is StringFormatValueWrapper)
                 {
                     List<object> _lstLoadElementReq = new List<object>();
                     StringFormatValueWrapper _valueWrp = l_spnDocumentName.Text as StringFormatValueWrapper;
                     
                     // One entry is built per format value, in the wrapper's order.
                     foreach(IValueWrapper<string> iterVal in _valueWrp.Values)
                     {
                         // Each entry holds an empty WrappedText and the value's text, or an empty
                         // string when that value is missing. For example, values "3" and an empty
                         // wrapper produce entries whose Text is "3" and "".
                         _lstLoadElementReq.Add(new { WrappedText = string.Empty, Text = iterVal.HasValue ? iterVal.Value : string.Empty});
                     }
                     // JsonHelper serialises the entries for use inside an HTML attribute, and the
                     // result is stored as data-sentencevalues on the span.
                     l_spnDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lstLoadElementReq);}
                return l_spnDocumentName;
            }
    }
}
