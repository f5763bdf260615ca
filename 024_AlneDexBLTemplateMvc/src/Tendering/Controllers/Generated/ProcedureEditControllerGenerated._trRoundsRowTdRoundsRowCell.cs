/*
 * Builds, on demand and once per controller instance, part of the procedure edit screen's
 * view-element tree: the extension-method radio group and its validation cell in the auction
 * settings row, and the rounds row, which nests a cell, a fieldset, a form table and the
 * number-of-rounds row with its label cell. Each Initialize method creates its element only while
 * its field is still null, links it to its parent through the parent's field, and registers it
 * with AddViewElementInstance under a fixed key. Containers are constructed first, so the parent
 * field is already set when they call their children's initializers, and then add the child fields
 * to their own collections.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated code for ProcedureEditController.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// A null field means the element has not been built yet; the null checks in the Initialize
        /// methods depend on this.
        /// </summary>
        protected MVCViewTableCell _trRoundsRowTdRoundsRowCell;
        protected MVCViewFieldSet _fdsRoundsRowFieldsetP2Gen;
        protected MVCViewTable _tblRoundsRowFieldsetTable;
        protected MVCViewTableRow _trNumberOfRoundsRow;
        protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsLabelCell;
        protected MVCViewLabel _lblNumberOfRoundsLabel;
        protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsFieldCell;
        protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsValidationCell;
        /// <summary>
        /// Added to the rounds fieldset table after the number-of-rounds row.
        /// </summary>
        protected MVCViewTableRow _trRoundsGridRow;
        /// <summary>
        /// Initializes ExtensionMethodField.
        /// </summary>
        public virtual void InitializeExtensionMethodFieldElement()
        {
			// Makes the call idempotent: later calls leave the existing element and its
			// registration unchanged.
			if (_rdbgExtensionMethodField == null)
			{
				// ParentElement takes the field cell's current value, so it is null if that cell
				// has not been created before this call.
				_rdbgExtensionMethodField = new MVCViewRadioButtonGroup(null)
				{
					Controller = this,
					Id = "rdbgExtensionMethodField",
					Name = "rdbgExtensionMethodField",
					ValueNode = () => 
					{
						// ValueNode is a delegate, so the model is read whenever the value is
						// requested rather than when the element is built.
						return Model.Auction.Value.ExtensionMethod;
					},
					ParentElement=_trAuctionSettingsRowTdExtensionMethodFieldCell
				};
				_rdbgExtensionMethodField.AssociatedLabel=_lblExtensionMethodLabel;
				// Model.AuctionExtensionMethod is passed now, but the lambda runs once per item
				// later. It sets Text to the enum name and Value to its integer, so a value whose
				// integer is 2 posts "2". An item is Checked only if the auction's ExtensionMethod
				// has a value and equals that item.
				_rdbgExtensionMethodField.ItemCreator=new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<ExtensionMethodEnumValueNode,ExtensionMethodEnumDataContract?>(Model.AuctionExtensionMethod,(itemExtensionMethodField)=>
				{
					return new MVCViewRadioButton("Marketplace.Eauctions.ExtensionMethodEnum."+itemExtensionMethodField.Value.ToString())
					{
						Text=new StringValueWrapper(itemExtensionMethodField.Value.ToString()),
						Value=new StringValueWrapper(((int)itemExtensionMethodField.Value).ToString()),
						Checked=Model.Auction.Value.ExtensionMethod.HasValue && (Model.Auction.Value.ExtensionMethod.Value  == itemExtensionMethodField.Value)
					};
				});
				// Registers the screen-code prefix that the button constructor arguments start
				// with; AddIfNew keeps it from being listed twice on repeated builds.
				IncludedScreenCodes.AddIfNew ("Marketplace.Eauctions.ExtensionMethodEnum");
				// The node identifier is attached only when the auction exists, its
				// ExtensionMethod node is non-null and enabled; otherwise NodeId is left as it
				// was.
				if(Model.Auction.HasValue && Model.Auction.Value.ExtensionMethod!=null && Model.Auction.Value.ExtensionMethod.IsEnabled)
				{
					// The identifier ties the model node to this element's name, label text and
					// sentence code.
					MVCViewElementNodeIdentifier _ExtensionMethodFieldMVCViewElementNodeIdentifier  = new MVCViewElementNodeIdentifier(Model.Auction.Value.ExtensionMethod);
					_ExtensionMethodFieldMVCViewElementNodeIdentifier.Name="rdbgExtensionMethodField";
					_ExtensionMethodFieldMVCViewElementNodeIdentifier.Label=new StringValueWrapper("Extension method:");
					_ExtensionMethodFieldMVCViewElementNodeIdentifier.SentenceCode=new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblExtensionMethodLabel");
					Model.Auction.Value.ExtensionMethod.NodeId=_ExtensionMethodFieldMVCViewElementNodeIdentifier;
				}
				AddViewElementInstance("ExtensionMethodField",_rdbgExtensionMethodField);
			}
        }
        /// <summary>
        /// Initializes AuctionSettingsRowExtensionMethodValidationCell.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodValidationCellElement()
        {
			if (_trAuctionSettingsRowTdExtensionMethodValidationCell == null)
			{
				// Gives the extension-method field a validation column styled by the "Validation"
				// class within the auction settings row.
				_trAuctionSettingsRowTdExtensionMethodValidationCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trAuctionSettingsRow_tdExtensionMethodValidationCell",
					ParentElement=_trAuctionSettingsRow,
					CssClass = "Validation"
				};
				AddViewElementInstance("AuctionSettingsRowExtensionMethodValidationCell",_trAuctionSettingsRowTdExtensionMethodValidationCell);
			}
        }
        /// <summary>
        /// Initializes RoundsRow.
        /// </summary>
        public virtual void InitializeRoundsRowElement()
        {
			if (_trRoundsRow == null)
			{
				// IsVisible is a delegate evaluated when it is read. It returns false unless
				// ProcessWillAllowAuction is true, and then follows the visibility of the
				// NumberOfRounds node.
				_trRoundsRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRoundsRow",
					ParentElement=_tblAuctionSettingsTable,
					IsVisible=new DelegateValueWrapper<bool?>(()=>{if(Model.ProcessWillAllowAuction.Value != null && Model.ProcessWillAllowAuction.Value==true) return Model.Auction.Value.NumberOfRounds.IsVisible; return false;})
				};
				// The cell collection must exist before the Add below, and the child initializer
				// reads _trRoundsRow as its parent, which is already assigned here.
				_trRoundsRow.Cells = new MVCViewTableCellCollection();
				InitializeRoundsRowRoundsRowCellElement();
				_trRoundsRow.Cells.Add(_trRoundsRowTdRoundsRowCell);
				AddViewElementInstance("RoundsRow",_trRoundsRow);
			}
        }
        /// <summary>
        /// Initializes RoundsRowRoundsRowCell.
        /// </summary>
        public virtual void InitializeRoundsRowRoundsRowCellElement()
        {
			if (_trRoundsRowTdRoundsRowCell == null)
			{
				// A single cell spanning three columns, so the nested fieldset fills the whole
				// row.
				_trRoundsRowTdRoundsRowCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRoundsRow_tdRoundsRowCell",
					ParentElement=_trRoundsRow,
					ColumnSpan = new IntValueWrapper(3)
				};
				// The children collection is created before the fieldset is built and added,
				// because Add on a null collection would throw.
				_trRoundsRowTdRoundsRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRoundsRowFieldsetP2GenElement();
				_trRoundsRowTdRoundsRowCell.ChildElements.Add(_fdsRoundsRowFieldsetP2Gen);
				_trRoundsRowTdRoundsRowCell.ColumnSpan = new IntValueWrapper(3);
				AddViewElementInstance("RoundsRowRoundsRowCell",_trRoundsRowTdRoundsRowCell);
			}
        }
        /// <summary>
        /// Initializes RoundsRowFieldsetP2Gen.
        /// </summary>
        public virtual void InitializeRoundsRowFieldsetP2GenElement()
        {
			if (_fdsRoundsRowFieldsetP2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same "Rounds" text.
				var _FieldsetP2GenStringWrapper=new StringValueWrapper("Rounds");
				// The constructor takes the fieldset's screen code; SentenceCode is that same code
				// with ".ScreenElementHelpText" appended.
				_fdsRoundsRowFieldsetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsRoundsRowFieldsetP2Gen")
				{
					Controller = this,
					Id = "fdsRoundsRowFieldsetP2Gen",
					ParentElement=_trRoundsRowTdRoundsRowCell,
					HelpText=_FieldsetP2GenStringWrapper,
	                Title = _FieldsetP2GenStringWrapper,
	                Legend = _FieldsetP2GenStringWrapper,
					SentenceCode="BusinessLine.Tendering.ProcedureEdit.fdsRoundsRowFieldsetP2Gen.ScreenElementHelpText"
				};
				_fdsRoundsRowFieldsetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRoundsRowFieldsetTableElement();
				_fdsRoundsRowFieldsetP2Gen.ChildElements.Add(_tblRoundsRowFieldsetTable);
				AddViewElementInstance("RoundsRowFieldsetP2Gen",_fdsRoundsRowFieldsetP2Gen);
			}
        }
        /// <summary>
        /// Initializes RoundsRowFieldsetTable.
        /// </summary>
        public virtual void InitializeRoundsRowFieldsetTableElement()
        {
			if (_tblRoundsRowFieldsetTable == null)
			{
				// A form-styled table that holds the fieldset's rows.
				_tblRoundsRowFieldsetTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRoundsRowFieldsetTable",
					ParentElement=_fdsRoundsRowFieldsetP2Gen,
					CssClass = "Form"
				};
				_tblRoundsRowFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these calls sets the row order: the number-of-rounds row comes
				// first, then the rounds grid row.
				InitializeNumberOfRoundsRowElement();
				_tblRoundsRowFieldsetTable.ChildElements.Add(_trNumberOfRoundsRow);
				InitializeRoundsGridRowElement();
				_tblRoundsRowFieldsetTable.ChildElements.Add(_trRoundsGridRow);
				AddViewElementInstance("RoundsRowFieldsetTable",_tblRoundsRowFieldsetTable);
			}
        }
        /// <summary>
        /// Initializes NumberOfRoundsRow.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowElement()
        {
			if (_trNumberOfRoundsRow == null)
			{
				// Unlike the rounds row, this row sets no IsVisible rule of its own.
				_trNumberOfRoundsRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trNumberOfRoundsRow",
					ParentElement=_tblRoundsRowFieldsetTable
				};
				// The three cells are added in the order label, field, validation, which gives the
				// left-to-right column order.
				_trNumberOfRoundsRow.Cells = new MVCViewTableCellCollection();
				InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement();
				_trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsLabelCell);
				InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement();
				_trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsFieldCell);
				InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement();
				_trNumberOfRoundsRow.Cells.Add(_trNumberOfRoundsRowTdNumberOfRoundsValidationCell);
				AddViewElementInstance("NumberOfRoundsRow",_trNumberOfRoundsRow);
			}
        }
        /// <summary>
        /// Initializes NumberOfRoundsRowNumberOfRoundsLabelCell.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement()
        {
			// The label cell is styled by the "Label" class and holds only the number-of-rounds
			// label.
			if (_trNumberOfRoundsRowTdNumberOfRoundsLabelCell == null)
			{
				_trNumberOfRoundsRowTdNumberOfRoundsLabelCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trNumberOfRoundsRow_tdNumberOfRoundsLabelCell",
					ParentElement=_trNumberOfRoundsRow,
					CssClass = "Label"
				};
				// The collection is created before the label is built and added to it.
				_trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNumberOfRoundsLabelElement();
				_trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements.Add(_lblNumberOfRoundsLabel);
				AddViewElementInstance("NumberOfRoundsRowNumberOfRoundsLabelCell",_trNumberOfRoundsRowTdNumberOfRoundsLabelCell);
			}
        }
    }
}
