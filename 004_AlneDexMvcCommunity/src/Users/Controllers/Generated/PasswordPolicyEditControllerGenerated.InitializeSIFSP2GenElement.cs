/*
 * Builds the "Policy Rules" fieldset of the password policy edit page as a tree of view elements.
 * The tree runs from the fieldset to one table, then rows, then label, field and validation cells,
 * with the password length numeric box bound to the model's current password policy. Each
 * Initialize method creates its element only while its backing field is null. It sets
 * ParentElement from a field that should already be assigned, then calls the next level's
 * initializers and adds their fields to its own collection. So the tree is built once, top-down,
 * and later calls reuse it. State is shared through the controller's element fields and Model.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.Common.Logging;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Data.Admin;

using Fenlalio.CommonLibrary.MvcBase.Models.Entities;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.Translator.Mvc;

using AlneDex.Mvc.Community.Users.Models;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	/// <summary>
	/// Controller that implements all logic for executing the PasswordPolicy page's controller logic.
	/// </summary>
	public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel> {
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen fieldset, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializeSIFSP2GenElement() {
			// The null guard makes repeated calls harmless: once the fieldset exists, this method
			// neither rebuilds it nor adds its table again.
			if ((this._fdsSIFSP2Gen == null)) {
				// One wrapper instance serves as help text, title and legend, so all three show
				// the same "Policy Rules" text.
				StringValueWrapper fdsSIFSP2GenText = new StringValueWrapper("Policy Rules");
				// ParentElement reads the content cell field at this moment; if that cell has not
				// been created yet, the fieldset keeps whatever the field held, usually null.
				this._fdsSIFSP2Gen = new MVCViewFieldSet("Community.Users.PasswordPolicyEdit.fdsSIFSP2Gen") {
						Controller = this,
						Id = "fdsSIFSP2Gen",
						ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
						HelpText = fdsSIFSP2GenText,
						Title = fdsSIFSP2GenText,
						Legend = fdsSIFSP2GenText,
						SentenceCode = "Community.Users.PasswordPolicyEdit.fdsSIFSP2Gen.ScreenElementHelpText"};
				// The collection is assigned before the child initializer runs so the Add below
				// has somewhere to go.
				this._fdsSIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This runs after _fdsSIFSP2Gen is assigned because the table takes that field as
				// its parent. If the table were initialized first, it would keep a null parent,
				// and its own null guard would stop it from being rebuilt.
				this.InitializeSIFSP2GenSITElement();
				this._fdsSIFSP2Gen.ChildElements.Add(this._fdsSIFSP2GenTblSIT);
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT table, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITElement() {
			// Guarded like every initializer here, so the table and its rows are created only on
			// the first call.
			if ((this._fdsSIFSP2GenTblSIT == null)) {
				this._fdsSIFSP2GenTblSIT = new MVCViewTable() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT",
						CssClass = "Form",
						ParentElement = this._fdsSIFSP2Gen};
				this._fdsSIFSP2GenTblSIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Call order fixes row order on the page: SIR1, then SIR2, SIR2A, SIR2A1 and SIR3.
				// Each call fills a field that the following Add reads.
				this.InitializeSIFSP2GenSITSIR1Element();
				this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR1);
				this.InitializeSIFSP2GenSITSIR2Element();
				this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2);
				this.InitializeSIFSP2GenSITSIR2AElement();
				this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2A);
				this.InitializeSIFSP2GenSITSIR2A1Element();
				this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR2A1);
				this.InitializeSIFSP2GenSITSIR3Element();
				this._fdsSIFSP2GenTblSIT.ChildElements.Add(this._fdsSIFSP2GenTblSITTrSIR3);
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT_trSIR1 row, and adds it inside the ChildElements of fdsSIFSP2Gen_tblSIT.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR1Element() {
			// The row is created before its cells so each cell can take this row as its
			// ParentElement.
			if ((this._fdsSIFSP2GenTblSITTrSIR1 == null)) {
				this._fdsSIFSP2GenTblSITTrSIR1 = new MVCViewTableRow() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR1",
						ParentElement = this._fdsSIFSP2GenTblSIT};
				// Rows hold their cells in a Cells collection rather than ChildElements.
				this._fdsSIFSP2GenTblSITTrSIR1.Cells = new MVCViewTableCellCollection();
				// The three cells follow the Label, Field and Validation layout. The label cell
				// comes first so the label exists before the numeric box links to it.
				this.InitializeSIFSP2GenSITSIR1SIC1Element();
				this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC1);
				this.InitializeSIFSP2GenSITSIR1SIC2Element();
				this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC2);
				this.InitializeSIFSP2GenSITSIR1SIC3Element();
				this._fdsSIFSP2GenTblSITTrSIR1.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR1TdSIC3);
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1 table cell, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR1SIC1Element() {
			if ((this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 == null)) {
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC1 = new MVCViewTableCell() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC1",
						CssClass = "Label",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR1};
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created inside the cell just assigned above, which becomes its
				// ParentElement.
				this.InitializePasswordLengthinDigitsGenElement();
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC1.ChildElements.Add(this._lblPasswordLengthinDigitsGen);
			}
		}
		
		/// <summary>
		/// Creates the lblPasswordLengthinDigitsGen mvc span, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializePasswordLengthinDigitsGenElement() {
			if ((this._lblPasswordLengthinDigitsGen == null)) {
				StringValueWrapper lblPasswordLengthinDigitsGenText = new StringValueWrapper("Password Length (in digits):");
				// AssociatedElementId is the Id given to the numeric box, "nbxPasswordLength",
				// which ties the label to that box.
				this._lblPasswordLengthinDigitsGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblPasswordLengthinDigitsGen") {
						Controller = this,
						Id = "lblPasswordLengthinDigitsGen",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC1,
						HelpText = lblPasswordLengthinDigitsGenText,
						Title = lblPasswordLengthinDigitsGenText,
						Text = lblPasswordLengthinDigitsGenText,
						AssociatedElementId = "nbxPasswordLength"};
				// Only a StringFormatValueWrapper carries Values to expose. For the plain
				// StringValueWrapper assigned above, no data-sentencevalues attribute is written.
				if ((this._lblPasswordLengthinDigitsGen.Text is StringFormatValueWrapper)) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = (this._lblPasswordLengthinDigitsGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in formatWrapper.Values) {
						// Each format value becomes an entry with an empty Key, and a Value of ""
						// when the wrapper has no value. For example, values "8" and unset give
						// [{Key:"",Value:"8"},{Key:"",Value:""}].
						sentenceValues.Add(new {
									Key = string.Empty,
									Value = (item.HasValue ? item.Value : string.Empty)});
					}
					// The entries keep the order of formatWrapper.Values and are stored as a
					// serialized attribute on the label element.
					this._lblPasswordLengthinDigitsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2 table cell, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR1SIC2Element() {
			if ((this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 == null)) {
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC2 = new MVCViewTableCell() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC2",
						CssClass = "Field",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR1};
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The numeric box is created after its cell so that the cell is its ParentElement.
				this.InitializePasswordLengthElement();
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC2.ChildElements.Add(this._nbxPasswordLength);
			}
		}
		
		/// <summary>
		/// Creates the PasswordLength numeric box, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializePasswordLengthElement() {
			if ((this._nbxPasswordLength == null)) {
				// An empty wrapper is shared by HelpText and Title, so the box shows no help or
				// title text of its own.
				StringValueWrapper nbxPasswordLengthHelpText = new StringValueWrapper("");
				this._nbxPasswordLength = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Users.PasswordPolicyEdit.nbxPasswordLength") {
						Controller = this,
						Id = "nbxPasswordLength",
						Name = "PasswordLength",
						ValueNode = () => {
							// ValueNode returns the model's PasswordLength each time it is
							// invoked, whereas Value below is assigned once when the box is built.
							return this.Model.CurrentPasswordPolicy.Value.PasswordLength;
						},
						Width = new System.Web.UI.WebControls.Unit("250px"),
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR1TdSIC2,
						HelpText = nbxPasswordLengthHelpText,
						Title = nbxPasswordLengthHelpText};
				// This links to the label field as it is now. Through the row, the label cell is
				// built first so the link is set; calling this method on its own first would leave
				// AssociatedLabel null.
				this._nbxPasswordLength.AssociatedLabel = this._lblPasswordLengthinDigitsGen;
				// NumberOnly mask restricts the box to numeric entry.
				this._nbxPasswordLength.MaskType = NumberDataMask.NumberOnly;
				// A one-time copy of the model node; later changes to CurrentPasswordPolicy are
				// reached only through ValueNode.
				this._nbxPasswordLength.Value = this.Model.CurrentPasswordPolicy.Value.PasswordLength;
				// MinValue is copied only when PasswordLength and its MinValue are both non-null
				// and MinValue holds a value. A MinValue wrapper with no value leaves the box's
				// own MinValue untouched.
				if (((this.Model.CurrentPasswordPolicy.Value.PasswordLength != null) 
							&& ((this.Model.CurrentPasswordPolicy.Value.PasswordLength.MinValue != null) 
							&& (this.Model.CurrentPasswordPolicy.Value.PasswordLength.MinValue.HasValue != false)))) {
					this._nbxPasswordLength.MinValue = this.Model.CurrentPasswordPolicy.Value.PasswordLength.MinValue;
				}
				// Same rule as for MinValue: the box's MaxValue is set only from a MaxValue that
				// is present and has a value.
				if (((this.Model.CurrentPasswordPolicy.Value.PasswordLength != null) 
							&& ((this.Model.CurrentPasswordPolicy.Value.PasswordLength.MaxValue != null) 
							&& (this.Model.CurrentPasswordPolicy.Value.PasswordLength.MaxValue.HasValue != false)))) {
					this._nbxPasswordLength.MaxValue = this.Model.CurrentPasswordPolicy.Value.PasswordLength.MaxValue;
				}
				// A node identifier is attached only when the policy has a value, PasswordLength
				// is non-null and that field is enabled. A disabled or missing field gets no
				// NodeId here.
				if (((this.Model.CurrentPasswordPolicy.HasValue 
							&& (this.Model.CurrentPasswordPolicy.Value.PasswordLength != null) 
							&& this.Model.CurrentPasswordPolicy.Value.PasswordLength.IsEnabled))) {
					// The identifier is built around the model node and given the box's name plus
					// the label's text and sentence code. The node can then be described with the
					// same wording as the label on screen.
					MVCViewElementNodeIdentifier nbxPasswordLengthNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPasswordPolicy.Value.PasswordLength);
					nbxPasswordLengthNodeId.Name = "nbxPasswordLength";
					nbxPasswordLengthNodeId.Label = new StringValueWrapper("Password Length (in digits):");
					nbxPasswordLengthNodeId.SentenceCode = new StringValueWrapper("Community.Users.PasswordPolicyEdit.lblPasswordLengthinDigitsGen");
					// This assigns to the model itself, so the NodeId stays on
					// CurrentPasswordPolicy after this method returns.
					this.Model.CurrentPasswordPolicy.Value.PasswordLength.NodeId = nbxPasswordLengthNodeId;
				}
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3 table cell, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR1SIC3Element() {
			// The validation cell gets no ChildElements collection or children here, unlike the
			// label and field cells of the same row.
			if ((this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 == null)) {
				this._fdsSIFSP2GenTblSITTrSIR1TdSIC3 = new MVCViewTableCell() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR1_tdSIC3",
						CssClass = "Validation",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR1};
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT_trSIR2 row, and adds it inside the ChildElements of fdsSIFSP2Gen_tblSIT.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2Element() {
			// The second row repeats the first row's layout: label cell SIC4, field cell SIC5 and
			// validation cell SIC6, added in that order.
			if ((this._fdsSIFSP2GenTblSITTrSIR2 == null)) {
				this._fdsSIFSP2GenTblSITTrSIR2 = new MVCViewTableRow() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR2",
						ParentElement = this._fdsSIFSP2GenTblSIT};
				this._fdsSIFSP2GenTblSITTrSIR2.Cells = new MVCViewTableCellCollection();
				this.InitializeSIFSP2GenSITSIR2SIC4Element();
				this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC4);
				this.InitializeSIFSP2GenSITSIR2SIC5Element();
				this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC5);
				this.InitializeSIFSP2GenSITSIR2SIC6Element();
				this._fdsSIFSP2GenTblSITTrSIR2.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR2TdSIC6);
			}
		}
		
		/// <summary>
		/// Creates the fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4 table cell, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializeSIFSP2GenSITSIR2SIC4Element() {
			// The label cell is created first so it can be the label's ParentElement.
			if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 == null)) {
				this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 = new MVCViewTableCell() {
						Controller = this,
						Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4",
						CssClass = "Label",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR2};
				this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built inside the cell and then added to its ChildElements.
				this.InitializePasswordValidationPeriodGenElement();
				this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements.Add(this._lblPasswordValidationPeriodGen);
			}
		}
		
		/// <summary>
		/// Creates the lblPasswordValidationPeriodGen mvc span, and adds it inside the ChildElements.
		/// </summary>
		public virtual void InitializePasswordValidationPeriodGenElement() {
			if ((this._lblPasswordValidationPeriodGen == null)) {
				StringValueWrapper lblPasswordValidationPeriodGenText = new StringValueWrapper("Password Validation Period:");
				// AssociatedElementId points the label at the element Id
				// "nbxPasswordValidationPeriod".
				this._lblPasswordValidationPeriodGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblPasswordValidationPeriodGen") {
						Controller = this,
						Id = "lblPasswordValidationPeriodGen",
						ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC4,
						HelpText = lblPasswordValidationPeriodGenText,
						Title = lblPasswordValidationPeriodGenText,
						Text = lblPasswordValidationPeriodGenText,
						AssociatedElementId = "nbxPasswordValidationPeriod"};
				// Same handling as the password length label: a data-sentencevalues attribute is
				// written only when Text is a format wrapper, with unset values serialized as
				// empty strings.
				if ((this._lblPasswordValidationPeriodGen.Text is StringFormatValueWrapper)) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = (this._lblPasswordValidationPeriodGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in formatWrapper.Values) {
						sentenceValues.Add(new {
									Key = string.Empty,
									Value = (item.HasValue ? item.Value : string.Empty)});
					}
					this._lblPasswordValidationPeriodGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
	}
}
