/*
 * Lazily builds part of a contract notice view's element tree: a read-only date-time box for the
 * auction publishing date, an empty validation cell, and an auction settings row made of a label
 * cell, a radio-button cell for the extension method and a validation cell. Each Initialize method
 * creates its element only while its backing field is null, so repeated calls reuse one instance.
 * The row initializer calls the three cell initializers in order and adds each cell. Each cell
 * initializer in turn creates its child and adds it. ParentElement copies the parent field's
 * current reference, so a parent must be created before its children or the link stays null.
 */
using AlneDex.Mvc.Marketplace.Eauctions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Entities;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        public virtual void InitializeAuctionPublishingDateValueElement() 
        {
			// The null guard makes the method idempotent; a second call leaves the existing box
			// and node identifier untouched.
			if (this._dtmbAuctionPublishingDateValue == null)
			{
				var textHelpTextValue = new StringValueWrapper("");
var textTitleValue = new StringValueWrapper("");
// ValueNode is a lambda that re-reads the model node on each use, while Value and TimeZoneCode are
// copied once here at creation.
this._dtmbAuctionPublishingDateValue = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbAuctionPublishingDateValue"){Controller = this,
Id ="dtmbAuctionPublishingDateValue",
Name = "dtmbAuctionPublishingDateValue",
ValueNode = () => this.Model.CurrentNotice.Value.AuctionPublishingDate,
IsEnabled = false,
ParentElement = this._trAuctionPublishingDateRowTdCell2,
HelpText = textHelpTextValue,
Title = textTitleValue,
Value = this.Model.CurrentNotice.Value.AuctionPublishingDate,
TimeZoneCode = this.Model.TimeZone,
};
// The working-hours check runs once at creation, and its result is frozen into a constant wrapper
// rather than re-evaluated later.
this._dtmbAuctionPublishingDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbAuctionPublishingDateValue, "Model_CurrentNotice_AuctionPublishingDate"));
				// The identifier is attached only when the notice exists, its date node is
				// non-null and that node is enabled; otherwise the node's NodeId is left as it
				// was.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.AuctionPublishingDate != null && this.Model.CurrentNotice.Value.AuctionPublishingDate.IsEnabled)
				{
					var DtmbAuctionPublishingDateValueIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.AuctionPublishingDate);
                    // The identifier name carries a "_txt" suffix, so it differs from the
                    // element's Name "dtmbAuctionPublishingDateValue".
                    DtmbAuctionPublishingDateValueIdentifier.Name = "dtmbAuctionPublishingDateValue_txt";
                    this.Model.CurrentNotice.Value.AuctionPublishingDate.NodeId = DtmbAuctionPublishingDateValueIdentifier;
				}
			}
        }
        public virtual void InitializeAuctionPublishingDateRowCell3Element() 
        {
			if (this._trAuctionPublishingDateRowTdCell3 == null)
			{
// This validation cell gets no child elements here.
this._trAuctionPublishingDateRowTdCell3 = new MVCViewTableCell(){Controller = this,
Id ="trAuctionPublishingDateRow_tdCell3",
CssClass = "Validation",
ParentElement = this._trAuctionPublishingDateRow,
};
			}
        }
        protected MVCViewTableRow _trAuctionSettingsRow;
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodLabelCell;
        protected MVCViewLabel _lblExtensionMethodLabel;
        public virtual void InitializeAuctionSettingsRowElement() 
        {
			if (this._trAuctionSettingsRow == null)
			{
// IsVisible wraps a delegate, so visibility is recomputed whenever it is read. For example,
// ProcessWillAllowAuction null or false hides the row through short-circuiting, and true with zero
// rounds also hides it.
this._trAuctionSettingsRow = new MVCViewTableRow(){Controller = this,
Id ="trAuctionSettingsRow",
IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ProcessWillAllowAuction.Value.HasValue && this.Model.ProcessWillAllowAuction.Value.Value && this.Model.Auction.Value.NumberOfRounds.Value > 0),
ParentElement = this._tblAuctionSettingsTable,
};
// Cells are added as label, field, validation. The label must come first because the field
// initializer copies _lblExtensionMethodLabel into AssociatedLabel.
this._trAuctionSettingsRow.Cells = new MVCViewTableCellCollection();
this.InitializeAuctionSettingsRowExtensionMethodLabelCellElement();
			this._trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodLabelCell);
            this.InitializeAuctionSettingsRowExtensionMethodFieldCellElement();
			this._trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodFieldCell);
            this.InitializeAuctionSettingsRowExtensionMethodValidationCellElement();
			this._trAuctionSettingsRow.Cells.Add(this._trAuctionSettingsRowTdExtensionMethodValidationCell);
			}
        
        }
        public virtual void InitializeAuctionSettingsRowExtensionMethodLabelCellElement() 
        {
			if (this._trAuctionSettingsRowTdExtensionMethodLabelCell == null)
			{
this._trAuctionSettingsRowTdExtensionMethodLabelCell = new MVCViewTableCell(){Controller = this,
Id ="trAuctionSettingsRow_tdExtensionMethodLabelCell",
CssClass = "Label",
ParentElement = this._trAuctionSettingsRow,
};
// The child collection is created before the label initializer runs, and the label's ParentElement
// reads this cell, which is already assigned by then.
this._trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
this.InitializeExtensionMethodLabelElement();
			this._trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements.Add(this._lblExtensionMethodLabel);}
        
        }
        public virtual void InitializeExtensionMethodLabelElement() 
        {
			if (this._lblExtensionMethodLabel == null)
			{
				// Help text, title and display text all use the same literal caption.
				var textHelpTextValue = new StringValueWrapper("Extension method:");
var textTitleValue = new StringValueWrapper("Extension method:");
var textValue = new StringValueWrapper("Extension method:");
this._lblExtensionMethodLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblExtensionMethodLabel"){Controller = this,
Id ="lblExtensionMethodLabel",
ParentElement = this._trAuctionSettingsRowTdExtensionMethodLabelCell,
HelpText = textHelpTextValue,
Title = textTitleValue,
Text = textValue,
AssociatedElementId = "rdbgExtensionMethodField",
};
// This block runs only when Text holds a StringFormatValueWrapper. Each format value becomes an
// object with an empty code and the value, or an empty string when it has none. For example,
// values "5" and none give [{code:"",value:"5"},{code:"",value:""}] in data-sentencevalues.
if (this._lblExtensionMethodLabel.Text is StringFormatValueWrapper)
			{
				var serializerObjectOfSentenceValues = new List<object>();
var formatValuesOfSentenceValues = this._lblExtensionMethodLabel.Text as StringFormatValueWrapper;
var localizableValuesOfSentenceValues = formatValuesOfSentenceValues.Values;
foreach(var valueOfSentenceValues in localizableValuesOfSentenceValues)
{serializerObjectOfSentenceValues.Add(new
{
code = "",
value = valueOfSentenceValues.HasValue ? valueOfSentenceValues.Value : ""
});}
this._lblExtensionMethodLabel.Attributes["data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializerObjectOfSentenceValues); 
			}
			}
        
        }
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodFieldCell;
        public virtual void InitializeAuctionSettingsRowExtensionMethodFieldCellElement() 
        {
			if (this._trAuctionSettingsRowTdExtensionMethodFieldCell == null)
			{
this._trAuctionSettingsRowTdExtensionMethodFieldCell = new MVCViewTableCell(){Controller = this,
Id ="trAuctionSettingsRow_tdExtensionMethodFieldCell",
CssClass = "Field",
ParentElement = this._trAuctionSettingsRow,
};
this._trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
this.InitializeExtensionMethodFieldElement();
			this._trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements.Add(this._rdbgExtensionMethodField);}
        
        }
        protected MVCViewRadioButtonGroup _rdbgExtensionMethodField;
        public virtual void InitializeExtensionMethodFieldElement() 
        {
			if (this._rdbgExtensionMethodField == null)
			{
// The group is disabled, so it shows the auction's extension method without accepting edits here.
this._rdbgExtensionMethodField = new MVCViewRadioButtonGroup(){Controller = this,
Id ="rdbgExtensionMethodField",
Name = "rdbgExtensionMethodField",
ValueNode = () => this.Model.Auction.Value.ExtensionMethod,
IsEnabled = false,
ParentElement = this._trAuctionSettingsRowTdExtensionMethodFieldCell,
};
// If this method is called before the label initializer, AssociatedLabel is set to null and is not
// set again, because the null guard skips later calls.
this._rdbgExtensionMethodField.AssociatedLabel = this._lblExtensionMethodLabel;
// One radio button is created for each entry in Model.AuctionExtensionMethod. Its screen code and
// Text use the enum member's name, and its Value is the member's integer. For example, a member
// named X with value 2 gets code suffix ".X" and value "2". It is Checked only when the auction's
// extension method has a value equal to that member.
this._rdbgExtensionMethodField.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract>>(this.Model.AuctionExtensionMethod, (itemExtensionMethodField) => new MVCViewRadioButton("Marketplace.Eauctions.ExtensionMethodEnum."+itemExtensionMethodField.Value.ToString()){Text = new StringValueWrapper(itemExtensionMethodField.Value.ToString()),
Value = new StringValueWrapper(((int)(itemExtensionMethodField.Value)).ToString()),
Checked = this.Model.Auction.Value.ExtensionMethod.HasValue && this.Model.Auction.Value.ExtensionMethod.Value.Equals(itemExtensionMethodField.Value)
});
// AddIfNew registers the screen-code prefix used by the buttons without adding a duplicate if it
// is already listed.
this.IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.ExtensionMethodEnum");
               
// As with the date box, the identifier is attached only when the auction exists and its extension
// method node is present and enabled. It also carries the label text and the label's sentence
// code.
if (this.Model.Auction.HasValue && this.Model.Auction.Value.ExtensionMethod != null && this.Model.Auction.Value.ExtensionMethod.IsEnabled)
				{
					var RdbgExtensionMethodFieldIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.ExtensionMethod);
                    RdbgExtensionMethodFieldIdentifier.Name = "rdbgExtensionMethodField";
                    RdbgExtensionMethodFieldIdentifier.Label = new StringValueWrapper("Extension method:");
                    RdbgExtensionMethodFieldIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblExtensionMethodLabel");
                    this.Model.Auction.Value.ExtensionMethod.NodeId = RdbgExtensionMethodFieldIdentifier;
				}
			}
        }
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodValidationCell;
        public virtual void InitializeAuctionSettingsRowExtensionMethodValidationCellElement() 
        {
			if (this._trAuctionSettingsRowTdExtensionMethodValidationCell == null)
			{
// Like the publishing-date validation cell, this cell is created empty with the "Validation" CSS
// class.
this._trAuctionSettingsRowTdExtensionMethodValidationCell = new MVCViewTableCell(){Controller = this,
Id ="trAuctionSettingsRow_tdExtensionMethodValidationCell",
CssClass = "Validation",
ParentElement = this._trAuctionSettingsRow,
};
			}
        }

}
}
