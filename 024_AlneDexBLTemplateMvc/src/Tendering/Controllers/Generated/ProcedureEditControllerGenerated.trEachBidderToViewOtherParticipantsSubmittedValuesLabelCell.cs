/*
 * Builds, on demand, part of the procedure edit page's element tree for the auction settings
 * table. It covers the row for the submitted-values setting with its label, field and validation
 * cells, plus the radio group and validation cell for the neighbouring evaluation setting. Each
 * initializer creates its element only while the backing field is null, sets ParentElement from
 * the parent's field, fills child collections by calling its children's initializers, and
 * registers the result with AddViewElementInstance under a string key. The row initializer drives
 * the chain row, cells, label and radio group, so parents exist before children capture them.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated class with controller actions
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>        
    {

        ///<summary>
        /// <en>Gets or sets MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell element.</en>
        /// <pt>Obtém ou define o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.</pt>
        ///</summary>
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;

        ///<summary>
        /// <en>Gets or sets MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel element.</en>
        /// <pt>Obtém ou define o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.</pt>
        ///</summary>
        protected MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;

        ///<summary>
        /// <en>Gets or sets MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell element.</en>
        /// <pt>Obtém ou define o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.</pt>
        ///</summary>
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;

        ///<summary>
        /// <en>Gets or sets MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField element.</en>
        /// <pt>Obtém ou define o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField.</pt>
        ///</summary>
        protected MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField;

        ///<summary>
        /// <en>Gets or sets MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell element.</en>
        /// <pt>Obtém ou define o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell.</pt>
        ///</summary>
        protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell;

        /// <summary>
        /// <en>Method responsible for initializing the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField element.</en>
        /// <pt>Método responsável por inicializar o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField.</pt>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldElement()
        {
            // The null guard makes this initializer idempotent: a second call keeps the existing
            // group, its item creator and its registration, so model changes made after the first
            // call are not picked up by the non-lambda arguments below.
            if ( _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField == null )
            {
                // One empty wrapper instance is shared by HelpText and Title, so the group shows
                // no tooltip or help text of its own.
                StringValueWrapper helpTextEmptyString = new StringValueWrapper( "" );

                // ValueNode is a lambda, so Model.Auction.Value is read whenever the group
                // evaluates it, not here. ParentElement copies whatever the evaluation cell field
                // holds right now, so a null cell here leaves the group without a parent.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField = new MVCViewRadioButtonGroup( "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText" ) 
                {
                    Controller = this,
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField",
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField",
                    ValueNode = () => Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation
,
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell,
                    HelpText = helpTextEmptyString,
                    Title = helpTextEmptyString,
                };

                // AssociatedLabel takes the label field's current value; the evaluation label has
                // to be initialized before this method for the link to be non-null.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel;
                
                // Unlike ValueNode, the model node is passed by value at this moment, so
                // Model.Auction must already have a value when this runs. The Yes and No wrappers
                // are the fallback captions, paired in order with the true-text and false-text
                // sentence codes.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField.ItemCreator = new MVCViewRadioButtonBooleanCreator( 
                    _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField,
                    Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation,
                    new StringValueWrapper( "Yes" ),
                    new StringValueWrapper( "No" ),
                    "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldTrueText",
                    "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText"
                );

                // A node identifier is attached only when all three hold: the auction is present,
                // the setting object is non-null and it is enabled. Otherwise the setting keeps
                // whatever NodeId it already had. For example, a disabled setting gets no
                // identifier from this block.
                if ( Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation != null && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsEnabled )
                {
                    // The identifier is built from the model node itself. It then receives the
                    // same name as the radio group's Id and Name, which ties the model node to
                    // this view element.
                    var nodeId37 = new MVCViewElementNodeIdentifier( Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation );
                    nodeId37.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField";
                    // Label carries fallback text, and SentenceCode points at the evaluation
                    // label's sentence code. The node is therefore described with the same wording
                    // as the visible label.
                    nodeId37.Label = new StringValueWrapper( "Other participants evaluation score during auction round?" );
                    nodeId37.SentenceCode = new StringValueWrapper( "BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel" );
                    // Writing NodeId mutates the shared model object, so anything else that reads
                    // this node later sees the identifier set here.
                    Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.NodeId = nodeId37;
                }

                // Registration happens only inside the null guard, so each group instance is added
                // under this key once for the life of the field.
                AddViewElementInstance( "MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField", _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField );
            }
        }

        /// <summary>
        /// <en>Method responsible for initializing the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell element.</en>
        /// <pt>Método responsável por inicializar o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell.</pt>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement()
        {
            // The validation cell is created once; later calls skip both construction and
            // registration.
            if ( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell == null )
            {
                // The cell gets no child elements and only the Validation CSS class. Its parent is
                // the evaluation row field as it stands now, so that row should already be
                // initialized.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = new MVCViewTableCell( null ) 
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell",
                    CssClass = "Validation",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow,
                };

                // The key drops the tr/td prefixes used in the Id string; keys and Ids are
                // separate naming schemes and must not be mixed up when looking elements up.
                AddViewElementInstance( "MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell );
            }
        }

        /// <summary>
        /// <en>Method responsible for initializing the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow element.</en>
        /// <pt>Método responsável por inicializar o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.</pt>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement()
        {
            // This is the entry point for the submitted-values row: creating the row triggers
            // creation of all three of its cells and, through them, the label and the radio group.
            if ( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow == null )
            {
                // The row has no content of its own; everything visible comes from the cells added
                // below. ParentElement copies the table field's current value, so the settings
                // table must be initialized first.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = new MVCViewTableRow( null ) 
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsVisible ),
                    ParentElement = _tblMoreAuctionSettingsTable,
                };

                // A fresh collection is assigned before any cell is added, so the row holds
                // exactly the three cells appended below, in label, field, validation order.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells = new MVCViewTableCellCollection();
                
                // The row field is already set at this point, so the cell initializer captures a
                // non-null ParentElement. Calling the cell initializer before this row exists
                // would build the cell with a null parent, and the null guard would then keep that
                // cell.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell );
                
                // Same pattern for the field cell. Add appends whatever the field holds after
                // initialization, including an instance created earlier by another caller.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell );
                
                // The submitted-values validation cell is appended last, after the label and field
                // cells.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell );

                // The row is registered only after its cells are attached, so anything that
                // resolves it by key finds the completed row.
                AddViewElementInstance( "MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow );

            }
        }

        /// <summary>
        /// <en>Method responsible for initializing the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell element.</en>
        /// <pt>Método responsável por inicializar o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.</pt>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement()
        {
            // Guarding on the field means the label cell and its label are built and registered at
            // most once.
            if ( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell == null )
            {
                // Label cells carry the Label CSS class; the field and validation cells in the
                // same row use Field and Validation instead.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = new MVCViewTableCell( null ) 
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell",
                    CssClass = "Label",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow,
                };

                // The child list is created before the label initializer runs, so the label can be
                // appended right after it is built.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell field is assigned above, so the label's ParentElement resolves to this
                // cell rather than null.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements.Add( _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel );

                // Registered after its child is attached, so the cell is complete when registered.
                AddViewElementInstance( "MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell );

            }
        }

        /// <summary>
        /// <en>Method responsible for initializing the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel element.</en>
        /// <pt>Método responsável por inicializar o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.</pt>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement()
        {
            // The label, its text and its sentence-values attribute are produced once per field
            // lifetime.
            if ( _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel == null )
            {
                // One wrapper serves as HelpText, Title and Text, so tooltip, help and caption
                // always show the same fallback wording.
                StringValueWrapper labelText = new StringValueWrapper( "Other participants submitted values during auction round?" );

                // The constructor argument is the sentence code that identifies this text.
                // AssociatedElementId links to the radio group by its Id string rather than by
                // reference, so it does not depend on the group already existing, but it must stay
                // equal to that group's Id.
                _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = new MVCViewLabel( "BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel" ) 
                {
                    Controller = this,
                    Id = "lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField"
                };
 
                // Only format-style text, whose wrapper holds a list of values, gets a
                // sentence-values attribute; plain text wrappers leave the label's attributes
                // untouched.
                if ( _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text is StringFormatValueWrapper )
                {
                    // The list is typed as object so anonymous entries can be collected for
                    // serialization.
                    List<object> values = new List<object>();
                    var multiValue = _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text as StringFormatValueWrapper;
                    // One entry is produced per format value, in the wrapper's order, so the
                    // attribute's list lines up position by position with the format's
                    // placeholders.
                    foreach ( var value in multiValue.Values )
                    {
                        // Each entry has an empty Value, and IsValueWrapper holds the wrapped
                        // value when HasValue is true or an empty string otherwise. For example,
                        // two values where only the first has a value give two entries, the second
                        // with an empty IsValueWrapper.
                        values.Add( new
                        {
                            Value = string.Empty,
                            IsValueWrapper = value.HasValue ? value.Value : string.Empty
                        } );
                    }                    

                    // The list is serialized with the HTML-attribute JSON helper and stored under
                    // data-sentencevalues, replacing any earlier value for that key.
                    _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
                }

                // The label is registered whether or not the attribute branch ran.
                AddViewElementInstance( "MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel", _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel );
            }
        }
        
        /// <summary>
        /// <en>Method responsible for initializing the MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell element.</en>
        /// <pt>Método responsável por inicializar o elemento MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.</pt>
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement()
        {
            // The field cell and its radio group are built once; repeat calls leave both
            // untouched.
            if ( _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell == null )
            {
                // The Field CSS class marks the input column. ParentElement takes the row field's
                // current value, which is set when this is reached from the row initializer.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = new MVCViewTableCell( null ) 
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell",
                    CssClass = "Field",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow,
                };

                // The child list must exist before the radio group is appended below.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The group initializer runs after this cell's field is set, so the group can take
                // this cell as its parent. Add then appends whatever the group field holds.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements.Add( _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField );

                // This is the last step of the field cell's setup; the row initializer appends the
                // cell only after this method returns.
                AddViewElementInstance( "MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCell", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell );

            }
        }

    }
}
