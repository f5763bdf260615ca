/*
 * Builds, on first use, part of the contract detail view's element tree: a line break in the
 * contract conditions cell and a "Financial Settings - Proofs" fieldset holding a table whose
 * first row has label, field and third cells. Each Initialize method returns at once if its field
 * is already set; otherwise it creates the element, binds it to this controller, points
 * ParentElement at its parent's field, then calls child initializers and adds each child in a
 * fixed order. A parent assigns its own field before initializing children, so the children read a
 * non-null ParentElement. Visibility is held as delegates that read the Model when evaluated, not
 * when the element is built.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
		/// <summary>
		/// The parent is read from the contract conditions cell field as it stands at call time, so
		/// if that field is still null here, this breakline keeps a null parent.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1FinancialAndDeliveryConditionsBreakElement()
		{
			// The null check makes repeated calls do nothing, so the element is created once per
			// controller instance.
			if ((this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialAndDeliveryConditionsBreak == null))
			{
				this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialAndDeliveryConditionsBreak = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkFinancialAndDeliveryConditionsBreak",
						ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1};
			}
		}
		
		public virtual void InitializeFinancialSettingsProofsElement()
		{
			if ((this._fdsFinancialSettingsProofs == null))
			{
				// One wrapper instance serves as help text, title and legend, so all three show
				// the same text.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expression1 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Financial Settings - Proofs");
				// IsVisible needs FinancialSettings, ProofOfDeposit and ProofOfDeposit.Value all
				// to be non-null; && stops at the first null, so no .Value is read on a null
				// wrapper. Model.ContractDetail.Value itself is used without a check.
				this._fdsFinancialSettingsProofs = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsFinancialSettingsProofs") {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "fdsFinancialSettingsProofs",
						IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((this.Model.ContractDetail.Value.FinancialSettings != null) 
									&& (this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit != null))
									&& (this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit.Value != null))),
						ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1,
						HelpText = expression1,
						Title = expression1,
						Legend = expression1,
						SentenceCode = "Community.Tendering.ContractDetailView.fdsFinancialSettingsProofs.ScreenElementHelpText"};
				// The child collection is created only inside the null check, so a second call
				// neither clears it nor adds the table twice.
				this._fdsFinancialSettingsProofs.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The table initializer runs after _fdsFinancialSettingsProofs is assigned,
				// because the table takes that field as its ParentElement.
				this.InitializeFinancialSettingsProofsFinancialSettingsProofsTableElement();
				this._fdsFinancialSettingsProofs.ChildElements.Add(this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable);
			}
		}
		
		public virtual void InitializeFinancialSettingsProofsFinancialSettingsProofsTableElement()
		{
			if ((this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable == null))
			{
				this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "fdsFinancialSettingsProofs_tblFinancialSettingsProofsTable",
						CssClass = ("Form"),
						ParentElement = this._fdsFinancialSettingsProofs};
				this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The deposit contract row is added before the documents row, and that is their
				// order in ChildElements.
				this.InitializeRowProofOfDepositContractElement();
				this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable.ChildElements.Add(this._trRowProofOfDepositContract);
				this.InitializeRowProofOfDepositDocumentsElement();
				this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable.ChildElements.Add(this._trRowProofOfDepositDocuments);
			}
		}
		
		/// <summary>
		/// The row's visibility test is looser than the fieldset's: with ProofOfDeposit set but its
		/// Value null, the row's delegate yields true while the fieldset's yields false, so the row
		/// sits inside a hidden fieldset.
		/// </summary>
		public virtual void InitializeRowProofOfDepositContractElement()
		{
			if ((this._trRowProofOfDepositContract == null))
			{
				this._trRowProofOfDepositContract = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "trRowProofOfDepositContract",
						IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((this.Model.ContractDetail.Value.FinancialSettings != null) 
								&& (this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDeposit != null))),
						ParentElement = this._fdsFinancialSettingsProofsTblFinancialSettingsProofsTable};
				// Cells are added label cell, field cell, then third cell, and that is the order
				// they take in the row's Cells collection.
				this._trRowProofOfDepositContract.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRowProofOfDepositContractCell1Element();
				this._trRowProofOfDepositContract.Cells.Add(this._trRowProofOfDepositContractTdCell1);
				this.InitializeRowProofOfDepositContractCell2Element();
				this._trRowProofOfDepositContract.Cells.Add(this._trRowProofOfDepositContractTdCell2);
				this.InitializeRowProofOfDepositContractProofOfDepositContractCell3Element();
				this._trRowProofOfDepositContract.Cells.Add(this._trRowProofOfDepositContractTdProofOfDepositContractCell3);
			}
		}
		
		public virtual void InitializeRowProofOfDepositContractCell1Element()
		{
			if ((this._trRowProofOfDepositContractTdCell1 == null))
			{
				this._trRowProofOfDepositContractTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "trRowProofOfDepositContract_tdCell1",
						CssClass = ("Label"),
						ParentElement = this._trRowProofOfDepositContract};
				this._trRowProofOfDepositContractTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeProofOfDepositContractLabelElement();
				this._trRowProofOfDepositContractTdCell1.ChildElements.Add(this._lblProofOfDepositContractLabel);
			}
		}
		
		public virtual void InitializeProofOfDepositContractLabelElement()
		{
			if ((this._lblProofOfDepositContractLabel == null))
			{
				// The same wrapper is used for help text, title and label text, so all three show
				// one phrase.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expression1 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Proof of the deposit");
				this._lblProofOfDepositContractLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblProofOfDepositContractLabel") {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "lblProofOfDepositContractLabel",
						ParentElement = this._trRowProofOfDepositContractTdCell1,
						HelpText = expression1,
						Title = expression1,
						Text = expression1};
				// Only a format wrapper has Values to send, so the data-sentencevalues attribute
				// is set only when Text is a StringFormatValueWrapper and is left off otherwise.
				if ((this._lblProofOfDepositContractLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (this._lblProofOfDepositContractLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
					{
						// Each entry gets an empty Name, and a value with no content becomes an
						// empty string, so the list has one entry per format value in wrapper
						// order. For example, two values where the second has none give two
						// entries whose second Value is empty.
						sentenceValues.Add(new { Name=string.Empty, Value=(value.HasValue ? value.Value : string.Empty) });
					}
					// The list is serialized to JSON through the HTML-attribute helper and stored
					// under the data-sentencevalues key of the label's Attributes.
					this._lblProofOfDepositContractLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// The second cell uses the "Field" CSS class, in contrast to the first cell's "Label", and
		/// holds the radio input for the row.
		/// </summary>
		public virtual void InitializeRowProofOfDepositContractCell2Element()
		{
			if ((this._trRowProofOfDepositContractTdCell2 == null))
			{
				this._trRowProofOfDepositContractTdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)),
						Id = "trRowProofOfDepositContract_tdCell2",
						CssClass = ("Field"),
						ParentElement = this._trRowProofOfDepositContract};
				this._trRowProofOfDepositContractTdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The radio initializer runs after this cell's field is assigned, then
				// _rdbgProofOfDepositContractRadio is added as the cell's only child.
				this.InitializeProofOfDepositContractRadioElement();
				this._trRowProofOfDepositContractTdCell2.ChildElements.Add(this._rdbgProofOfDepositContractRadio);
			}
		}
    }
}
