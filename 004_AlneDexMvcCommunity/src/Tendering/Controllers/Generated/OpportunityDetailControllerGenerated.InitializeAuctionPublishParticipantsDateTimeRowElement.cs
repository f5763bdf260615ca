/*
 * Builds, once per controller instance, the view elements for two rows of the auction settings
 * table: the participants publish date row and the auction start date row. Each Initialize method
 * creates its element only while the backing field is still null, so calling it again returns
 * without rebuilding anything. A row method creates the row and then calls each cell initializer,
 * adding the field that initializer filled; a cell method does the same for its label or date box.
 * ParentElement copies the parent's field at construction, so each parent is built before its
 * children, and model reads for visibility and binding are placed in delegates.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Contracts;
using AlneDex.CommonBusiness.Mvc.Managers;
using AlneDex.Mvc.Community.Tendering.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated: CommunityControllerBase<OpportunityDetailModel>
    {
        /// <summary>
        /// Creates the participants publish date row under the auction settings table, then builds
        /// and appends its label, field and validation cells in that order, which sets their column
        /// order.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowElement() 
        {           
            // The null guard keeps the method idempotent: once the row exists, later calls change
            // nothing, even if the model has changed since.
            if (_trAuctionPublishParticipantsDateTimeRow == null) 
            {                  
                _trAuctionPublishParticipantsDateTimeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow",                    
					IsVisible = new DelegateValueWrapper<bool?>(delegate{
				// The row is shown only while the auction's participants publish date holds a
				// value; the check sits in a delegate so it reads the model whenever the wrapper
				// is asked, not once here.
				return Model.Auction.Value.AuctionPublishParticipantsDateTime.HasValue;
			}),ParentElement = _tblAuctionSettingsTable
                };

                // The collection must exist before the Add calls below, which append cells in call
                // order.
                _trAuctionPublishParticipantsDateTimeRow.Cells = new MVCViewTableCellCollection();
				
                // The row field is already assigned at this point, so the cell built here gets the
                // row, not null, as its parent.
                InitializeAuctionPublishParticipantsDateTimeRowCell1Element();
                _trAuctionPublishParticipantsDateTimeRow.Cells.Add(_trAuctionPublishParticipantsDateTimeRowTdCell1);
				
				
                InitializeAuctionPublishParticipantsDateTimeRowCell2Element();
                _trAuctionPublishParticipantsDateTimeRow.Cells.Add(_trAuctionPublishParticipantsDateTimeRowTdCell2);
				
				
                InitializeAuctionPublishParticipantsDateTimeRowCell3Element();
                _trAuctionPublishParticipantsDateTimeRow.Cells.Add(_trAuctionPublishParticipantsDateTimeRowTdCell3);
				
            }
        }
        
        /// <summary>
        /// Builds the label cell (CSS class "Label"); if called directly before the row exists, its
        /// ParentElement would be null, because the row field is read at construction.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell1Element() 
        {           
            if (_trAuctionPublishParticipantsDateTimeRowTdCell1 == null) 
            {                  
                _trAuctionPublishParticipantsDateTimeRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell1",
                    CssClass = "Label",
					ParentElement = _trAuctionPublishParticipantsDateTimeRow
                };

                // The child collection is created before the label is added; the label initializer
                // runs first so the field it fills is set before Add.
                _trAuctionPublishParticipantsDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                InitializeAuctionPublishParticipantsDateTimeLabelGenElement();
                _trAuctionPublishParticipantsDateTimeRowTdCell1.ChildElements.Add(_lblAuctionPublishParticipantsDateTimeLabelGen);
				
				
            }
        }
        
        /// <summary>
        /// Builds the caption label with its translation key and uses one wrapper for help text,
        /// title and visible text, so all three show the same words.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeLabelGenElement() 
        {           
            if (_lblAuctionPublishParticipantsDateTimeLabelGen == null) 
            {                  
                // English default text shown for the label.
                var sentenceValues = new StringValueWrapper("Participants publish date");             
                _lblAuctionPublishParticipantsDateTimeLabelGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAuctionPublishParticipantsDateTimeLabelGen")
                {
                    Controller = this,
                    Id = "lblAuctionPublishParticipantsDateTimeLabelGen",
					ParentElement = _trAuctionPublishParticipantsDateTimeRowTdCell1,
					HelpText = sentenceValues,
					Title = sentenceValues,
					Text = sentenceValues
                };

                // This branch runs only when the label text is a format wrapper; it then passes
                // each format argument to the page through a data attribute.
                if(_lblAuctionPublishParticipantsDateTimeLabelGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceTranslations = new List<object>();
                     
                    StringFormatValueWrapper formatValue = _lblAuctionPublishParticipantsDateTimeLabelGen.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> sentenceValue in formatValue.Values)
                    {
                        // Each argument becomes an object with an empty plainText and its value in
                        // cs, or an empty string when it has none; for example, arguments "A" and
                        // an unset one give [{plainText:"",cs:"A"},{plainText:"",cs:""}].
                        sentenceTranslations.Add(new { 
                            plainText = String.Empty,             
                            cs = (sentenceValue.HasValue? sentenceValue.Value : String.Empty)
                        });                    
                    }
                    // The list is serialized by the library's HTML-attribute JSON helper and
                    // stored under data-sentencevalues, overwriting any earlier value of that
                    // attribute.
                    _lblAuctionPublishParticipantsDateTimeLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslations);
                }
				
            }
        }
        
        /// <summary>
        /// Builds the field cell (CSS class "Field") and places the participants publish date box
        /// inside it, with the row as its parent.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell2Element() 
        {           
            if (_trAuctionPublishParticipantsDateTimeRowTdCell2 == null) 
            {                  
                _trAuctionPublishParticipantsDateTimeRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell2",
                    CssClass = "Field",
					ParentElement = _trAuctionPublishParticipantsDateTimeRow
                };

                _trAuctionPublishParticipantsDateTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The box is created before Add so that a non-null field is appended.
                InitializeAuctionPublishParticipantsDateTimeGenElement();
                _trAuctionPublishParticipantsDateTimeRowTdCell2.ChildElements.Add(_dtmbAuctionPublishParticipantsDateTimeGen);
				
				
            }
        }
        
        /// <summary>
        /// Builds a disabled date box that shows the participants publish date in the notice's time
        /// zone.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeGenElement() 
        {           
            if (_dtmbAuctionPublishParticipantsDateTimeGen == null) 
            {     
                // Empty default that the box uses for both help text and title.
                var defaultValue = new StringValueWrapper("");             
                _dtmbAuctionPublishParticipantsDateTimeGen = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbAuctionPublishParticipantsDateTimeGen")
                {
                    Controller = this,
                    Id = "dtmbAuctionPublishParticipantsDateTimeGen",
					Name = "dtmbAuctionPublishParticipantsDateTimeGen",
					ValueNode = delegate{
				// ValueNode returns the model node through a delegate, so the lookup happens when
				// the box asks for it; Value, by contrast, is assigned from the same node when the
				// box is constructed.
				return Model.Auction.Value.AuctionPublishParticipantsDateTime;
			},
					IsEnabled = false,ParentElement = _trAuctionPublishParticipantsDateTimeRowTdCell2,
					HelpText = defaultValue,
					Title = defaultValue,
					Value = Model.Auction.Value.AuctionPublishParticipantsDateTime,
					TimeZoneCode = Model.CurrentNotice.Value.TimeZone
                };
				// This has to follow the object initializer because the helper is given the box
				// itself, together with the model path string; its result is computed once and
				// stored as a fixed boolean wrapper.
				_dtmbAuctionPublishParticipantsDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbAuctionPublishParticipantsDateTimeGen, "Model_Auction_AuctionPublishParticipantsDateTime"));
				
				
				// A node identifier is attached only when the auction is present, its date node is
				// non-null and that node is enabled; otherwise the model node keeps whatever
				// NodeId it already had.
				if (Model.Auction.HasValue && Model.Auction.Value.AuctionPublishParticipantsDateTime != null && Model.Auction.Value.AuctionPublishParticipantsDateTime.IsEnabled)
				{					
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AuctionPublishParticipantsDateTime);
					// The identifier name is the box name plus "_txt", matching the box name set
					// above.
					nodeIdentifier.Name = "dtmbAuctionPublishParticipantsDateTimeGen_txt";
					Model.Auction.Value.AuctionPublishParticipantsDateTime.NodeId = nodeIdentifier;					
				}
            }
        }
        
        /// <summary>
        /// Builds the validation cell (CSS class "Validation") with no child collection; the row
        /// still adds it so every row has three columns.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell3Element() 
        {           
            if (_trAuctionPublishParticipantsDateTimeRowTdCell3 == null) 
            {                  
                _trAuctionPublishParticipantsDateTimeRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell3",
                    CssClass = "Validation",
					ParentElement = _trAuctionPublishParticipantsDateTimeRow
                };
            }
        }
        
        /// <summary>
        /// Same pattern as the participants publish date row: creates the auction start date row
        /// under the settings table, then builds and appends its label, field and validation cells
        /// in that order.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowElement() 
        {           
            if (_trAuctionStartDateTimeRow == null) 
            {                  
                _trAuctionStartDateTimeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAuctionStartDateTimeRow",                    
					IsVisible = new DelegateValueWrapper<bool?>(delegate{
				// The row appears only while the auction start date has a value; the check is
				// placed in a delegate, like the one for the publish date row.
				return Model.Auction.Value.AuctionStartDateTime.HasValue;
			}),ParentElement = _tblAuctionSettingsTable
                };

                // The cell collection is created first so the following Add calls have a target.
                _trAuctionStartDateTimeRow.Cells = new MVCViewTableCellCollection();
				
                InitializeAuctionStartDateTimeRowCell1Element();
                _trAuctionStartDateTimeRow.Cells.Add(_trAuctionStartDateTimeRowTdCell1);
				
				
                InitializeAuctionStartDateTimeRowCell2Element();
                _trAuctionStartDateTimeRow.Cells.Add(_trAuctionStartDateTimeRowTdCell2);
				
				
                InitializeAuctionStartDateTimeRowCell3Element();
                _trAuctionStartDateTimeRow.Cells.Add(_trAuctionStartDateTimeRowTdCell3);
				
            }
        }
        
        /// <summary>
        /// Builds the label cell for the start date row; its parent is the row field as it stands
        /// at construction.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell1Element() 
        {           
            if (_trAuctionStartDateTimeRowTdCell1 == null) 
            {                  
                _trAuctionStartDateTimeRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionStartDateTimeRow_tdCell1",
                    CssClass = "Label",
					ParentElement = _trAuctionStartDateTimeRow
                };

                _trAuctionStartDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // Fills the label field before it is added, so a non-null label is appended.
                InitializeExpectedAuctionStartDateGenElement();
                _trAuctionStartDateTimeRowTdCell1.ChildElements.Add(_lblExpectedAuctionStartDateGen);
				
				
            }
        }
        
        /// <summary>
        /// Builds the "Expected auction start date" label, sharing one wrapper for help text, title
        /// and text, and with the same sentence-value handling as the publish date label.
        /// </summary>
        public virtual void InitializeExpectedAuctionStartDateGenElement() 
        {           
            if (_lblExpectedAuctionStartDateGen == null) 
            {                  
                var sentenceValues = new StringValueWrapper("Expected auction start date");             
                _lblExpectedAuctionStartDateGen = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblExpectedAuctionStartDateGen")
                {
                    Controller = this,
                    Id = "lblExpectedAuctionStartDateGen",
					ParentElement = _trAuctionStartDateTimeRowTdCell1,
					HelpText = sentenceValues,
					Title = sentenceValues,
					Text = sentenceValues
                };

                // Runs only for a format wrapper; each argument becomes an object with an empty
                // plainText and its value or an empty string in cs, and the list goes into
                // data-sentencevalues.
                if(_lblExpectedAuctionStartDateGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceTranslations = new List<object>();
                     
                    StringFormatValueWrapper formatValue = _lblExpectedAuctionStartDateGen.Text as StringFormatValueWrapper;
                    
                    foreach(IValueWrapper<string> sentenceValue in formatValue.Values)
                    {
                        sentenceTranslations.Add(new { 
                            plainText = String.Empty,             
                            cs = (sentenceValue.HasValue? sentenceValue.Value : String.Empty)
                        });                    
                    }
                    _lblExpectedAuctionStartDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceTranslations);
                }
				
            }
        }
        
        /// <summary>
        /// Builds the field cell for the start date row and places the start date box inside it.
        /// </summary>
        public virtual void InitializeAuctionStartDateTimeRowCell2Element() 
        {           
            if (_trAuctionStartDateTimeRowTdCell2 == null) 
            {                  
                _trAuctionStartDateTimeRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionStartDateTimeRow_tdCell2",
                    CssClass = "Field",
					ParentElement = _trAuctionStartDateTimeRow
                };

                _trAuctionStartDateTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
                // The initializer fills the date box field before Add, so the cell receives the
                // built box rather than null.
                InitializeAuctionStartDateTimeGenElement();
                _trAuctionStartDateTimeRowTdCell2.ChildElements.Add(_dtmbAuctionStartDateTimeGen);
				
				
            }
        }
    }
}
