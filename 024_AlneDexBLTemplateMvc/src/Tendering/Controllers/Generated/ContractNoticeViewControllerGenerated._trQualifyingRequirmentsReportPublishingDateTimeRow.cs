/*
 * Builds, on demand, the view elements for two rows of a table: a label and a read-only date-time
 * box for a qualifying requirements report publishing date, and the row, cells, label and
 * visibility rule for an objection deadline row. Each Initialize method creates its element only
 * while the backing field is null, so calling it again changes nothing. A cell initializer creates
 * the cell, calls the initializer of its child and then adds that child field to the cell's
 * ChildElements. The row initializer builds its three cells in order and adds them to Cells.
 * ParentElement is copied from the parent field when an element is created, so initializing a
 * parent before its children gives each child a non-null parent link.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;

using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.RequestHandlers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Grids;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region classes

    public abstract partial class ContractNoticeViewControllerGenerated: BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region public fields
        #region Elements
        #region trQualifyingRequirmentsReportPublishingDateTimeRow

        /// <summary>
        /// Row for the publishing date, holding a label cell, a field cell with the date-time box
        /// and a validation cell; the fields stay null until their Initialize methods run.
        /// </summary>
        protected MVCViewTableRow _trQualifyingRequirmentsReportPublishingDateTimeRow;
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1;
        protected MVCViewLabel _lblQualifyingRequirmentsReportPublishingDateTimeGenLabel;
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2;
        protected MVCViewDateTimeBox _dtmbQualifyingRequirmentsReportPublishingDateTimeGen;
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell3;
        #endregion trQualifyingRequirmentsReportPublishingDateTimeRow
        #region trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow

        /// <summary>
        /// Same three-cell layout for the objection deadline row, which is parented to the auction
        /// settings table and has a visibility rule.
        /// </summary>
        protected MVCViewTableRow _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow;
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1;
        protected MVCViewLabel _lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel;
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2;
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen;
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell3;
        #endregion trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow

        #endregion Elements

        #endregion public fields
        
        #region public methods

        /// <summary>
        /// Creates the publishing date label once and places it in the first cell of its row; if
        /// that cell field is still null when this runs, the label's ParentElement stays null.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateTimeGenLabelElement()
        {
            #region lblQualifyingRequirmentsReportPublishingDateTimeGenLabel

            if (_lblQualifyingRequirmentsReportPublishingDateTimeGenLabel == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same caption.
                var title = new StringValueWrapper("Qualifying Requirments Report Publishing Date");                _lblQualifyingRequirmentsReportPublishingDateTimeGenLabel = 
                    new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblQualifyingRequirmentsReportPublishingDateTimeGenLabel")
                    {
                        Controller = this,
                        Id = "lblQualifyingRequirmentsReportPublishingDateTimeGenLabel",
                        ParentElement = _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell1,
                        
                        HelpText = title,                        Title = title,                        Text = title                    };
                // The test is on the runtime type of Text; only a format wrapper carries inner
                // values that need to be exposed to the page.
                if(this._lblQualifyingRequirmentsReportPublishingDateTimeGenLabel.Text is StringFormatValueWrapper)
                {
                    var attrValues = new List<object>();
                    var wrapper = this._lblQualifyingRequirmentsReportPublishingDateTimeGenLabel.Text as StringFormatValueWrapper;
                    // Each inner value becomes one entry, in the same order as wrapper.Values.
                    foreach(var innerWrapper in wrapper.Values) 
                    {
                        // An inner wrapper without a value gives an empty string, so with two
                        // inner values where only the first is set, the attribute gets two entries
                        // and the second has Value empty.
                        attrValues.Add(new { Sentence = string.Empty, Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty });
                        
                    }
                    // The list is serialized into the data-sentencevalues attribute, replacing any
                    // earlier value under that key.
                    this._lblQualifyingRequirmentsReportPublishingDateTimeGenLabel.Attributes["data-sentencevalues"] = attrValues.SerializeToHtmlAttribute();
                } 
                
                
                
            }
            #endregion lblQualifyingRequirmentsReportPublishingDateTimeGenLabel
        }


        /// <summary>
        /// Creates the field cell for the publishing date and fills it with the date-time box.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateTimeRowCell2Element()
        {
            #region trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2
            if (_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2 == null)
            {
                _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trQualifyingRequirmentsReportPublishingDateTimeRow_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trQualifyingRequirmentsReportPublishingDateTimeRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // The box is initialized before the Add so that the field added below is the
                // created box rather than null, and because the cell already exists, the box gets
                // this cell as its parent.
                InitializeQualifyingRequirmentsReportPublishingDateTimeGenElement();
                _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2.ChildElements.Add(_dtmbQualifyingRequirmentsReportPublishingDateTimeGen);
                
            }
            #endregion trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2
        }
        /// <summary>
        /// Creates the disabled date-time box bound to the notice's publishing date.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateTimeGenElement()
        {
            #region dtmbQualifyingRequirmentsReportPublishingDateTimeGen
            if(_dtmbQualifyingRequirmentsReportPublishingDateTimeGen == null)
            {
                // Empty caption shared by HelpText and Title.
                var title = new StringValueWrapper("");                _dtmbQualifyingRequirmentsReportPublishingDateTimeGen = 
                    new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbQualifyingRequirmentsReportPublishingDateTimeGen")
                    {
                        Controller = this,
                        Id = "dtmbQualifyingRequirmentsReportPublishingDateTimeGen",
                        Name = "dtmbQualifyingRequirmentsReportPublishingDateTimeGen",
                        ValueNode = () => Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate,
                        IsEnabled = false,
                        ParentElement = _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell2,
                        
                        HelpText = title,                        Title = title,                        Value = Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate,
                        TimeZoneCode = Model.TimeZone
                    };
                 
                // The working-hours flag is computed once here, from the box and the model path
                // key, and stored as a fixed BooleanValueWrapper instead of being recomputed
                // later.
                _dtmbQualifyingRequirmentsReportPublishingDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbQualifyingRequirmentsReportPublishingDateTimeGen, "Model_CurrentNotice_QualifyingRequirmentsReportPublishingDate"));
                // The node id is set only when a notice is present and its publishing date node
                // exists and is enabled; in every other case the node keeps whatever NodeId it
                // already had.
                if (Model.CurrentNotice.HasValue
                    &&
                    Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate != null && Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate.IsEnabled)
                {
                    // The identifier is built from the model node and named after the box plus a
                    // "_txt" suffix, which links the node to the box's text input.
                    var id = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate);
                    id.Name = "dtmbQualifyingRequirmentsReportPublishingDateTimeGen_txt";
                    Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate.NodeId = id;
                }
            } 
            
            #endregion dtmbQualifyingRequirmentsReportPublishingDateTimeGen
        }

        /// <summary>
        /// Creates the third cell, styled "Validation", with no child collection because nothing is
        /// added to it here.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateTimeRowCell3Element()
        {
            #region trQualifyingRequirmentsReportPublishingDateTimeRowTdCell3
        
            if (_trQualifyingRequirmentsReportPublishingDateTimeRowTdCell3 == null)
            {
                _trQualifyingRequirmentsReportPublishingDateTimeRowTdCell3 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trQualifyingRequirmentsReportPublishingDateTimeRow_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trQualifyingRequirmentsReportPublishingDateTimeRow
                    };
                
            }
            #endregion trQualifyingRequirmentsReportPublishingDateTimeRowTdCell3
        }


        /// <summary>
        /// Creates the objection deadline row under the auction settings table, attaches its
        /// visibility rule and builds its three cells.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowElement()
        {
            #region trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow
            if (_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow == null)
            {
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow = 
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                    {
                        // The row is visible only when the deadline has a value and AllowAuction
                        // or AllowAuctionInfo is true. For example, a set deadline with
                        // AllowAuction false and AllowAuctionInfo true shows the row, while an
                        // unset deadline hides it whatever the two flags hold. The condition is
                        // held in a delegate, so it is evaluated from the model when it is read
                        // rather than once at creation.
                        return (
                            (Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.HasValue && ((Model.CurrentNotice.Value.AllowAuction.HasValue && ((Boolean)Model.CurrentNotice.Value.AllowAuction.Value) == true) || (Model.CurrentNotice.Value.AllowAuctionInfo.HasValue && (Boolean)Model.CurrentNotice.Value.AllowAuctionInfo.Value == true)))
                        );
                    }),
                        ParentElement = _tblAuctionSettingsTable
                    };
                // The collection has to exist before the Adds below; it is replaced only on this
                // first creation because of the null guard.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized just before it is added, and after the row field is
                // set, so every cell gets this row as its parent.
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowCell1Element();
                // The order of the Adds fixes the column order: label, then field, then
                // validation.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1);
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowCell2Element();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2);
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowCell3Element();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell3);
                
            }
            #endregion trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow
        }

        /// <summary>
        /// Creates the "Label" cell of the deadline row and places the deadline label inside it.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowCell1Element()
        {
            #region trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1
            if (_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1 == null)
            {
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow_tdCell1",
                        CssClass = "Label",
                        ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // The label is initialized after the cell is assigned, so its ParentElement points
                // to this cell, and before the Add, so the added element is not null.
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabelElement();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1.ChildElements.Add(_lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel);
                
            }
            #endregion trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1
        }
        /// <summary>
        /// Creates the deadline label once and follows the same rules as the publishing date label:
        /// one shared caption for HelpText, Title and Text, and sentence values copied to an
        /// attribute only when Text is a format wrapper.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabelElement()
        {
            #region lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel

            if (_lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel == null)
            {
                // HelpText, Title and Text all refer to this single wrapper.
                var title = new StringValueWrapper("Deadline To Submit Objections To The Accreditation Report");                _lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel = 
                    new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel")
                    {
                        Controller = this,
                        Id = "lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel",
                        ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell1,
                        
                        HelpText = title,                        Title = title,                        Text = title                    };
                // Only a format wrapper has inner values to serialize; any other Text type leaves
                // the attribute unset.
                if(this._lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel.Text is StringFormatValueWrapper)
                {
                    var attrValues = new List<object>();
                    var wrapper = this._lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel.Text as StringFormatValueWrapper;
                    foreach(var innerWrapper in wrapper.Values) 
                    {
                        // A missing inner value is written as an empty string, so the entry count
                        // always matches the number of inner wrappers.
                        attrValues.Add(new { Sentence = string.Empty, Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty });
                        
                    }
                    // Setting the attribute by key overwrites any earlier data-sentencevalues
                    // entry on this label.
                    this._lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel.Attributes["data-sentencevalues"] = attrValues.SerializeToHtmlAttribute();
                } 
                
                
                
            }
            #endregion lblDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenLabel
        }


        /// <summary>
        /// Creates the "Field" cell of the deadline row and fills it with the deadline date-time
        /// box.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowCell2Element()
        {
            #region trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2
            if (_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2 == null)
            {
                // ParentElement is read from the row field now, so this cell is linked to the row
                // only if the row was created first, as the row initializer does.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // The box is initialized after the cell is assigned so that it can take this cell
                // as parent, and before the Add so that the added child is the created box.
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenElement();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2.ChildElements.Add(_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen);
                
            }
            #endregion trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2
        }
        
        #endregion public methods
        
    }
    #endregion classes
}
