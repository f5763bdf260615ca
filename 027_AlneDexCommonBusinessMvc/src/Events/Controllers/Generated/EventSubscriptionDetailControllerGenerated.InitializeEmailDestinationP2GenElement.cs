/*
 * Lazily builds part of the view element tree for the event subscription detail screen: the email
 * priority select, the empty validation cells of the email template table, its sixth row (a
 * "Content" label beside a read-only content text box), and the start of the SMS template block
 * inside a div. Each initializer creates its element only while the backing field is null, so
 * repeated calls keep the first instance. Parents are created and stored before their child
 * initializers run, because each child reads the parent field at construction to fill
 * ParentElement. The SMS block then nests as div, field set, table and first row.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {

	/// <summary>
	/// Controller class used for presenting and treating the transactional operations for entity EventSubscription according to the current MVC context.
	///
	/// Generated - Protected
	/// </summary>
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionDetailModel> {

		public virtual void InitializeEmailDestinationP2GenElement()
		{
			// The null guard makes this initializer idempotent; a later call leaves the existing
			// select, its options and the node identifier untouched.
			if ((_selEmailDestinationP2Gen == null)) {
				// One empty wrapper instance is shared by HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The select stays disabled and reads the priority through a lambda, so the value
				// is taken from the model when the delegate is invoked, not now. Its parent field
				// must already be set, or ParentElement is stored as null. Each item of
				// Model.EmailPriorities becomes an option whose Text is the enum member's name and
				// whose Value is its underlying integer, so a member backed by 2 gives Value "2".
				// An item with no value would make the cast to int throw. An option is Selected
				// only when the current priority has a value equal to the item's value.
				_selEmailDestinationP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("CommonBusiness.Events.EventSubscriptionDetail.selEmailDestinationP2Gen"){Controller = this, Id = "selEmailDestinationP2Gen", Name = "selEmailDestinationP2Gen", ValueNode = () => Model.CurrentEventSub.Value.MailPriority, IsEnabled = false, ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2, HelpText = tmp, Title = tmp, LoadMSDropdownScript = false, DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.LeftRight, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Communications.Models.MailPriorityValueNode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract>>(Model.EmailPriorities, itemEmailDestination => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("CommonLibrary.Communications.MailPriority." + itemEmailDestination.Value.ToString()){Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemEmailDestination.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(( (int)itemEmailDestination.Value.Value ).ToString()), Selected = ( Model.CurrentEventSub.Value.MailPriority.HasValue && Model.CurrentEventSub.Value.MailPriority.Value.Equals(itemEmailDestination.Value) )})};
				// Registers the prefix shared by every option's screen code, which is that prefix
				// plus the enum member name; AddIfNew keeps it from being listed twice on repeated
				// builds.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Communications.MailPriority");
				
				// The node identifier is attached only when a current subscription exists, its
				// priority node is not null and that node is enabled; otherwise the model node
				// keeps whatever NodeId it had.
				if (( Model.CurrentEventSub.HasValue && !(Model.CurrentEventSub.Value.MailPriority == null) ) && Model.CurrentEventSub.Value.MailPriority.IsEnabled) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.MailPriority);
					// The identifier name equals the select's Id and Name, tying the model node to
					// this element.
					tmpIdentifier.Name = "selEmailDestinationP2Gen";
					Model.CurrentEventSub.Value.MailPriority.NodeId = tmpIdentifier;
				}
			}
		}
		public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Cell3Element()
		{
			if ((_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3 == null)) {
				// This validation cell gets no ChildElements collection here, so it renders as an
				// empty "Validation" column.
				_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1};
				
			}
		}
		public virtual void InitializeMessageEmailP2GenSendMessageTableRow6Element()
		{
			if ((_fdsMessageEmailP2GenTblSendMessageTableTrRow6 == null)) {
				// The row is stored in its field before the cell initializers run, because each
				// cell takes this field as its ParentElement.
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow6", ParentElement = _fdsMessageEmailP2GenTblSendMessageTable};
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// Cells are added in call order, giving columns Label, Field and Validation from
				// left to right.
				InitializeMessageEmailP2GenSendMessageTableRow6Cell1Element();
				
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1);
				
				InitializeMessageEmailP2GenSendMessageTableRow6Cell2Element();
				
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2);
				
				InitializeMessageEmailP2GenSendMessageTableRow6Cell3Element();
				
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell3);
				
			}
		}
		public virtual void InitializeMessageEmailP2GenSendMessageTableRow6Cell1Element()
		{
			if ((_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1 == null)) {
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow6_tdCell1", CssClass = "Label", ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow6};
				// The collection must exist before the label is added below.
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeContentLabelElement();
				
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1.ChildElements.Add(_lblContentLabel);
				
			}
		}
		public virtual void InitializeContentLabelElement()
		{
			if ((_lblContentLabel == null)) {
				// The same "Content" wrapper serves as help text, title and visible text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Content");
				_lblContentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblContentLabel"){Controller = this, Id = "lblContentLabel", ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1, HelpText = tmp, Title = tmp, Text = tmp};
				// When the text is a format wrapper, each format argument becomes a pair with an
				// empty key, and an argument without a value becomes an empty string; two
				// arguments, "x" and one with no value, give a list of two pairs with values "x"
				// and "". The list is serialized into the data-sentencevalues attribute.
				if ((_lblContentLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					var localSentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedValue = (_lblContentLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceArg in formattedValue.Values) {
						localSentenceValues.Add(new {key = string.Empty, value = (sentenceArg.HasValue ? sentenceArg.Value : string.Empty)});
					}
					_lblContentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSentenceValues);
				}
			}
		}
		public virtual void InitializeMessageEmailP2GenSendMessageTableRow6Cell2Element()
		{
			if ((_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2 == null)) {
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow6_tdCell2", CssClass = "Field", ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow6};
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeEmailContentTBElement();
				
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2.ChildElements.Add(_txtEmailContentTB);
				
			}
		}
		public virtual void InitializeEmailContentTBElement()
		{
			if ((_txtEmailContentTB == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The box is disabled and gets its content twice: ValueNode is a lambda evaluated
				// when invoked, while Value holds the node read once here, so a later replacement
				// of CurrentEmailContentName is seen only through ValueNode.
				_txtEmailContentTB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonBusiness.Events.EventSubscriptionDetail.txtEmailContentTB"){Controller = this, Id = "txtEmailContentTB", Name = "txtEmailContentTB", ValueNode = () => Model.CurrentEmailContentName, IsEnabled = false, ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2, HelpText = tmp, Title = tmp, Value = Model.CurrentEmailContentName};
				// The identifier is set only for a non-null, enabled content node; a null node is
				// skipped, so nothing is dereferenced.
				if ((!(Model.CurrentEmailContentName == null) && Model.CurrentEmailContentName.IsEnabled)) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentEmailContentName);
					tmpIdentifier.Name = "txtEmailContentTB";
					Model.CurrentEmailContentName.NodeId = tmpIdentifier;
				}
			}
		}
		public virtual void InitializeMessageEmailP2GenSendMessageTableRow6Cell3Element()
		{
			if ((_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell3 == null)) {
				// Like the first row's validation cell, it receives no children and closes the
				// three-column layout of row six.
				_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow6_tdCell3", CssClass = "Validation", ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow6};
				
			}
		}
		public virtual void InitializeTypeSendSMSDIVElement()
		{
			if ((_divTypeSendSMSDIV == null)) {
				// The visibility delegate always returns false, so this div and the SMS field set
				// inside it evaluate as not visible; an override of this virtual method is needed
				// for another result. The parent cell field is read now and must already be set.
				_divTypeSendSMSDIV = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(){Controller = this, Id = "divTypeSendSMSDIV", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>( ()=> (false) ), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1};
				_divTypeSendSMSDIV.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The field set is built after the div is stored, since it uses the div as its
				// ParentElement.
				InitializeMessageSMSP2GenElement();
				
				_divTypeSendSMSDIV.ChildElements.Add(_fdsMessageSMSP2Gen);
				
			}
		}
		public virtual void InitializeMessageSMSP2GenElement()
		{
			if ((_fdsMessageSMSP2Gen == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SMS Message Template");
				// SentenceCode is the screen code plus ".ScreenElementHelpText", while the legend,
				// title and help text share the "SMS Message Template" wrapper.
				_fdsMessageSMSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionDetail.fdsMessageSMSP2Gen"){Controller = this, Id = "fdsMessageSMSP2Gen", ParentElement = _divTypeSendSMSDIV, HelpText = tmp, Title = tmp, Legend = tmp, SentenceCode = "CommonBusiness.Events.EventSubscriptionDetail.fdsMessageSMSP2Gen.ScreenElementHelpText"};
				_fdsMessageSMSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// Initializing the table here cascades into its first row and that row's three
				// cells, so one call to the div initializer builds the whole SMS branch.
				InitializeMessageSMSP2GenSendMessageTableElement();
				
				_fdsMessageSMSP2Gen.ChildElements.Add(_fdsMessageSMSP2GenTblSendMessageTable);
				
			}
		}
		public virtual void InitializeMessageSMSP2GenSendMessageTableElement()
		{
			if ((_fdsMessageSMSP2GenTblSendMessageTable == null)) {
				// The "Form" CSS class matches the email template table, so both blocks lay out
				// alike.
				_fdsMessageSMSP2GenTblSendMessageTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller = this, Id = "fdsMessageSMSP2Gen_tblSendMessageTable", CssClass = "Form", ParentElement = _fdsMessageSMSP2Gen};
				_fdsMessageSMSP2GenTblSendMessageTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// Only the first row is built and added; the table's child collection holds that
				// row alone after this call.
				InitializeMessageSMSP2GenSendMessageTableRow1Element();
				
				_fdsMessageSMSP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageSMSP2GenTblSendMessageTableTrRow1);
				
			}
		}
		public virtual void InitializeMessageSMSP2GenSendMessageTableRow1Element()
		{
			if ((_fdsMessageSMSP2GenTblSendMessageTableTrRow1 == null)) {
				// Cells is a dedicated cell collection, not the generic ChildElements used by
				// cells and field sets.
				_fdsMessageSMSP2GenTblSendMessageTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow1", ParentElement = _fdsMessageSMSP2GenTblSendMessageTable};
				_fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				// The three cells are created and added in order, each after the row is stored so
				// it can use the row as parent.
				InitializeMessageSMSP2GenSendMessageTableRow1Cell1Element();
				
				_fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1);
				
				InitializeMessageSMSP2GenSendMessageTableRow1Cell2Element();
				
				_fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2);
				
				InitializeMessageSMSP2GenSendMessageTableRow1Cell3Element();
				
				_fdsMessageSMSP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3);
				
			}
		}
	}
}
