/*
 * Builds, on first use, the view elements for two date-time rows of an amendment settings form:
 * the auction-publish-participants date-time box and its validation cell, and the whole auction
 * start row with its label, field and validation cells. Each Initialize method does work only
 * while its backing field is null, assigns the new element to that field, builds children by
 * calling further Initialize methods, and registers the element under a string key with
 * AddViewElementInstance. A child's ParentElement is read from the parent's field when the child
 * is constructed, so a parent must set its field before it initializes its children. Date-time
 * boxes bind to values on Model.CurrentAmendment and tag enabled model nodes with an identifier
 * that names the box's text input.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.Mvc;

using AlneDex.BLTemplate.Services.Client;



using Fenlalio.CommonLibrary.Resources;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;




using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Linq.Expressions;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Repeat calls do nothing once the field is set. The initializer reads
        /// Model.CurrentAmendment.Value directly, so an amendment must be present when it runs.
        /// Value captures the node once at creation, while ValueNode is a delegate that reads the
        /// node again on each call.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeGenElement()
        {
            if (_dtmbAuctionPublishParticipantsDateTimeGen == null)
            {                
                // One wrapper instance is shared by HelpText and Title, so both hold the same
                // empty text.
                var emptyString = new StringValueWrapper("");


                // ParentElement takes whatever the cell-2 field holds when this line runs, so that
                // cell should be assigned before this method is called.
                var element = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbAuctionPublishParticipantsDateTimeGen")
                {
                    Controller = this,
                    Id = "dtmbAuctionPublishParticipantsDateTimeGen",
                    Name = "dtmbAuctionPublishParticipantsDateTimeGen",
                    ValueNode = () =>
                    {
                        return Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime;
                    },
                    ParentElement = _trAuctionPublishParticipantsDateTimeRowTdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime,
                    TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
                };

                _dtmbAuctionPublishParticipantsDateTimeGen = element;
                // ValidateWorkingHours is called once here with the box and a model-path key; its
                // result is stored in a fixed BooleanValueWrapper, not a delegate, so it is not
                // recomputed later.
                _dtmbAuctionPublishParticipantsDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbAuctionPublishParticipantsDateTimeGen, "Model_CurrentAmendment_AuctionPublishParticipantsDateTime"));

                // The node is tagged only when an amendment exists, the node is non-null and it is
                // enabled; a missing, null or disabled node keeps whatever NodeId it already had.
                // The "_txt" suffix names the box's text input rather than the box itself.
                if (Model.CurrentAmendment.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime, null) && Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.IsEnabled )
                {
                    var id = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime);
                    id.Name = "dtmbAuctionPublishParticipantsDateTimeGen_txt";
                    Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.NodeId = id;
                }
                // The registration key drops the "dtmb" prefix used in the element Id.
                this.AddViewElementInstance("AuctionPublishParticipantsDateTimeGen", _dtmbAuctionPublishParticipantsDateTimeGen);
            }
        }

        /// <summary>
        /// Third cell of the publish-participants row; it has no child elements and only carries
        /// the "Validation" CSS class.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell3Element()
        {
            if (_trAuctionPublishParticipantsDateTimeRowTdCell3 == null)
            {                
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAuctionPublishParticipantsDateTimeRow
                };

                _trAuctionPublishParticipantsDateTimeRowTdCell3 = element;
                this.AddViewElementInstance("AuctionPublishParticipantsDateTimeRowCell3", _trAuctionPublishParticipantsDateTimeRowTdCell3);
            }
        }
    
        /// <summary>
        /// Builds the auction start row and all three of its cells, which together build the label
        /// and the date-time box.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowElement()
        {
            if (_trAuctionStartDateTimeRow == null)
            {                                

                var element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAuctionStartDateTimeRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is a delegate, so it is evaluated each time it is read. The
                        // row shows only when the start-date node is visible and auction is
                        // allowed through either flag. Example: IsVisible true, AllowAuction
                        // without a value, AllowAuctionInfo holding true gives visible;
                        // AllowAuction holding false with AllowAuctionInfo absent gives hidden.
                        return Model.CurrentAmendment.Value.AuctionStartDateTime.IsVisible
                            && ((Model.CurrentAmendment.Value.AllowAuction.HasValue && object.Equals(Model.CurrentAmendment.Value.AllowAuction.Value.Value, true))
                                || (Model.CurrentAmendment.Value.AllowAuctionInfo.HasValue ? object.Equals(Model.CurrentAmendment.Value.AllowAuctionInfo.Value.Value, true) : false));
                    }),                   
                    ParentElement = _tblTableNegotiationAndAuctions
                };

                // The row field is set before any cell is initialized, so each cell's
                // ParentElement refers to this row instead of null.
                _trAuctionStartDateTimeRow = element;

                // Cells are added in a fixed order: label cell, field cell, then validation cell.
                _trAuctionStartDateTimeRow.Cells = new MVCViewTableCellCollection();
                InitializeAuctionStartDateTimeRowCell1Element();
                _trAuctionStartDateTimeRow.Cells.Add(_trAuctionStartDateTimeRowTdCell1);
                InitializeAuctionStartDateTimeRowCell2Element();
                _trAuctionStartDateTimeRow.Cells.Add(_trAuctionStartDateTimeRowTdCell2);
                InitializeAuctionStartDateTimeRowCell3Element();
                _trAuctionStartDateTimeRow.Cells.Add(_trAuctionStartDateTimeRowTdCell3);
                this.AddViewElementInstance("AuctionStartDateTimeRow", _trAuctionStartDateTimeRow);
            }
        }
        /// <summary>
        /// Label cell; its field is set before the label is built so that the label's parent is
        /// this cell.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell1Element()
        {
            if (_trAuctionStartDateTimeRowTdCell1 == null)
            {                
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAuctionStartDateTimeRow_tdCell1",
                    CssClass = "Label",                    
                    ParentElement = _trAuctionStartDateTimeRow
                };

                // The cell's field is assigned before the child collection is filled, because the
                // label reads it as ParentElement.
                _trAuctionStartDateTimeRowTdCell1 = element;                
                _trAuctionStartDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpectedAuctionStartDateGenElement();
                _trAuctionStartDateTimeRowTdCell1.ChildElements.Add(_lblExpectedAuctionStartDateGen);
                
                this.AddViewElementInstance("AuctionStartDateTimeRowCell1", _trAuctionStartDateTimeRowTdCell1);
            }
        }    
        public virtual void InitializeExpectedAuctionStartDateGenElement()
        {
            if (_lblExpectedAuctionStartDateGen == null)
            {
                // Despite the variable name, this wrapper holds the label text and is shared by
                // HelpText, Title and Text.
                var emptyString = new StringValueWrapper("Expected auction start date");


                var element = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblExpectedAuctionStartDateGen")
                {
                    Controller = this,
                    Id = "lblExpectedAuctionStartDateGen",                    
                    ParentElement = _trAuctionStartDateTimeRowTdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    Text = emptyString,
                };

                _lblExpectedAuctionStartDateGen = element;
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with an empty placeholder and the value, or an empty string where the
                // value is missing. Example: values "A" and a missing one give
                // [{placeholder:"",value:"A"},{placeholder:"",value:""}], which is stored in the
                // data-sentencevalues HTML attribute.
                if ( _lblExpectedAuctionStartDateGen.Text is StringFormatValueWrapper ) 
                {
                    var sentenceValues = new List<object>();
                    var format = _lblExpectedAuctionStartDateGen.Text as StringFormatValueWrapper;
                    foreach( var val in format.Values ) 
                    {
                        sentenceValues.Add( new { placeholder = string.Empty, value = (val.HasValue ? val.Value : string.Empty) } );
                    }
                    
                    element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this.AddViewElementInstance("ExpectedAuctionStartDateGen", _lblExpectedAuctionStartDateGen);
            }
        }    
        /// <summary>
        /// Field cell of the start row; its field is set before the date-time box is built so the
        /// box gets this cell as its parent.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell2Element()
        {
            if (_trAuctionStartDateTimeRowTdCell2 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAuctionStartDateTimeRow_tdCell2",
                    CssClass = "Field",                    
                    ParentElement = _trAuctionStartDateTimeRow
                };

                _trAuctionStartDateTimeRowTdCell2 = element;
                _trAuctionStartDateTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionStartDateTimeGenElement();
                _trAuctionStartDateTimeRowTdCell2.ChildElements.Add(_dtmbAuctionStartDateTimeGen);
                this.AddViewElementInstance("AuctionStartDateTimeRowCell2", _trAuctionStartDateTimeRowTdCell2);
            }
        }
        /// <summary>
        /// Follows the same steps as the publish-participants box, but for AuctionStartDateTime.
        /// Its parent cell is always assigned before this method runs when it is reached through
        /// the cell-2 initializer.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeGenElement()
        {
            if (_dtmbAuctionStartDateTimeGen == null)
            {                
                var emptyString = new StringValueWrapper("");


                var element = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbAuctionStartDateTimeGen")
                {
                    Controller = this,
                    Id = "dtmbAuctionStartDateTimeGen",
                    Name = "dtmbAuctionStartDateTimeGen",
                    ValueNode = () =>
                    {
                        return Model.CurrentAmendment.Value.AuctionStartDateTime;
                    },
                    ParentElement = _trAuctionStartDateTimeRowTdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentAmendment.Value.AuctionStartDateTime,
                    TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
                };

                _dtmbAuctionStartDateTimeGen = element;
                // The working-hours check uses the model-path key for the start date, and its
                // result is fixed at creation.
                _dtmbAuctionStartDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbAuctionStartDateTimeGen, "Model_CurrentAmendment_AuctionStartDateTime"));

                // The same guard as for the publish box: only an enabled, non-null node is pointed
                // at the "_txt" input of this box.
                if (Model.CurrentAmendment.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.AuctionStartDateTime, null) && Model.CurrentAmendment.Value.AuctionStartDateTime.IsEnabled )
                {
                    var id = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AuctionStartDateTime);
                    id.Name = "dtmbAuctionStartDateTimeGen_txt";
                    Model.CurrentAmendment.Value.AuctionStartDateTime.NodeId = id;
                }
                this.AddViewElementInstance("AuctionStartDateTimeGen", _dtmbAuctionStartDateTimeGen);
            }
        }
    }
}
