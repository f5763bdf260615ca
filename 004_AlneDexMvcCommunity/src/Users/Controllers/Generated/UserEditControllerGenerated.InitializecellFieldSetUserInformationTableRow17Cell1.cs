#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
	{
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow17Cell1Element()
		{
			// Lazy guard: the cell is built only once per controller, and a second call leaves the
			// existing cell and its children untouched.
			if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1.Controller = this;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow17_tdCell1";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1.CssClass = "Label";
				// This reads the row-17 field as it is at call time, so the row must be created
				// before this cell, or the cell's parent stays null.
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label must exist before it is added below. Building it here also means it
				// exists before the cell-2 text box is initialized, which reads it as
				// AssociatedLabel.
				this.InitializeIssuedInLabelElement();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1.ChildElements.Add(this._lblIssuedInLabel);
			}
		}
		
		public virtual void InitializeIssuedInLabelElement()
		{
			if (this._lblIssuedInLabel == null)
			{
				// AddIfNew keeps the screen code from being listed twice, even though both labels
				// in this file register the same code.
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				// The constructor argument is the same sentence code that the text box and its
				// node identifier use, which ties the label to that field.
				this._lblIssuedInLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.txtIssuedIn");
				this._lblIssuedInLabel.Controller = this;
				this._lblIssuedInLabel.Id = "lblIssuedInLabel";
				this._lblIssuedInLabel.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1;
				// Points at the Id given to the text box in InitializeIssuedInElement, so the two
				// strings must be changed together.
				this._lblIssuedInLabel.AssociatedElementId = "txtIssuedIn";
				this._lblIssuedInLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Issued At");
				
				// Only format-style text carries placeholder values that must reach the page. For
				// any other wrapper type, no data-sentencevalues attribute is written.
				if (this._lblIssuedInLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperSentenceValue = this._lblIssuedInLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapperSentenceValue.Values)
					{
						// Each value becomes an entry with an empty code, and a value that has
						// none is sent as an empty string. For example, values "A" and one unset
						// value give [{SentenceValueCode "", SentenceValue "A"},
						// {SentenceValueCode "", SentenceValue ""}].
						sentenceValues.Add(new
						{
						    SentenceValueCode = string.Empty,
						    SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
						
					}
					// The list is serialized through the helper meant for HTML attributes, and the
					// result replaces any earlier value stored under the same attribute key.
					this._lblIssuedInLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow17Cell2Element()
		{
			if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2.Controller = this;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow17_tdCell2";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2.CssClass = "Field";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeIssuedInElement();
				// The field cell holds only the text box. The label is a child of the label cell
				// and is linked to the text box by reference.
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2.ChildElements.Add(this._txtIssuedIn);
			}
		}
		
		public virtual void InitializeIssuedInElement()
		{
			if (this._txtIssuedIn == null)
			{
				// One wrapper object serves as both help text and title, so a change made through
				// either property affects both.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper issuedInHelpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtIssuedIn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserEdit.txtIssuedIn");
				this._txtIssuedIn.Controller = this;
				this._txtIssuedIn.Id = "txtIssuedIn";
				this._txtIssuedIn.Name = "txtIssuedIn";
				// ValueNode is a delegate, so the model path is walked again each time it is
				// invoked. The Value line below, by contrast, captures the node once, now.
				this._txtIssuedIn.ValueNode = () => this.Model.CurrentUser.Value.IDCard.Value.IssueLocation;
				this._txtIssuedIn.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2;
				this._txtIssuedIn.HelpText = issuedInHelpAndTitle;
				this._txtIssuedIn.Title = issuedInHelpAndTitle;
				this._txtIssuedIn.Value = this.Model.CurrentUser.Value.IDCard.Value.IssueLocation;
				// Input is limited to 100 characters. The date box in row 18 sets no such limit.
				this._txtIssuedIn.MaxLength = 100;
				// This is null if the label initializer has not run yet, which is why the cell-1
				// path should run before this one.
				this._txtIssuedIn.AssociatedLabel = this._lblIssuedInLabel;
				// The checks run left to right, so each later term dereferences only what the
				// earlier terms have already confirmed. The identifier is attached only when the
				// user, the ID card and the issue location are present and the location is
				// enabled.
				if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.IDCard.HasValue && this.Model.CurrentUser.Value.IDCard.Value.IssueLocation != null && this.Model.CurrentUser.Value.IDCard.Value.IssueLocation.IsEnabled)
				{
					// The identifier wraps the model node itself and is stored back on that node.
					// The node then carries the element name, the display label and the sentence
					// code, the same values used by the label and text box above.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtIssuedInId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.IDCard.Value.IssueLocation);
					txtIssuedInId.Name = "txtIssuedIn";
					txtIssuedInId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Issued At");
					txtIssuedInId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.txtIssuedIn");
					this.Model.CurrentUser.Value.IDCard.Value.IssueLocation.NodeId = txtIssuedInId;
				}
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow17Cell3Element()
		{
			if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3.Controller = this;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow17_tdCell3";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3.CssClass = "Validation";
				// Unlike cells 1 and 2, this cell gets no child collection, so anything added to
				// it later needs one created first.
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17;
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow18Element()
		{
			// Row 18 assigns its own field before calling the cell initializers, so each cell's
			// ParentElement reading this field gets the new row rather than null.
			if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.Controller = this;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow18";
				// The visibility delegate always returns false, so this row is hidden whatever the
				// model holds, although its cells and elements are still built below.
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => false);
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable;
				// Cells are added in the order label, field, validation, which is the column order
				// of the row.
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow18Cell1Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1);
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow18Cell2Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2);
				this.Initializecell1234UserInformationFieldSetUserInformationTableRow18Cell3Element();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18.Cells.Add(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell3);
			}
		}
		
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow18Cell1Element()
		{
			if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1.Controller = this;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow18_tdCell1";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1.CssClass = "Label";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Built inside the label cell's initializer so that _lblExpireDateLabel is set
				// before the date box in cell 2 reads it as AssociatedLabel.
				this.InitializeExpireDateLabelElement();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1.ChildElements.Add(this._lblExpireDateLabel);
			}
		}
		
		public virtual void InitializeExpireDateLabelElement()
		{
			if (this._lblExpireDateLabel == null)
			{
				// Same screen code as the issued-in label. AddIfNew leaves the list unchanged on
				// this second registration.
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				this._lblExpireDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.dtbExpireDate");
				this._lblExpireDateLabel.Controller = this;
				this._lblExpireDateLabel.Id = "lblExpireDateLabel";
				this._lblExpireDateLabel.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1;
				this._lblExpireDateLabel.AssociatedElementId = "dtbExpireDate";
				this._lblExpireDateLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expiration Date");
				
				// Same rule as the issued-in label: only a format wrapper produces a
				// data-sentencevalues attribute, with one entry per value.
				if (this._lblExpireDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperSentenceValue = this._lblExpireDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatValueWrapperSentenceValue.Values)
					{
						sentenceValues.Add(new
						{
						    SentenceValueCode = string.Empty,
						    SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
						
					}
					// The serialized list is stored under the same attribute key that the
					// issued-in label uses.
					this._lblExpireDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow18Cell2Element()
		{
			if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2.Controller = this;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2.Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow18_tdCell2";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2.CssClass = "Field";
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18;
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The date box is created and stored before it is added, so the child collection
				// never receives a null from this path.
				this.InitializeExpireDateElement();
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2.ChildElements.Add(this._dtbExpireDate);
			}
		}
		
		public virtual void InitializeExpireDateElement()
		{
			if (this._dtbExpireDate == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper expireDateHelpAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._dtbExpireDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox("Community.Users.UserEdit.dtbExpireDate");
				this._dtbExpireDate.Controller = this;
				this._dtbExpireDate.Id = "dtbExpireDate";
				this._dtbExpireDate.Name = "dtbExpireDate";
				// This delegate re-reads the ExpireDate node from the model each time it is
				// evaluated. The Value assignment below holds the node as it was during
				// initialization.
				this._dtbExpireDate.ValueNode = () => this.Model.CurrentUser.Value.IDCard.Value.ExpireDate;
				this._dtbExpireDate.ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2;
				this._dtbExpireDate.HelpText = expireDateHelpAndTitle;
				this._dtbExpireDate.Title = expireDateHelpAndTitle;
				this._dtbExpireDate.Value = this.Model.CurrentUser.Value.IDCard.Value.ExpireDate;
				this._dtbExpireDate.AssociatedLabel = this._lblExpireDateLabel;
				// The guard has the same shape as the issued-in one. Without a user, an ID card, a
				// non-null ExpireDate node and IsEnabled, the node gets no identifier.
				if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.IDCard.HasValue && this.Model.CurrentUser.Value.IDCard.Value.ExpireDate != null && this.Model.CurrentUser.Value.IDCard.Value.ExpireDate.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtbExpireDateId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.IDCard.Value.ExpireDate);
					// The identifier's Name is "dtbExpireDate_txt", not the element's Name
					// "dtbExpireDate", so code matching identifiers by name must use this suffixed
					// form.
					dtbExpireDateId.Name = "dtbExpireDate_txt";
					dtbExpireDateId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expiration Date");
					dtbExpireDateId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.dtbExpireDate");
					// Assigning NodeId replaces any identifier already stored on the ExpireDate
					// node.
					this.Model.CurrentUser.Value.IDCard.Value.ExpireDate.NodeId = dtbExpireDateId;
				}
			}
		}
	}
}
#pragma warning restore 1591
