/*
 * Lazily builds part of the view tree for the negotiation request edit screen: two buttons under
 * the auction add-round div, and a table row of cells holding a label and a field for the minimum
 * change limits. Each Initialize method creates its element only while the backing field is null,
 * links it to its parent field, and registers it under a name through AddViewElementInstance. The
 * row initializer assigns its field first and then calls the cell initializers, which call the
 * label and field initializers, so each child can read the parent it points to. Parents from
 * outside this group (_divAuctionAddRoundDiv, _tblAuctionSettingsTable) are read as they stand at
 * call time, so their initializers must run first or the link is null. The add-round button posts
 * back to AddRoundToAuction, while remove-rounds calls RemoveRounds by POST with the rounds grid
 * selection.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{
        #region Methods

        #region Elements Initialization


        /// <summary>
        /// Can be overriden to customize the initialization of the visualization of the position <see cref="AuctionAddRoundButton"/>.
        /// </summary>
        public virtual void InitializeAuctionAddRoundButtonElement()
        {
            // Lazy guard: a second call leaves the existing button alone and does not register it
            // again, and an override that assigns the field before calling base skips this default
            // construction.
            if (_btnAuctionAddRoundButton == null)
            {
                // One wrapper instance serves as help text, title and text, so changing it changes
                // all three.
                var btnAuctionAddRoundButtonLocalText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add Round");
                
				// ParentElement takes _divAuctionAddRoundDiv as it is now; if that div has not
				// been initialized yet, the button gets a null parent.
				_btnAuctionAddRoundButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnAuctionAddRoundButton")
                {
                    Controller = this,
                    Id = "btnAuctionAddRoundButton", 
                    ParentElement = _divAuctionAddRoundDiv, 
                    HelpText = btnAuctionAddRoundButtonLocalText, 
                    Title = btnAuctionAddRoundButtonLocalText, 
                    Text = btnAuctionAddRoundButtonLocalText, 
                };
                
				{ // SentenceValues:
                    // Only a format wrapper text gets the data-sentencevalues attribute; any other
                    // wrapper leaves Attributes untouched.
                    if (_btnAuctionAddRoundButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceValues = new System.Collections.Generic.List<object>();
                        var strSentenceFormat = _btnAuctionAddRoundButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var obj in strSentenceFormat.Values)
                        {
                            // Each format value becomes one entry with an empty type, and a value
                            // without HasValue becomes an empty string, so the list keeps one
                            // entry per value in order; values 5 and none give
                            // {type:"",value:5},{type:"",value:""}.
                            sentenceValues.Add(new 
                            {
                                type = string.Empty, 
                                value = obj.HasValue ? obj.Value : string.Empty, 
                            });
                        }
                        // The list is serialized with the helper for HTML attributes so it can be
                        // stored as an element attribute.
                        _btnAuctionAddRoundButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);    
                    }
                }

				// This trigger takes the controller's current AreaName and ControllerName
				// properties, whereas the remove button's trigger uses the AREA_NAME constant and
				// a literal controller name, so the two can differ in a subclass.
				_btnAuctionAddRoundButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() 
				{ 
					AreaName = AreaName, 
					ControllerName = ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "AddRoundToAuction",
					UseAjax = true, 
					BlockForm = true 
				});
				// Called after the trigger is added, with an action key that matches the trigger's
				// controller and action name.
				GetServiceActionConfiguration(new [] { "NegotiationRequestEdit.AddRoundToAuction" }, _btnAuctionAddRoundButton);

				// The registration name is the position name without the btn prefix, not the
				// element Id.
				AddViewElementInstance("AuctionAddRoundButton", _btnAuctionAddRoundButton);

				
            }
        }



		/// <summary>
        /// Can be overriden to customize the initialization of the visualization of the position <see cref="RemoveRoundsButton"/>.
        /// </summary>
        public virtual void InitializeRemoveRoundsButtonElement()
        {
            // Same lazy guard as the add-round button: the button is built and registered at most
            // once while the field stays set.
            if (_btnRemoveRoundsButton == null)
            {
                var btnRemoveRoundsButtonLocalText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove Rounds");
                
				// Shares _divAuctionAddRoundDiv as its parent with the add-round button.
				_btnRemoveRoundsButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnRemoveRoundsButton")
                {
                    Controller = this,
                    Id = "btnRemoveRoundsButton", 
                    ParentElement = _divAuctionAddRoundDiv, 
                    HelpText = btnRemoveRoundsButtonLocalText, 
                    Title = btnRemoveRoundsButtonLocalText, 
                    Text = btnRemoveRoundsButtonLocalText, 
                };
                
				{ // SentenceValues:
                    if (_btnRemoveRoundsButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceValues = new System.Collections.Generic.List<object>();
                        var strSentenceFormat = _btnRemoveRoundsButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var obj in strSentenceFormat.Values)
                        {
                            sentenceValues.Add(new 
                            {
                                type = string.Empty, 
                                value = obj.HasValue ? obj.Value : string.Empty, 
                            });
                        }
                        _btnRemoveRoundsButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);    
                    }
                }

				// Unlike a postback, this trigger names the HTTP verb explicitly and carries an
				// argument collection sent with the call.
				_btnRemoveRoundsButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName =  AREA_NAME,
					ControllerName = "NegotiationRequestEdit",
					ActionName = "RemoveRounds",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// The argument name is what the RemoveRounds action receives; GridId
							// goes through GetId rather than the raw id, and MultiSelection lets
							// several selected rounds be sent at once.
							Name = "grdRoundsGridSelection",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue()
							{
								GridId = GetId("grdRoundsGrid"),
								MultiSelection = true,
							}
						},
					})
				});


				// The action key matches the RemoveRounds trigger above.
				GetServiceActionConfiguration(new [] { "NegotiationRequestEdit.RemoveRounds" }, _btnRemoveRoundsButton);

				AddViewElementInstance("RemoveRoundsButton", _btnRemoveRoundsButton);

            }
        }



		/// <summary>
        /// Can be overriden to customize the initialization of the visualization of the position <see cref="MoreAuctionSettingsValuesChangeLimitsMinRow"/>.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinRowElement()
        {
            // The row and all of its cells are built only once; later calls do nothing.
            if (_trMoreAuctionSettingsValuesChangeLimitsMinRow == null)
            {
    
				
				// IsVisible wraps a delegate, so visibility follows
				// Model.Auction.Value.MinimumPercentage.IsVisible when it is read, not when the
				// row is built; Model and its Auction value must be available at that point.
				_trMoreAuctionSettingsValuesChangeLimitsMinRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsValuesChangeLimitsMinRow", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (base.Model.Auction.Value.MinimumPercentage.IsVisible)), 
                    ParentElement = _tblAuctionSettingsTable, 
                };
				

				// A new cell collection is created before any cell is added; the cells are added
				// in order label, field, default-limits label.
				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The row field is already assigned here, so the cell initializer can set it as
				// the cell's parent.
				InitializeMoreAuctionSettingsValuesChangeLimitsMinLabelCellElement();
				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell);

				InitializeMoreAuctionSettingsValuesChangeLimitsMinFieldCellElement();
				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell);

				// The third cell is added after the field cell, so it sits at the end of the row.
				InitializeMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellElement();
				_trMoreAuctionSettingsValuesChangeLimitsMinRow.Cells.Add(_tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell);

				// Registered after its cells, so the cells are registered before the row.
				AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinRow", _trMoreAuctionSettingsValuesChangeLimitsMinRow);

            }
        }



		/// <summary>
        /// Can be overriden to customize the initialization of the visualization of the position <see cref="MoreAuctionSettingsValuesChangeLimitsMinLabelCell"/>.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinLabelCellElement()
        {
            // If this is called directly before the row initializer, the cell gets a null
            // ParentElement because it reads _trMoreAuctionSettingsValuesChangeLimitsMinRow now.
            if (_tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell == null)
            {
                _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMinRow, };
                // The child collection must exist before the label is added to it.
                _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
				// The cell field is set before this call, so the label can point back to the cell
				// as its parent.
				InitializeMinimumDifferencesForEachSubmiGenElement();
				_tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell.ChildElements.Add(_lblMinimumDifferencesForEachSubmiGen);

				AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinLabelCell", _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell);

            }
        }



		/// <summary>
        /// Can be overriden to customize the initialization of the visualization of the position <see cref="MinimumDifferencesForEachSubmiGen"/>.
        /// </summary>
        public virtual void InitializeMinimumDifferencesForEachSubmiGenElement()
        {
            // Lazy guard; the label is created and registered at most once.
            if (_lblMinimumDifferencesForEachSubmiGen == null)
            {
                // The text is kept exactly as written, since it is shown as the label's text,
                // title and help text.
                var lblMinimumDifferencesForEachSubmiGenLocalText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Minimum differences for each submisson of auction during each one auction round");
                
				// AssociatedElementId names the numeric field only by its id string, so the field
				// does not need to exist when the label is built.
				_lblMinimumDifferencesForEachSubmiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMinimumDifferencesForEachSubmiGen")
                {
                    Controller = this,
                    Id = "lblMinimumDifferencesForEachSubmiGen", 
                    CssClass = "Label", 
                    ParentElement = _tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell, 
                    HelpText = lblMinimumDifferencesForEachSubmiGenLocalText, 
                    Title = lblMinimumDifferencesForEachSubmiGenLocalText, 
                    Text = lblMinimumDifferencesForEachSubmiGenLocalText, 
                    AssociatedElementId = "nbxMoreAuctionSettingsValuesChangeLimitsMinField", 
                };
                
				{ // SentenceValues:
                    // Same format-wrapper check as for the buttons; a plain text adds no
                    // attribute.
                    if (_lblMinimumDifferencesForEachSubmiGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        var sentenceValues = new System.Collections.Generic.List<object>();
                        var strSentenceFormat = _lblMinimumDifferencesForEachSubmiGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var obj in strSentenceFormat.Values)
                        {
                            sentenceValues.Add(new 
                            {
                                type = string.Empty, 
                                value = obj.HasValue ? obj.Value : string.Empty, 
                            });
                        }
                        // Stored under the same attribute name as on the buttons.
                        _lblMinimumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);    
                    }
                }

				// Registered under the position name, not under its Id.
				AddViewElementInstance("MinimumDifferencesForEachSubmiGen", _lblMinimumDifferencesForEachSubmiGen);

				
            }
        }



		/// <summary>
        /// Can be overriden to customize the initialization of the visualization of the position <see cref="MoreAuctionSettingsValuesChangeLimitsMinFieldCell"/>.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsValuesChangeLimitsMinFieldCellElement()
        {
            // Lazy guard; the cell is built and registered only once.
            if (_tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell == null)
            {
                // Parent link is read from the row field at this moment, as with the label cell.
                _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell", ParentElement = _trMoreAuctionSettingsValuesChangeLimitsMinRow, };
                _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
				// The cell is assigned before the field initializer runs, so the field can link to
				// it.
				InitializeMoreAuctionSettingsValuesChangeLimitsMinFieldElement();
				_tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell.ChildElements.Add(_nbxMoreAuctionSettingsValuesChangeLimitsMinField);

				// Registered after its child field, matching the child-first order used by the
				// label cell.
				AddViewElementInstance("MoreAuctionSettingsValuesChangeLimitsMinFieldCell", _tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell);

            }
        }




		#endregion Elements Initialization
		#endregion Methods
	}
}
