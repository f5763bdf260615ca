/*
 * Lazily builds part of a view-element tree for the auction rows of an amendment settings form:
 * the validation cell of the auction start row, the whole auction end date-time row, and the
 * auction publishing date row. Each Initialize method creates its element only while its backing
 * field is null, sets Controller and ParentElement, builds and attaches its children, and then
 * registers the element by name through AddViewElementInstance. A parent must be initialized
 * before its children. ParentElement reads the parent's field at construction time, and a child
 * that was built first keeps a null parent, because the null check stops it from being rebuilt.
 * Row visibility is a delegate over the model's CurrentAmendment, so it is evaluated when read,
 * not when built.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ChangeRequestSettingsForAmendmentController Base Generated Class
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		/// <summary>
		/// Initialization method for this.AuctionStartDateTimeRow Cell3
		/// </summary>
		public virtual void InitializeAuctionStartDateTimeRowCell3Element() {
			// The null check makes repeated calls do nothing. The element is neither rebuilt nor
			// registered a second time.
			if ((this._trAuctionStartDateTimeRowTdCell3 == null)) {
				// The cell gets no content, only the "Validation" CSS class. Its parent is
				// whatever _trAuctionStartDateTimeRow holds at this moment.
				this._trAuctionStartDateTimeRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
						Controller = this,
						Id = "trAuctionStartDateTimeRow_tdCell3",
						CssClass = "Validation",
						ParentElement = this._trAuctionStartDateTimeRow};
				this.AddViewElementInstance("AuctionStartDateTimeRowCell3", this._trAuctionStartDateTimeRowTdCell3);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionEndDateTimeRow
		/// </summary>
		public virtual void InitializeAuctionEndDateTimeRowElement() {
			if ((this._trAuctionEndDateTimeRow == null)) {
				// The row is visible only when the AuctionEndDateTime node is visible and either
				// AllowAuction or AllowAuctionInfo has a value equal to true. For example, a
				// visible node, AllowAuction without a value and AllowAuctionInfo true gives a
				// visible row. If both flags are empty or false, the row is hidden.
				this._trAuctionEndDateTimeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null))) {
						Controller = this,
						Id = "trAuctionEndDateTimeRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((base.Model.CurrentAmendment.Value.AuctionEndDateTime.IsVisible && ((base.Model.CurrentAmendment.Value.AllowAuction.HasValue && object.Equals(base.Model.CurrentAmendment.Value.AllowAuction.Value.Value, true)) || ((base.Model.CurrentAmendment.Value.AllowAuctionInfo.HasValue && object.Equals(base.Model.CurrentAmendment.Value.AllowAuctionInfo.Value.Value, true))))) ? true : false))),
						ParentElement = this._tblTableNegotiationAndAuctions};
				// The collection must exist before cells are added. The order of the Add calls
				// gives the column order: label, field, validation.
				this._trAuctionEndDateTimeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so that the field is set. If the cell
				// already existed, that same instance is added to the row.
				this.InitializeAuctionEndDateTimeRowCell1Element();
				this._trAuctionEndDateTimeRow.Cells.Add(this._trAuctionEndDateTimeRowTdCell1);
				this.InitializeAuctionEndDateTimeRowCell2Element();
				this._trAuctionEndDateTimeRow.Cells.Add(this._trAuctionEndDateTimeRowTdCell2);
				this.InitializeAuctionEndDateTimeRowCell3Element();
				this._trAuctionEndDateTimeRow.Cells.Add(this._trAuctionEndDateTimeRowTdCell3);
				this.AddViewElementInstance("AuctionEndDateTimeRow", this._trAuctionEndDateTimeRow);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionEndDateTimeRow Cell1
		/// </summary>
		public virtual void InitializeAuctionEndDateTimeRowCell1Element() {
			if ((this._trAuctionEndDateTimeRowTdCell1 == null)) {
				this._trAuctionEndDateTimeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
						Controller = this,
						Id = "trAuctionEndDateTimeRow_tdCell1",
						CssClass = "Label",
						ParentElement = this._trAuctionEndDateTimeRow};
				// The label is created after the cell is assigned, so the label's ParentElement
				// refers to this cell.
				this._trAuctionEndDateTimeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeExpectedAuctionEndDateGenElement();
				this._trAuctionEndDateTimeRowTdCell1.ChildElements.Add(this._lblExpectedAuctionEndDateGen);
				this.AddViewElementInstance("AuctionEndDateTimeRowCell1", this._trAuctionEndDateTimeRowTdCell1);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionEndDateTimeRow Cell1 Control ExpectedAuctionEndDateGen
		/// </summary>
		public virtual void InitializeExpectedAuctionEndDateGenElement() {
			if ((this._lblExpectedAuctionEndDateGen == null)) {
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected auction end date");
				this._lblExpectedAuctionEndDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblExpectedAuctionEndDateGen") {
						Controller = this,
						Id = "lblExpectedAuctionEndDateGen",
						ParentElement = this._trAuctionEndDateTimeRowTdCell1,
						HelpText = helpText,
						Title = helpText,
						Text = helpText};
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty SpecialId and its value, or an empty string when
				// it has none. For example, the values "A" and an empty wrapper yield one entry
				// with Value "A" and one with Value "".
				if ((this._lblExpectedAuctionEndDateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
						Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper texttValue = (this._lblExpectedAuctionEndDateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueV in texttValue.Values) {
						sentenceValues.Add(new {
								SpecialId = string.Empty,
								Value = (valueV.HasValue ? valueV.Value : string.Empty)});
						}
					// The entries are serialized for use inside an HTML attribute, so the client
					// side can read the sentence values from data-sentencevalues.
					this._lblExpectedAuctionEndDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.AddViewElementInstance("ExpectedAuctionEndDateGen", this._lblExpectedAuctionEndDateGen);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionEndDateTimeRow Cell2
		/// </summary>
		public virtual void InitializeAuctionEndDateTimeRowCell2Element() {
			if ((this._trAuctionEndDateTimeRowTdCell2 == null)) {
				this._trAuctionEndDateTimeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
						Controller = this,
						Id = "trAuctionEndDateTimeRow_tdCell2",
						CssClass = "Field",
						ParentElement = this._trAuctionEndDateTimeRow};
				this._trAuctionEndDateTimeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAuctionEndDateTimeGenElement();
				this._trAuctionEndDateTimeRowTdCell2.ChildElements.Add(this._dtmbAuctionEndDateTimeGen);
				this.AddViewElementInstance("AuctionEndDateTimeRowCell2", this._trAuctionEndDateTimeRowTdCell2);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionEndDateTimeRow Cell2 Control AuctionEndDateTimeGen
		/// </summary>
		public virtual void InitializeAuctionEndDateTimeGenElement() {
			if ((this._dtmbAuctionEndDateTimeGen == null)) {
				// The empty help text is shared as both help text and title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ValueNode is a delegate that resolves the model node each time it is called.
				// Value and TimeZoneCode, by contrast, are read once, here.
				this._dtmbAuctionEndDateTimeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbAuctionEndDateTimeGen") {
						Controller = this,
						Id = "dtmbAuctionEndDateTimeGen",
						Name = "dtmbAuctionEndDateTimeGen",
						ValueNode = () => base.Model.CurrentAmendment.Value.AuctionEndDateTime,
						ParentElement = this._trAuctionEndDateTimeRowTdCell2,
						HelpText = helpText,
						Title = helpText,
						Value = base.Model.CurrentAmendment.Value.AuctionEndDateTime,
						TimeZoneCode = base.Model.CurrentAmendment.Value.TimeZoneCode};
				// The working-hours flag is computed once at initialization from this box and the
				// model path key. It is then stored as a fixed boolean rather than a delegate.
				this._dtmbAuctionEndDateTimeGen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbAuctionEndDateTimeGen, "Model_CurrentAmendment_AuctionEndDateTime"));
				// The node identifier is attached only when an amendment is present, its
				// AuctionEndDateTime node exists, and IsEnabled equals true. A disabled node keeps
				// its existing NodeId.
				if ((base.Model.CurrentAmendment.HasValue && (base.Model.CurrentAmendment.Value.AuctionEndDateTime != null))) {
					if ((base.Model.CurrentAmendment.Value.AuctionEndDateTime.IsEnabled == true)) {
						// The identifier wraps the model node and is named after the box's "_txt"
						// part, which links this model value to that name.
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentAmendment.Value.AuctionEndDateTime);
						txtNodeId.Name = "dtmbAuctionEndDateTimeGen_txt";
						base.Model.CurrentAmendment.Value.AuctionEndDateTime.NodeId = txtNodeId;
					}
				}
				this.AddViewElementInstance("AuctionEndDateTimeGen", this._dtmbAuctionEndDateTimeGen);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionEndDateTimeRow Cell3
		/// </summary>
		public virtual void InitializeAuctionEndDateTimeRowCell3Element() {
			// This is the same empty validation cell as in the other rows. Its parent is
			// _trAuctionEndDateTimeRow as it stands when this runs.
			if ((this._trAuctionEndDateTimeRowTdCell3 == null)) {
				this._trAuctionEndDateTimeRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
						Controller = this,
						Id = "trAuctionEndDateTimeRow_tdCell3",
						CssClass = "Validation",
						ParentElement = this._trAuctionEndDateTimeRow};
				// The cell is registered under its own name as well as being held in the row's
				// Cells collection.
				this.AddViewElementInstance("AuctionEndDateTimeRowCell3", this._trAuctionEndDateTimeRowTdCell3);
			}
		}

		/// <summary>
		/// Initialization method for this.AuctionPublishingDateRow
		/// </summary>
		public virtual void InitializeAuctionPublishingDateRowElement() {
			if ((this._trAuctionPublishingDateRow == null)) {
				// The visibility rule is the same as for the end date-time row, but it checks the
				// AuctionPublishingDate node's IsVisible. The delegate reads
				// CurrentAmendment.Value without a HasValue check.
				this._trAuctionPublishingDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null))) {
						Controller = this,
						Id = "trAuctionPublishingDateRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((base.Model.CurrentAmendment.Value.AuctionPublishingDate.IsVisible && ((base.Model.CurrentAmendment.Value.AllowAuction.HasValue && object.Equals(base.Model.CurrentAmendment.Value.AllowAuction.Value.Value, true)) || ((base.Model.CurrentAmendment.Value.AllowAuctionInfo.HasValue && object.Equals(base.Model.CurrentAmendment.Value.AllowAuctionInfo.Value.Value, true))))) ? true : false))),
						ParentElement = this._tblTableNegotiationAndAuctions};
				// The publishing row follows the same pattern: cells in label, field, validation
				// order, each initialized before it is added.
				this._trAuctionPublishingDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAuctionPublishingDateRowCell1Element();
				this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell1);
				this.InitializeAuctionPublishingDateRowCell2Element();
				this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell2);
				this.InitializeAuctionPublishingDateRowCell3Element();
				this._trAuctionPublishingDateRow.Cells.Add(this._trAuctionPublishingDateRowTdCell3);
				// The row is registered only after all three cells are attached, so anything
				// looking it up by name sees the complete row.
				this.AddViewElementInstance("AuctionPublishingDateRow", this._trAuctionPublishingDateRow);
			}
		}
	}
}

#pragma warning restore 1591
