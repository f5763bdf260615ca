/*
 * Builds the "Auction Settings" part of the procedure edit form as a tree of view elements: a
 * fieldset holding a table, whose rows hold label, field and validation cells. Each Initialize
 * method creates its element only while its field is still null. It sets Controller, Id and
 * ParentElement, calls its children's initializers, adds the children in a fixed order and
 * registers itself by name through AddViewElementInstance. Control descends from
 * InitializeAuctionSettingsElement down to single labels and fields, and every parent field is
 * assigned before its children are built, because each child copies the parent reference into
 * ParentElement when it is constructed. Calling a child initializer first on its own leaves that
 * child with a null parent, and the parent initializer will not replace it.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Collections.Generic;
using System.Transactions;
using AlneDex.CommonBusiness.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Sessions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {

        #region Element initialization (Auction Settings)

        #region Variable declaration

        #region Elements

        /// <summary>
        /// Root of this section; it stays null until InitializeAuctionSettingsElement runs, and
        /// that method's null check depends on it to build the subtree only once.
        /// </summary>
        protected MVCViewFieldSet _fdsAuctionSettings;
        /// <summary>
        /// Label cell of the first table row, filled by
        /// InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement and then
        /// added as that row's first cell.
        /// </summary>
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell;

        /// <summary>
        /// This row and the other row fields below are appended to the auction settings table in
        /// the fixed sequence written in InitializeAuctionSettingsTableElement.
        /// </summary>
        protected MVCViewTableRow _trRoundsRow;

        protected MVCViewTableRow _trValuesChangeLimitsMinRow;

        protected MVCViewTableRow _trAllowEachBidderToKnowTheNumberOfParticipantsRow;

        protected MVCViewTableRow _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;

        #endregion
        #endregion

        /// <summary>
        /// Creates the fieldset once and attaches it under _divRequestSettingsWrapper. Visibility
        /// is a delegate that reads Model each time it is evaluated, not once at construction. The
        /// fieldset therefore shows only while ProcessWillAllowAuction has a value whose inner
        /// Value is true. For example, a null ProcessWillAllowAuction makes HasValue false and
        /// hides the whole section, and an inner false hides it too. Repeated calls do nothing
        /// after the first.
        /// </summary>
        public virtual void InitializeAuctionSettingsElement()
        {

            if(_fdsAuctionSettings == null)
            {
                var sentence = new StringValueWrapper("Auction Settings");

                // The constructor argument and SentenceCode carry the same key, and the English
                // legend is assigned separately below.
                _fdsAuctionSettings = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsAuctionSettings")
                {
                    Controller = this,
                    Id = "fdsAuctionSettings",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.ProcessWillAllowAuction.HasValue && Model.ProcessWillAllowAuction.Value.Value == true)),
                    ParentElement = _divRequestSettingsWrapper,
                    SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsAuctionSettings",
                };
                
                _fdsAuctionSettings.Legend = new StringValueWrapper("Auction Settings");
                _fdsAuctionSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This must run after _fdsAuctionSettings is assigned, because the table
                // initializer copies that field into the table's ParentElement. Running it earlier
                // would give the table a null parent.
                InitializeAuctionSettingsTableElement();
            
                // If the table already existed, the initializer skipped creation, and this adds
                // that existing instance instead.
                _fdsAuctionSettings.ChildElements.Add(_tblAuctionSettingsTable);
            
                // Registration happens only inside the null check, so the name "AuctionSettings"
                // is registered once per controller instance.
                this.AddViewElementInstance("AuctionSettings", _fdsAuctionSettings);
            }

        }
    
        /// <summary>
        /// Builds the form table and fills it with thirteen rows. Each row initializer is called
        /// immediately before its field is added, so each Add receives the instance just created or
        /// the one that already existed.
        /// </summary>
        public virtual void InitializeAuctionSettingsTableElement()
        {

            if(_tblAuctionSettingsTable == null)
            {
                _tblAuctionSettingsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblAuctionSettingsTable",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionSettings,
                };
                
                _tblAuctionSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row sequence here fixes the order of the table's ChildElements, starting
                // with the question that controls the fieldset's visibility.
                InitializeProcessWillAllowAuctionRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trProcessWillAllowAuctionRow);
                InitializeAuctionSettingsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAuctionSettingsRow);
                InitializeRoundsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trRoundsRow);
                InitializeValuesChangeLimitsMinRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trValuesChangeLimitsMinRow);
                InitializeValuesChangeLimitsMaxRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trValuesChangeLimitsMaxRow);
                InitializeAllowInfoRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowInfoRow);
                InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
                InitializeAllowEachBidderToViewTheirRankingPositionRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewTheirRankingPositionRow);
                InitializeAllowEachBidderToViewBestAuctionValueRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewBestAuctionValueRow);
                InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToKnowTheNumberOfParticipantsRow);
                InitializeAllowEachBidderToViewTheirEvaluationScoreRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewTheirEvaluationScoreRow);
                InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRow);
                InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
            
                // The table is registered only after all its rows have been attached.
                this.AddViewElementInstance("AuctionSettingsTable", _tblAuctionSettingsTable);
            }

        }
    
        /// <summary>
        /// Builds the row holding the "Process will allow auction?" question with three cells,
        /// added in the order label, field, validation.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowElement()
        {

            if(_trProcessWillAllowAuctionRow == null)
            {
                _trProcessWillAllowAuctionRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow",
                    ParentElement = _tblAuctionSettingsTable,
                };
                
                // Rows keep their children in Cells rather than ChildElements, so the cells are
                // added to this collection.
                _trProcessWillAllowAuctionRow.Cells = new MVCViewTableCellCollection();

                InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement();
                _trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell);
                InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement();
                _trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell);
                InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement();
                _trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell);
            
                this.AddViewElementInstance("ProcessWillAllowAuctionRow", _trProcessWillAllowAuctionRow);
            }

        }
    
        /// <summary>
        /// Builds the label cell with CssClass "Label". Its ParentElement is the row field as it
        /// stands at this moment, which is set when it is called from the row initializer.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement()
        {

            if(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell == null)
            {
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionLabelCell",
                    CssClass = "Label",
                    ParentElement = _trProcessWillAllowAuctionRow,
                };
                
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeProcessWillAllowAuctionLabelElement();
            
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements.Add(_lblProcessWillAllowAuctionLabel);
            
                this.AddViewElementInstance("ProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCell", _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell);
            }

        }
    
        /// <summary>
        /// Builds the question label. A single wrapper instance supplies HelpText, Title and Text,
        /// so all three show the same wording.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionLabelElement()
        {

            if(_lblProcessWillAllowAuctionLabel == null)
            {
                var sentence = new StringValueWrapper("Process will allow auction?");

                // AssociatedElementId ties this label to the element whose Id is
                // "rdbgProcessWillAllowAuctionField", which is the field built for the
                // neighbouring cell.
                _lblProcessWillAllowAuctionLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblProcessWillAllowAuctionLabel")
                {
                    Controller = this,
                    Id = "lblProcessWillAllowAuctionLabel",
                    ParentElement = _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell,
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    AssociatedElementId = "rdbgProcessWillAllowAuctionField",
                };
                
                // This runs only when Text holds a StringFormatValueWrapper. Each entry of its
                // Values becomes an anonymous object with an empty name and the entry's value, or
                // an empty string when the entry has no value. For example, two entries where only
                // the first has value 5 serialize to [{name:"",value:5},{name:"",value:""}].
                if(_lblProcessWillAllowAuctionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceDataValues = new List<object>();
                    var text = _lblProcessWillAllowAuctionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in text.Values)
                    {
                        sentenceDataValues.Add(new{
                            name = String.Empty,
                            value = value.HasValue ? value.Value : String.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored in
                    // the data-sentencevalues attribute of the label.
                    _lblProcessWillAllowAuctionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceDataValues);
                }
            
                this.AddViewElementInstance("ProcessWillAllowAuctionLabel", _lblProcessWillAllowAuctionLabel);
            }

        }
    
        /// <summary>
        /// Builds the field cell with CssClass "Field" as the row's second cell, holding the radio
        /// field that the label points to.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement()
        {

            if(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell == null)
            {
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionFieldCell",
                    CssClass = "Field",
                    ParentElement = _trProcessWillAllowAuctionRow,
                };
                
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The field is created before it is added, so the Add below never receives the
                // field in its pre-initialization state unless that initializer leaves it unset.
                InitializeProcessWillAllowAuctionFieldElement();
            
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements.Add(_rdbgProcessWillAllowAuctionField);
            
                this.AddViewElementInstance("ProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCell", _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell);
            }

        }
    

        #endregion

    }
}
