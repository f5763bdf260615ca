/*
 * Builds part of the contract notice view's element tree: a table row for the deadline to submit
 * documents and the first cell of a row for the qualifying requirements report publishing date,
 * both parented to _tblAuctionSettingsTable. Each Initialize method builds its element only while
 * the backing field is null, so a repeated call does nothing and keeps the existing instance. A
 * row method stores the new row in its field first, then calls each cell's Initialize method and
 * appends that cell. Each cell method in turn builds its child the same way. Visibility and values
 * read Model.CurrentNotice, so the model must be loaded before these methods run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.Text;
    using AlneDex.Mvc.Community.Controllers;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        #region Element Initialization 
        #region DeadlineToSubmitDocumentsTimeRow
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_trDeadlineToSubmitDocumentsTimeRow"/>.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsTimeRowElement()
        {
            // The null guard builds the row only once, so its cells are created and added only on
            // that first run and never appended twice.
            if (_trDeadlineToSubmitDocumentsTimeRow == null)
            {
                // IsVisible is a delegate, so it is checked each time it is read rather than once
                // now. For example, a set deadline with AllowAuction having no value and
                // AllowAuctionInfo true shows the row, while no deadline hides it whatever the
                // auction flags are.
                _trDeadlineToSubmitDocumentsTimeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsTimeRow",
                    IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() => ((Model.CurrentNotice.Value.DeadlineToSubmitDocuments.HasValue) && (((Model.CurrentNotice.Value.AllowAuction.HasValue) && ((Boolean)Model.CurrentNotice.Value.AllowAuction.Value) == true) || ((Model.CurrentNotice.Value.AllowAuctionInfo.HasValue) && ((Boolean?)Model.CurrentNotice.Value.AllowAuctionInfo.Value.Value) == true)))),
                    ParentElement = _tblAuctionSettingsTable,
                };
                // The collection must exist before the cell calls below add to it.
                _trDeadlineToSubmitDocumentsTimeRow.Cells = new MVCViewTableCellCollection();


                // The row is already stored in its field at this point, so each cell method gets a
                // non-null row as its ParentElement; the Add calls then fix the cell order as
                // label, field and validation.
                InitializeDeadlineToSubmitDocumentsTimeRowCell1Element();
                _trDeadlineToSubmitDocumentsTimeRow.Cells.Add(_trDeadlineToSubmitDocumentsTimeRowTdCell1);

                InitializeDeadlineToSubmitDocumentsTimeRowCell2Element();
                _trDeadlineToSubmitDocumentsTimeRow.Cells.Add(_trDeadlineToSubmitDocumentsTimeRowTdCell2);

                InitializeDeadlineToSubmitDocumentsTimeRowCell3Element();
                _trDeadlineToSubmitDocumentsTimeRow.Cells.Add(_trDeadlineToSubmitDocumentsTimeRowTdCell3);
            }
        }
        #endregion

        #region DeadlineToSubmitDocumentsTimeRow.Cell1
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_trDeadlineToSubmitDocumentsTimeRowTdCell1"/>.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsTimeRowCell1Element()
        {
            // When the cell already exists, this method returns without touching it, but the row
            // method still adds whatever the field holds.
            if (_trDeadlineToSubmitDocumentsTimeRowTdCell1 == null)
            {
                _trDeadlineToSubmitDocumentsTimeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsTimeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trDeadlineToSubmitDocumentsTimeRow,
                };
                // The child collection is created before the label is built, because the label is
                // added to it right after.
                _trDeadlineToSubmitDocumentsTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The cell is assigned before this call, so the label's ParentElement points at
                // it.
                InitializeDeadlineToSubmitDocumentsTimeGenLabelElement();
                _trDeadlineToSubmitDocumentsTimeRowTdCell1.ChildElements.Add(_lblDeadlineToSubmitDocumentsTimeGenLabel);
            }
        }
        #endregion
        #region Elements

        #region DeadlineToSubmitDocumentsTimeGenLabel
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_lblDeadlineToSubmitDocumentsTimeGenLabel"/>.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsTimeGenLabelElement()
        {
            // The label is built only once; later calls keep the first instance and its
            // attributes.
            if (_lblDeadlineToSubmitDocumentsTimeGenLabel == null)
            {
                // A single wrapper object is shared by HelpText, Title and Text, so all three
                // carry the same text.
                var postfixContent = new StringValueWrapper("Deadline To submit documents");

                _lblDeadlineToSubmitDocumentsTimeGenLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDeadlineToSubmitDocumentsTimeGenLabel")
                {
                    Controller = this,
                    Id = "lblDeadlineToSubmitDocumentsTimeGenLabel",
                    ParentElement = _trDeadlineToSubmitDocumentsTimeRowTdCell1,
                    HelpText = postfixContent,
                    Title = postfixContent,
                    Text = postfixContent,
                    
                };

                // This branch runs only when Text holds a StringFormatValueWrapper; for any other
                // wrapper type no data-sentencevalues attribute is set.
                if (_lblDeadlineToSubmitDocumentsTimeGenLabel.Text is StringFormatValueWrapper)
                {
                    var attributeValues = new List<object>();
                    var stringFormat = _lblDeadlineToSubmitDocumentsTimeGenLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormat.Values)
                    {
                        // Each format value becomes a pair with an empty Key, and a value that is
                        // missing becomes an empty string. For example, values "x" and an unset
                        // one give [{Key:"",Value:"x"},{Key:"",Value:""}].
                        attributeValues.Add(new { Key = String.Empty, Value = (wrapper.HasValue ? wrapper.Value : String.Empty) });
                    }

                    // The pairs are serialized through JsonHelper.SerializeToHtmlAttribute, and
                    // the result is stored as the label's data-sentencevalues attribute.
                    _lblDeadlineToSubmitDocumentsTimeGenLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }

            }
        }
        #endregion
        #endregion
        #endregion

        #region DeadlineToSubmitDocumentsTimeRow.Cell2
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_trDeadlineToSubmitDocumentsTimeRowTdCell2"/>.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsTimeRowCell2Element()
        {
            // The field cell is built once; its only child is the date-time box below.
            if (_trDeadlineToSubmitDocumentsTimeRowTdCell2 == null)
            {
                _trDeadlineToSubmitDocumentsTimeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsTimeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trDeadlineToSubmitDocumentsTimeRow,
                };
                _trDeadlineToSubmitDocumentsTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The cell is stored before this call so the box's ParentElement is set to it and
                // not null.
                InitializeDeadlineToSubmitDocumentsTimeGenElement();
                _trDeadlineToSubmitDocumentsTimeRowTdCell2.ChildElements.Add(_dtmbDeadlineToSubmitDocumentsTimeGen);
            }
        }
        #endregion
        #region Elements

        #region DeadlineToSubmitDocumentsTimeGen
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_dtmbDeadlineToSubmitDocumentsTimeGen"/>.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsTimeGenElement()
        {
            // The date-time box is built only once, so the ValidateWorkingHours result and the
            // NodeId set below are computed on that first call only.
            if (_dtmbDeadlineToSubmitDocumentsTimeGen == null)
            {
                // The empty wrapper is shared by HelpText and Title, so the box shows no help or
                // title text.
                var txtContent = new StringValueWrapper("");

                // ValueNode is a delegate that rereads the deadline node each time, while Value
                // takes the node once at construction. IsEnabled false makes the box read-only,
                // and TimeZoneCode comes from the model.
                _dtmbDeadlineToSubmitDocumentsTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbDeadlineToSubmitDocumentsTimeGen")
                {
                    Controller = this,
                    Id = "dtmbDeadlineToSubmitDocumentsTimeGen",
                    Name = "dtmbDeadlineToSubmitDocumentsTimeGen",
                    ValueNode = () => Model.CurrentNotice.Value.DeadlineToSubmitDocuments,
                    IsEnabled = false,
                    ParentElement = _trDeadlineToSubmitDocumentsTimeRowTdCell2,
                    HelpText = txtContent,
                    Title = txtContent,
                    Value = Model.CurrentNotice.Value.DeadlineToSubmitDocuments,
                    TimeZoneCode = Model.TimeZone,
                };

                        // ValidateWorkingHours is called once with the finished box and a key
                        // string. Its result is then fixed into a BooleanValueWrapper rather than
                        // recomputed later.
                        _dtmbDeadlineToSubmitDocumentsTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineToSubmitDocumentsTimeGen, "Model_CurrentNotice_DeadlineToSubmitDocuments"));

                // The node identifier is set only when a notice is loaded, its deadline node
                // exists and that node is enabled; otherwise the model node keeps its current
                // NodeId.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DeadlineToSubmitDocuments != null && Model.CurrentNotice.Value.DeadlineToSubmitDocuments.IsEnabled)
                { 
                    MVCViewElementNodeIdentifier _dtmbDeadlineToSubmitDocumentsTimeGen_NodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToSubmitDocuments);
                    // The identifier's name is the box's Name plus "_txt", and it is attached to
                    // the model's deadline node.
                    _dtmbDeadlineToSubmitDocumentsTimeGen_NodeId.Name = "dtmbDeadlineToSubmitDocumentsTimeGen_txt";
                    Model.CurrentNotice.Value.DeadlineToSubmitDocuments.NodeId = _dtmbDeadlineToSubmitDocumentsTimeGen_NodeId;
                }


            }
        }
        #endregion
        #endregion
        #endregion

        #region DeadlineToSubmitDocumentsTimeRow.Cell3
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_trDeadlineToSubmitDocumentsTimeRowTdCell3"/>.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsTimeRowCell3Element()
        {
            // The validation cell gets a CssClass but no ChildElements collection here, so this
            // method adds no children to it.
            if (_trDeadlineToSubmitDocumentsTimeRowTdCell3 == null)
            {
                _trDeadlineToSubmitDocumentsTimeRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsTimeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDeadlineToSubmitDocumentsTimeRow,
                };
            }
        }
        #endregion
        #endregion
        #endregion


        #region QualifyingRequirmentsReportPublishingDateTimeRow
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_trQualifyingRequirmentsReportPublishingDateTimeRow"/>.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateTimeRowElement()
        {
            // The same build-once rule as the deadline row applies, so cells are appended only
            // when the row is first created.
            if (_trQualifyingRequirmentsReportPublishingDateTimeRow == null)
            {
                // Visibility follows the same auction rule as the deadline row. The difference is
                // that it requires QualifyingRequirmentsReportPublishingDate to have a value, so
                // either row can be shown while the other is hidden.
                _trQualifyingRequirmentsReportPublishingDateTimeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trQualifyingRequirmentsReportPublishingDateTimeRow",
                    IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() => ((Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate.HasValue) && (((Model.CurrentNotice.Value.AllowAuction.HasValue) && ((Boolean)Model.CurrentNotice.Value.AllowAuction.Value) == true) || ((Model.CurrentNotice.Value.AllowAuctionInfo.HasValue) && ((Boolean?)Model.CurrentNotice.Value.AllowAuctionInfo.Value.Value) == true)))),
                    ParentElement = _tblAuctionSettingsTable,
                };
                _trQualifyingRequirmentsReportPublishingDateTimeRow.Cells = new MVCViewTableCellCollection();


                // The row is stored before the cell methods run so each cell's ParentElement
                // refers to it. The Add order sets the cells as label, field and validation.
                InitializeQualifyingRequirmentsReportPublishingDateTimeRowCell1Element();
                _trQualifyingRequirmentsReportPublishingDateTimeRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1);

                InitializeQualifyingRequirmentsReportPublishingDateTimeRowCell2Element();
                _trQualifyingRequirmentsReportPublishingDateTimeRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2);

                InitializeQualifyingRequirmentsReportPublishingDateTimeRowCell3Element();
                _trQualifyingRequirmentsReportPublishingDateTimeRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell3);
            }
        }
        #endregion

        #region QualifyingRequirmentsReportPublishingDateTimeRow.Cell1
        #region Definition
        
        /// <summary>
        /// Initializes element <see cref="_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1"/>.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateTimeRowCell1Element()
        {
            // The label cell is built once; a later call leaves its existing child list unchanged.
            if (_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1 == null)
            {
                _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trQualifyingRequirmentsReportPublishingDateTimeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trQualifyingRequirmentsReportPublishingDateTimeRow,
                };
                _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The cell field is set before this call, so the label built here can take it as
                // its parent, and the label is then added as the cell's child.
                InitializeQualifyingRequirmentsReportPublishingDateTimeGenLabelElement();
                _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1.ChildElements.Add(_lblQualifyingRequirmentsReportPublishingDateTimeGenLabel);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
