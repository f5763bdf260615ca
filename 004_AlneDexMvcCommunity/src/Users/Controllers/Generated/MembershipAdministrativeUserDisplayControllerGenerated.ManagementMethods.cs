/*
 * Lazily builds a nested tree of view elements for one fieldset of the administrative user
 * display: fieldset, table, row, cell, a div, then an inner table with two rows, the first holding
 * an explanatory label and the second a spacer break followed by the marketplaces element. Each
 * Initialize method creates its element only while its backing field is still null. It sets
 * Controller and ParentElement, creates the child collection, then calls each child's initializer
 * and adds the resulting field to that collection. Calling the top initializer first matters,
 * because each child reads its parent's field as ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated{
	public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel> {
		#region Fields

		#endregion

		#region Management Methods
		
		
		/// <summary>
		/// Entry point of this subtree. A second call finds the field set and does nothing, so
		/// children are never added twice.
		/// </summary>
		public virtual void Initializecell1234MarketplacesAccessFieldSetElement() {
			if(_tdcell1234FdsMarketplacesAccessFieldSet == null) {
				// IsVisible wraps a delegate, so Model.IsAdministrator is read through Value.Value
				// each time visibility is evaluated rather than now, and the model must be
				// available by then.
				this._tdcell1234FdsMarketplacesAccessFieldSet = new MVCViewFieldSet() { Controller = this, Id = "tdcell1234_fdsMarketplacesAccessFieldSet", IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.IsAdministrator.Value.Value; }), ParentElement = _tdcell1234, SentenceCode = "Community.Users.MembershipAdministrativeUserDisplay.swMarketplacesAccess" };
				this._tdcell1234FdsMarketplacesAccessFieldSet.Legend = new StringValueWrapper("Marketplaces Access in Admin Mode");
				// The collection must exist before the child initializer runs, because the Add
				// below writes into it.
				this._tdcell1234FdsMarketplacesAccessFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset field is already assigned at this point, so the table picks it up
				// as its ParentElement.
				this.Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableElement();
				_tdcell1234FdsMarketplacesAccessFieldSet.ChildElements.Add(_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable);
			}
		}
		
		public virtual void Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableElement() {
			if(_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable == null) {
				// ParentElement is read from the fieldset field at this moment; if this method ran
				// on its own before the fieldset initializer, the parent would be null.
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable = new MVCViewTable() { Controller = this, Id = "tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable", CssClass = "Form", ParentElement = _tdcell1234FdsMarketplacesAccessFieldSet };
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Element();
				_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable.ChildElements.Add(_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0);
			}
		}
		
		public virtual void Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Element() {
			if(_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0 == null) {
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0 = new MVCViewTableRow() { Controller = this, Id = "tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable_trRow0", ParentElement = _tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable };
				// Rows hold their children in Cells, a cell collection, instead of ChildElements.
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0.Cells = new MVCViewTableCellCollection();
				this.Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Cell1Element();
				_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0.Cells.Add(_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1);
			}
		}
		
		public virtual void Initializecell1234MarketplacesAccessFieldSetMarketplacesAccessTableRow0Cell1Element() {
			if(_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 == null) {
				// The span of 3 is set here in the initializer and assigned again with the same
				// value once the children are added.
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tdcell1234_fdsMarketplacesAccessFieldSet_tblMarketplacesAccessTable_trRow0_tdCell1", ParentElement = _tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0, ColumnSpan = new IntValueWrapper(3) };
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell's only child is a div, which starts its own chain of ids.
				this.InitializeAUMAElement();
				_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1.ChildElements.Add(_divAUMA);
				this._tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		public virtual void InitializeAUMAElement() {
			if(_divAUMA == null) {
				// Ids of this div's descendants begin with "divAUMA" instead of the outer cell's
				// long prefix, for example "divAUMA_tblAUMAT_trAUMATR1".
				this._divAUMA = new MVCViewDiv() { Controller = this, Id = "divAUMA", ParentElement = _tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 };
				this._divAUMA.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAUMAAUMATElement();
				_divAUMA.ChildElements.Add(_divAUMATblAUMAT);
			}
		}
		
		public virtual void InitializeAUMAAUMATElement() {
			if(_divAUMATblAUMAT == null) {
				this._divAUMATblAUMAT = new MVCViewTable() { Controller = this, Id = "divAUMA_tblAUMAT", CssClass = "Form", ParentElement = _divAUMA };
				this._divAUMATblAUMAT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these two Add calls fixes the row order: the text row comes before
				// the row with the marketplaces element.
				this.InitializeAUMAAUMATAUMATR1Element();
				_divAUMATblAUMAT.ChildElements.Add(_divAUMATblAUMATTrAUMATR1);
				this.InitializeAUMAAUMATAUMATR2Element();
				_divAUMATblAUMAT.ChildElements.Add(_divAUMATblAUMATTrAUMATR2);
			}
		}
		
		public virtual void InitializeAUMAAUMATAUMATR1Element() {
			if(_divAUMATblAUMATTrAUMATR1 == null) {
				this._divAUMATblAUMATTrAUMATR1 = new MVCViewTableRow() { Controller = this, Id = "divAUMA_tblAUMAT_trAUMATR1", ParentElement = _divAUMATblAUMAT };
				this._divAUMATblAUMATTrAUMATR1.Cells = new MVCViewTableCellCollection();
				this.InitializeAUMAAUMATAUMATR1AUMATR1C1Element();
				_divAUMATblAUMATTrAUMATR1.Cells.Add(_divAUMATblAUMATTrAUMATR1TdAUMATR1C1);
			}
		}
		
		public virtual void InitializeAUMAAUMATAUMATR1AUMATR1C1Element() {
			if(_divAUMATblAUMATTrAUMATR1TdAUMATR1C1 == null) {
				this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1 = new MVCViewTableCell() { Controller = this, Id = "divAUMA_tblAUMAT_trAUMATR1_tdAUMATR1C1", ParentElement = _divAUMATblAUMATTrAUMATR1, ColumnSpan = new IntValueWrapper(3) };
				this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is the only child of the first row's cell.
				this.InitializeMarketplacesTextElement();
				_divAUMATblAUMATTrAUMATR1TdAUMATR1C1.ChildElements.Add(_lblMarketplacesText);
				this._divAUMATblAUMATTrAUMATR1TdAUMATR1C1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeMarketplacesTextElement() {
			if(_lblMarketplacesText == null) {
				// One wrapper instance is shared as the label's HelpText, Title and Text.
				var text_MarketplacesText1 = new StringValueWrapper("The selected Marketplaces where this User will be an Administrator.If no Marketplace is selected, the User will be an Administrator to all.");
				this._lblMarketplacesText = new MVCViewLabel("Community.Users.MembershipAdministrativeUserDisplay.lblMarketplacesText") { Controller = this, Id = "lblMarketplacesText", ParentElement = _divAUMATblAUMATTrAUMATR1TdAUMATR1C1, HelpText = text_MarketplacesText1, Title = text_MarketplacesText1, Text = text_MarketplacesText1 };
				// This branch runs only when Text is a StringFormatValueWrapper; it then exposes
				// the format values to the page as a JSON attribute.
				if (_lblMarketplacesText.Text is StringFormatValueWrapper) {
					var valueArray = new List<object>();
					var formatWrapper = _lblMarketplacesText.Text as StringFormatValueWrapper;
					foreach (var curr in formatWrapper.Values) {
						// Each value becomes an object with an empty key, and a value without
						// HasValue becomes an empty string. For example, values 5 and a missing
						// value give [{key:"",value:5},{key:"",value:""}].
						valueArray.Add(new {key = "", value = curr.HasValue? curr.Value: ""});
					}
					// The list is serialized in a form meant for an HTML attribute and stored
					// under data-sentencevalues on the label.
					this._lblMarketplacesText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueArray);
				}			
			}
		}
		
		public virtual void InitializeAUMAAUMATAUMATR2Element() {
			if(_divAUMATblAUMATTrAUMATR2 == null) {
				this._divAUMATblAUMATTrAUMATR2 = new MVCViewTableRow() { Controller = this, Id = "divAUMA_tblAUMAT_trAUMATR2", ParentElement = _divAUMATblAUMAT };
				this._divAUMATblAUMATTrAUMATR2.Cells = new MVCViewTableCellCollection();
				this.InitializeAUMAAUMATAUMATR2AUMATR2C1Element();
				_divAUMATblAUMATTrAUMATR2.Cells.Add(_divAUMATblAUMATTrAUMATR2TdAUMATR2C1);
			}
		}
		
		public virtual void InitializeAUMAAUMATAUMATR2AUMATR2C1Element() {
			if(_divAUMATblAUMATTrAUMATR2TdAUMATR2C1 == null) {
				this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1 = new MVCViewTableCell() { Controller = this, Id = "divAUMA_tblAUMAT_trAUMATR2_tdAUMATR2C1", ParentElement = _divAUMATblAUMATTrAUMATR2, ColumnSpan = new IntValueWrapper(3) };
				this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The spacer is added before the marketplaces element, so the break comes first in
				// the cell's children.
				this.InitializeAUMAAUMATAUMATR2AUMATR2C1SpacerElement();
				_divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ChildElements.Add(_divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer);
				// The marketplaces element gets this cell as its parent only because the cell
				// field was assigned above.
				this.InitializeMarketplacesElement();
				_divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ChildElements.Add(_arlMarketplaces);
				this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeAUMAAUMATAUMATR2AUMATR2C1SpacerElement() {
			if(_divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer == null) {
				// A break is a leaf, so unlike the other elements it gets no child collection.
				this._divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer = new MVCViewBreakline() { Controller = this, Id = "divAUMA_tblAUMAT_trAUMATR2_tdAUMATR2C1_brkSpacer", ParentElement = _divAUMATblAUMATTrAUMATR2TdAUMATR2C1 };
			}
		}		

		#endregion

	} //end of partial class
} //end of namespace
