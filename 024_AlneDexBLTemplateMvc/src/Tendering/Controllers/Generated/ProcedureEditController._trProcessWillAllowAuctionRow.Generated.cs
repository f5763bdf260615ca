/*
 * Lazily builds part of the procedure edit form's view element tree: the yes/no auction-allowance
 * radio group with its validation cell, and the auction settings row holding the extension-method
 * label cell and field cell. Each Initialize method creates its element only while the backing
 * field is still null, links it to a parent element, and registers it through
 * AddViewElementInstance under a string key. Container initializers assign their own field first,
 * then run each child initializer and add the result, so the children can point back at the
 * container. The settings row's visibility is recomputed from the model's answer to the auction
 * question.
 */
#pragma warning disable

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;    
    using System.Collections.Generic;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
    using Fenlalio.CommonLibrary.Collections;    
    using System.Web.Mvc;    
    using Fenlalio.BI.MvcLib.Charts;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;    
    using Fenlalio.CommonLibrary.MvcLib.Expressions;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;    
    using Fenlalio.CommonLibrary.MvcLib.Services;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        #region Start _rdbgProcessWillAllowAuctionField elementar operations
        /// <summary>
        /// Row for the auction-allowance question; the validation cell built below takes it as its
        /// parent.
        /// </summary>
        protected MVCViewTableRow _trProcessWillAllowAuctionRow;
        
        /// <summary>
        /// The radio group copies this reference as its associated label at construction, so it
        /// must be initialized before the field, or the association stays null.
        /// </summary>
        protected MVCViewLabel _lblProcessWillAllowAuctionLabel;
        
        /// <summary>
        /// Read as the radio group's parent during construction, so it must already exist when the
        /// field is initialized.
        /// </summary>
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell;
        
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell;
        
        /// <summary>
        /// Builds the auction-allowance radio group once, wires its label, parent cell and item
        /// creator, and adds a click trigger. The trigger posts the encoded group value by Ajax to
        /// ProcedureEdit.ProcessWillAllowAuctionChange and blocks the form while the request runs.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionFieldElement()
        {
            // The element has not been initialized
            if (_rdbgProcessWillAllowAuctionField == null)
            {
                // One empty wrapper is shared as both help text and title.
                StringValueWrapper processWillAllowAuctionFieldEmptyHelp = (new StringValueWrapper(""));                
                // ValueNode is a lambda, so the model node is read whenever the group needs it,
                // not captured here.
                _rdbgProcessWillAllowAuctionField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgProcessWillAllowAuctionFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgProcessWillAllowAuctionField",
                    Name = "rdbgProcessWillAllowAuctionField",
                    ValueNode = () => this.Model.ProcessWillAllowAuction,
                    ParentElement = this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell,
                    HelpText = processWillAllowAuctionFieldEmptyHelp,
                    Title= processWillAllowAuctionFieldEmptyHelp,
                };
                _rdbgProcessWillAllowAuctionField.AssociatedLabel = this._lblProcessWillAllowAuctionLabel;
                
                // Attaching triggers (OnClick)
                _rdbgProcessWillAllowAuctionField.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "ProcessWillAllowAuctionChange",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection( new MVCViewArgument { Name = "value", Value=new MVCViewFormElementArgumentValue { Element=() => _rdbgProcessWillAllowAuctionField, AddEncodeUri = true} })
                });

                // The creator supplies the two boolean items, "Yes" and "No", each with its own
                // sentence code; unlike ValueNode, it receives the model node as it is at this
                // moment.
                _rdbgProcessWillAllowAuctionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgProcessWillAllowAuctionField, this.Model.ProcessWillAllowAuction, new StringValueWrapper ( "Yes"), new StringValueWrapper ( "No"), 
                                                                                                     "BusinessLine.Tendering.ProcedureEdit.rdbgProcessWillAllowAuctionFieldTrueText", 
                                                                                                     "BusinessLine.Tendering.ProcedureEdit.rdbgProcessWillAllowAuctionFieldFalseText");
                // The null check guards the IsEnabled access; a null or disabled node gets no node
                // identifier.
                if (this.Model.ProcessWillAllowAuction != null)
                {                                        
                    if (this.Model.ProcessWillAllowAuction.IsEnabled == true)
                    {
                        // The identifier wraps the model node with the field's name, label text
                        // and label sentence code, and is then stored back on that node as its
                        // NodeId.
                        MVCViewElementNodeIdentifier rdbgProcessWillAllowAuctionFieldNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ProcessWillAllowAuction);
                        rdbgProcessWillAllowAuctionFieldNodeIdentifier.Name = "rdbgProcessWillAllowAuctionField";
                        rdbgProcessWillAllowAuctionFieldNodeIdentifier.Label = (new StringValueWrapper("Process will allow auction?"));
                        rdbgProcessWillAllowAuctionFieldNodeIdentifier.SentenceCode = (new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblProcessWillAllowAuctionLabel"));
                        this.Model.ProcessWillAllowAuction.NodeId = rdbgProcessWillAllowAuctionFieldNodeIdentifier;
                    }
                }                
                // The key repeats the trigger's controller and action pair, ProcedureEdit and
                // ProcessWillAllowAuctionChange, and is passed together with the field.
                GetServiceActionConfiguration(new List<string>(new string[] { "ProcedureEdit.ProcessWillAllowAuctionChange" }), _rdbgProcessWillAllowAuctionField);
                // Registered under a key without the rdbg prefix.
                AddViewElementInstance("ProcessWillAllowAuctionField", _rdbgProcessWillAllowAuctionField);
            }
        }
        
        /// <summary>
        /// Creates the validation cell for the auction-allowance row once; the Validation CSS class
        /// marks it.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement()
        {
            // The element has not been initialized
            if (_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell == null)
            {
                // ParentElement is read from the row field now, so the row should be created first
                // or the cell's parent stays null.
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionValidationCell",
                    CssClass = "Validation",
                    ParentElement = this._trProcessWillAllowAuctionRow
                };
                AddViewElementInstance("ProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCell", _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell);
            }
        }
        #endregion End _rdbgProcessWillAllowAuctionField elementar operations
        
        #region Start _trAuctionSettingsRow elementar operations
        /// <summary>
        /// Shown only while the auction question is answered yes; see its IsVisible delegate.
        /// </summary>
        protected MVCViewTableRow _trAuctionSettingsRow;
        
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodLabelCell;
        
        protected MVCViewLabel _lblExtensionMethodLabel;
        
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodFieldCell;
        
        /// <summary>
        /// Radio group placed in the extension-method field cell.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgExtensionMethodField;
        
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodValidationCell;
        
        /// <summary>
        /// Creates the row, then its three cells in label, field, validation order; the order of
        /// the Add calls is the rendered column order.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowElement()
        {
            // The element has not been initialized
            if (_trAuctionSettingsRow == null)
            {
                // The delegate runs on every read. A null answer gives false, a false answer gives
                // false, and a true answer defers to the ExtensionMethod node's own IsVisible.
                _trAuctionSettingsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAuctionSettingsRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ProcessWillAllowAuction.Value != null && this.Model.ProcessWillAllowAuction.Value.Value ? this.Model.Auction.Value.ExtensionMethod.IsVisible : false ),
                    ParentElement = this._tblAuctionSettingsTable
                };                
                // The row field is already assigned, so each child cell built below gets this row
                // as its ParentElement.
                _trAuctionSettingsRow.Cells = new MVCViewTableCellCollection();
                InitializeAuctionSettingsRowExtensionMethodLabelCellElement();
                _trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodLabelCell);                
                InitializeAuctionSettingsRowExtensionMethodFieldCellElement();
                _trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodFieldCell);                
                InitializeAuctionSettingsRowExtensionMethodValidationCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodValidationCell);
                AddViewElementInstance("AuctionSettingsRow", _trAuctionSettingsRow);
            }
        }
        
        /// <summary>
        /// Builds the label cell once and fills it with the extension-method label.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodLabelCellElement()
        {
            // The element has not been initialized
            if (_trAuctionSettingsRowTdExtensionMethodLabelCell == null)
            {
                _trAuctionSettingsRowTdExtensionMethodLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAuctionSettingsRow_tdExtensionMethodLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trAuctionSettingsRow
                };
                // The collection is created before the label initializer runs, and the label is
                // added after it, so the label already exists when added.
                _trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtensionMethodLabelElement();
                _trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements.Add(this._lblExtensionMethodLabel);
                AddViewElementInstance("AuctionSettingsRowExtensionMethodLabelCell", _trAuctionSettingsRowTdExtensionMethodLabelCell);
            }
        }
        
        /// <summary>
        /// Builds the extension-method label once, pointing it at the radio group through
        /// AssociatedElementId rather than an object reference.
        /// </summary>
        public virtual void InitializeExtensionMethodLabelElement()
        {
            // The element has not been initialized
            if (_lblExtensionMethodLabel == null)
            {                                
                // The same literal serves as help text, title and display text.
                StringValueWrapper extensionMethodLabelHelpText = (new StringValueWrapper("Extension method:"));
                _lblExtensionMethodLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExtensionMethodLabel")
                {
                    Controller = this,
                    Id = "lblExtensionMethodLabel",
                    ParentElement = this._trAuctionSettingsRowTdExtensionMethodLabelCell,
                    HelpText = extensionMethodLabelHelpText,
                    Title= extensionMethodLabelHelpText,
                    Text = extensionMethodLabelHelpText,
                    AssociatedElementId = "rdbgExtensionMethodField",
                };
                // This branch runs only when the text wrapper is a format wrapper; here Text was
                // just set to a plain StringValueWrapper.
                if (_lblExtensionMethodLabel.Text is StringFormatValueWrapper)
                {
                    var attributesTuples = new List<object>();
				    var formatText = _lblExtensionMethodLabel.Text as StringFormatValueWrapper;
                    foreach (var arg in formatText.Values)
                    {
                        // Each format value becomes an object with an empty Name; a value without
                        // HasValue becomes an empty string. For values "3" and missing, the list
                        // holds {Name:"",Value:"3"} and {Name:"",Value:""}.
                        attributesTuples.Add( new {Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty} );
                    }
                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    _lblExtensionMethodLabel.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributesTuples);
                }
                
                // Registration happens after any attribute is set, so the stored instance is
                // complete.
                AddViewElementInstance("ExtensionMethodLabel", _lblExtensionMethodLabel);
            }
        }
        
        /// <summary>
        /// Builds the field cell once and places the extension-method radio group inside it.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodFieldCellElement()
        {
            // The element has not been initialized
            if (_trAuctionSettingsRowTdExtensionMethodFieldCell == null)
            {
                _trAuctionSettingsRowTdExtensionMethodFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAuctionSettingsRow_tdExtensionMethodFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trAuctionSettingsRow
                };
                // The child collection exists before the field initializer runs, and the group is
                // added only after that initializer returns.
                _trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtensionMethodFieldElement();
                _trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements.Add(this._rdbgExtensionMethodField);
                // Registered under a key matching its position in the settings row.
                AddViewElementInstance("AuctionSettingsRowExtensionMethodFieldCell", _trAuctionSettingsRowTdExtensionMethodFieldCell);
            }
        }
        #endregion End _trAuctionSettingsRow elementar operations
    }
    #pragma warning restore
}
