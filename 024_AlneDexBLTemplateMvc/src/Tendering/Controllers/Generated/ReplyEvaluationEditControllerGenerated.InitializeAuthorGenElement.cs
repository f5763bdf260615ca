/*
 * Builds part of the view-element tree for the reply evaluation edit form: the author label and
 * name cells of the sixth header row, and the evaluation system row with its three cells. Each
 * Initialize method does nothing if its backing field is already set. Otherwise it creates the
 * element, stores it in that field and sets its parent from the parent's field. Container methods
 * then create a child collection, call each child's initializer and add the child's field to the
 * collection. A child reads its parent's field when it is built, so a child initialized before its
 * parent gets a null ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Configuration;
    using System.Collections.Generic;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.Routing;
    using MVC = System.Web.Mvc;
    using Linq = System.Linq.Expressions;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    
    public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel>
    {			
		/// <summary>
		/// Builds the "Author" label, whose parent is cell 1 of header row 6.
		/// </summary>
		public virtual void InitializeAuthorGenElement() {	
			// The null check makes repeated calls harmless: the first call builds the label and
			// later calls return without replacing it or its attributes.
			if (this._lblAuthorGen == null)
			{			
			     // One wrapper instance is shared by the help text, title and visible text, so all
			     // three show the same string.
			     StringValueWrapper label = new StringValueWrapper("Author");
			 	StringFormatValueWrapper labelSentenceFormat; List<object> sentenceValues;
				#region migrated settings: id, controller, parent element, text, title and help text
		 		MVCViewLabel lblAuthorGen = new MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblAuthorGen") 
				{ Controller = this, Id = "lblAuthorGen", ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1, HelpText = label, Title = label, Text = label };this._lblAuthorGen=lblAuthorGen;
				// This block runs only when the text is a format wrapper. It turns each format
				// value into an entry with an empty key and that value's text, using an empty
				// string when the value has none.
				if (this._lblAuthorGen.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>(); 
					labelSentenceFormat = this._lblAuthorGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in labelSentenceFormat.Values)
					{
						sentenceValues.Add(new { ValueKey = string.Empty, ValueValue = value.HasValue ? value.Value : string.Empty});
					}
					// The list goes through JsonHelper's HTML-attribute serializer so it can be
					// embedded in the element's data-sentencevalues attribute.
					this._lblAuthorGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion

			
		}
	}
		/// <summary>
		/// Builds the field cell of header row 6 and fills it with the author's full-name zone.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell2Element() {	
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible and parent element
		 		MVCViewTableCell fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell(null) 
				{ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2", CssClass = "Field", ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6};this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2=fdsDetailsP2GenTblHeaderTableTrRow6TdCell2;
				#endregion

				// The collection must exist before the child is added, and this cell's field must
				// already be assigned, because the child reads it as its parent.
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDetailsP2GenHeaderTableRow6Cell2FullNameElement();
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName);
			
		}
	}
		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell2FullNameElement() {	
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible and parent element
		 		// The zone asks the UserBusinessCard UserFullName action for HTML. The model's
		 		// author code wrapper and the current user's language and culture code are
		 		// captured here, once, when the element is built.
		 		MVCViewContentZone fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName = new MVCViewContentZone(null) 
				{ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2_ctzFullName", CssClass = "Bold", ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2,  Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.GetHtml, MVCInstance = @"CommonLibrary.Businesscards.UserBusinessCard"
, ActionName = @"UserFullName" 
, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "code", Value = base.Model.AuthorCode }, 
new MVCViewArgument{Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, 
new MVCViewArgument{Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}}) };this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName=fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName;
				#endregion

				// Passes the UserBusinessCard.UserFullName action key together with the zone that
				// uses that action.
				this.GetServiceActionConfiguration(new string[] {@"UserBusinessCard.UserFullName"}, this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName);
			
		}
	}
		/// <summary>
		/// Builds the third cell of header row 6 with the Validation class and no child elements.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell3Element() {	
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible and parent element
		 		MVCViewTableCell fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell(null) 
				{ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell3", CssClass = "Validation", ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6};this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3=fdsDetailsP2GenTblHeaderTableTrRow6TdCell3;
				#endregion

			
		}
	}
		/// <summary>
		/// Builds the evaluation system row under the header table.
		/// </summary>
		public virtual void InitializeESIRowElement() {	
			if (this._trESIRow == null)
			{			
			 	#region migrated settings: id, controller, parent element
		 		MVCViewTableRow trESIRow = new MVCViewTableRow(null) 
				{ Controller = this, Id = "trESIRow", ParentElement = this._fdsDetailsP2GenTblHeaderTable};this._trESIRow=trESIRow;
				#endregion

				// Cells are added in the order 1, 2, 3, which is their column order. Each cell
				// initializer runs after this row's field is set, so every cell gets the row as
				// its parent.
				this._trESIRow.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeESIRowCell1Element();
				this._trESIRow.Cells.Add(this._trESIRowTdCell1);
				this.InitializeESIRowCell2Element();
				this._trESIRow.Cells.Add(this._trESIRowTdCell2);
				this.InitializeESIRowCell3Element();
				this._trESIRow.Cells.Add(this._trESIRowTdCell3);
			
		}
	}
		/// <summary>
		/// Builds the label cell of the evaluation system row, holding the evaluation system label.
		/// </summary>
		public virtual void InitializeESIRowCell1Element() {	
			if (this._trESIRowTdCell1 == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible and parent element
		 		MVCViewTableCell trESIRowTdCell1 = new MVCViewTableCell(null) 
				{ Controller = this, Id = "trESIRow_tdCell1", CssClass = "Label", ParentElement = this._trESIRow};this._trESIRowTdCell1=trESIRowTdCell1;
				#endregion

				// The label's initializer reads this cell's field as its parent, so the cell is
				// stored before the call.
				this._trESIRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeEvaluationSystemIdentifierGenElement();
				this._trESIRowTdCell1.ChildElements.Add(this._lblEvaluationSystemIdentifierGen);
			
		}
	}
		/// <summary>
		/// Builds the "Evaluation System Name" label for the label cell of the row.
		/// </summary>
		public virtual void InitializeEvaluationSystemIdentifierGenElement() {	
			if (this._lblEvaluationSystemIdentifierGen == null)
			{			
			     StringValueWrapper label = new StringValueWrapper("Evaluation System Name");
			 	StringFormatValueWrapper labelSentenceFormat; List<object> sentenceValues;
				#region migrated settings: id, controller, parent element, text, title, help text, IsVisible-negative and XSLExecute
		 		// IsVisible is a delegate, so it is evaluated whenever it is read. The label
		 		// therefore shows or hides according to whether the model's EvaluationSystemName
		 		// has a value at that time, not at build time.
		 		MVCViewLabel lblEvaluationSystemIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblEvaluationSystemIdentifierGen") 
				{ Controller = this, Id = "lblEvaluationSystemIdentifierGen", IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(base.Model.EvaluationSystemName.HasValue)))
			, ParentElement = this._trESIRowTdCell1, HelpText = label, Title = label, Text = label };this._lblEvaluationSystemIdentifierGen=lblEvaluationSystemIdentifierGen;
				// Same format-wrapper handling as the author label. It has an effect only when the
				// label text is a StringFormatValueWrapper.
				if (this._lblEvaluationSystemIdentifierGen.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>(); 
					labelSentenceFormat = this._lblEvaluationSystemIdentifierGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in labelSentenceFormat.Values)
					{
						sentenceValues.Add(new { ValueKey = string.Empty, ValueValue = value.HasValue ? value.Value : string.Empty});
					}
					this._lblEvaluationSystemIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion

			
		}
	}
		/// <summary>
		/// Builds the field cell of the evaluation system row, holding the span that shows the
		/// name.
		/// </summary>
		public virtual void InitializeESIRowCell2Element() {	
			if (this._trESIRowTdCell2 == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible and parent element
		 		MVCViewTableCell trESIRowTdCell2 = new MVCViewTableCell(null) 
				{ Controller = this, Id = "trESIRow_tdCell2", CssClass = "Field", ParentElement = this._trESIRow};this._trESIRowTdCell2=trESIRowTdCell2;
				#endregion

				this._trESIRowTdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeESIRowCell2EvaluationSystemNameElement();
				this._trESIRowTdCell2.ChildElements.Add(this._trESIRowTdCell2SpnEvaluationSystemName);
			
		}
	}
		/// <summary>
		/// Builds the span that displays the evaluation system name from the model.
		/// </summary>
		public virtual void InitializeESIRowCell2EvaluationSystemNameElement() {	
			if (this._trESIRowTdCell2SpnEvaluationSystemName == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible, XSLExecute and parent element
		 		// ValueNode is a lambda, so the span reads the model's current
		 		// EvaluationSystemName wrapper each time it is used, while visibility uses the
		 		// same HasValue test as the label.
		 		MVCViewSpan trESIRowTdCell2SpnEvaluationSystemName = new MVCViewSpan(null) 
				{ Controller = this, Id = "trESIRow_tdCell2_spnEvaluationSystemName", ValueNode = () => base.Model.EvaluationSystemName
			, IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(base.Model.EvaluationSystemName.HasValue)))
			, ParentElement = this._trESIRowTdCell2};this._trESIRowTdCell2SpnEvaluationSystemName=trESIRowTdCell2SpnEvaluationSystemName;
				// The text is the model's wrapper itself when it has a value, or null otherwise. A
				// null text makes the format-wrapper branch below skip.
				StringFormatValueWrapper textSentenceFormat; List<object> sentenceValues;this._trESIRowTdCell2SpnEvaluationSystemName.Text = (IValueWrapper<string>)(base.Model.EvaluationSystemName.HasValue ? base.Model.EvaluationSystemName : null);
				if (this._trESIRowTdCell2SpnEvaluationSystemName.Text is StringFormatValueWrapper)
				{
					sentenceValues = new List<object>(); 
					textSentenceFormat = this._trESIRowTdCell2SpnEvaluationSystemName.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in textSentenceFormat.Values)
					{
						sentenceValues.Add(new { ValueKey = string.Empty, ValueValue = value.HasValue ? value.Value : string.Empty});
					}
					this._trESIRowTdCell2SpnEvaluationSystemName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion

				#region migrated settings: node identifier
			 	// A node identifier is attached only when the wrapper exists and is enabled. Its
			 	// name is the span's Id, which ties the model value to this element.
			 	if (!object.ReferenceEquals(base.Model.EvaluationSystemName, null) && base.Model.EvaluationSystemName.IsEnabled)
				{
					MVCViewElementNodeIdentifier trESIRowTdCell2SpnEvaluationSystemNameNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.EvaluationSystemName);
					trESIRowTdCell2SpnEvaluationSystemNameNodeIdentifier.Name = "trESIRow_tdCell2_spnEvaluationSystemName";
					base.Model.EvaluationSystemName.NodeId = trESIRowTdCell2SpnEvaluationSystemNameNodeIdentifier;
				}
				#endregion

			
		}
	}
		/// <summary>
		/// Builds the third cell of the row, which holds the score container.
		/// </summary>
		public virtual void InitializeESIRowCell3Element() {	
			if (this._trESIRowTdCell3 == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible, RowSpan.disabled and parent element
		 		// A row span of 5 lets this cell cover this row and the four below it, so the
		 		// score container sits beside those rows.
		 		MVCViewTableCell trESIRowTdCell3 = new MVCViewTableCell(null) 
				{ Controller = this, Id = "trESIRow_tdCell3", ParentElement = this._trESIRow, RowSpan = new IntValueWrapper(5) };this._trESIRowTdCell3=trESIRowTdCell3;
				#endregion

				this._trESIRowTdCell3.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				this.InitializeESIRowCell3ScoreContainerElement();
				this._trESIRowTdCell3.ChildElements.Add(this._trESIRowTdCell3DivScoreContainer);
				this._trESIRowTdCell3.RowSpan = new IntValueWrapper(5);			
		}
	}
		/// <summary>
		/// Builds the score container div inside the spanning cell.
		/// </summary>
		public virtual void InitializeESIRowCell3ScoreContainerElement() {	
			if (this._trESIRowTdCell3DivScoreContainer == null)
			{			
			 	#region migrated settings: id, css class, controller, IsEnabled.default, IsVisible and parent element
		 		MVCViewDiv trESIRowTdCell3DivScoreContainer = new MVCViewDiv(null) 
				{ Controller = this, Id = "trESIRow_tdCell3_divScoreContainer", CssClass = "ScoreContainer", ParentElement = this._trESIRowTdCell3};this._trESIRowTdCell3DivScoreContainer=trESIRowTdCell3DivScoreContainer;
				#endregion

				this._trESIRowTdCell3DivScoreContainer.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// The title is added before the score box, so the title comes first in the
				// container's child order.
				this.InitializeESIRowCell3ScoreContainerTitleElement();
				this._trESIRowTdCell3DivScoreContainer.ChildElements.Add(this._trESIRowTdCell3DivScoreContainerDivTitle);
				// The score box's initializer reads this container's field as its parent, so the
				// container must already be stored.
				this.InitializeScoreElement();
				this._trESIRowTdCell3DivScoreContainer.ChildElements.Add(this._nbxScore);
			
		}
	}
    }
		
}
