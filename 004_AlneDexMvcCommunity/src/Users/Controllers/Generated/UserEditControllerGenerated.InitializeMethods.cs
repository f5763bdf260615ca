/*
 * Builds part of the user edit form as a tree of view elements held in the controller's fields:
 * the social stratum dropdown, the third cell of information row 20, and the contact fieldset down
 * to the first two cells of its first table row. Each Initialize method creates its element only
 * when the field is still null, so calling it again keeps the existing instance and changes
 * nothing. A parent is created and stored in its field first, then its child collection is
 * created, and only then are the child initializers called, because each child reads the parent
 * field for its ParentElement while it is being built. After each child initializer returns, the
 * parent appends that child's field, so the call order fixes the order of children.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
    /// <summary>
	/// Base class for controller UserEditControllerGenerated
	/// </summary>	
	public abstract partial class UserEditControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
		

	{

		#region InitializeMethods

		/// <summary>
		/// Builds the social stratum select. Its options come from Model.SocialStratumList, and its
		/// selected state comes from the current user's SocialStratum node. Reading the parent cell
		/// and the associated label happens now, so those fields need to be set before this call or
		/// the references stay null.
		/// </summary>
		public virtual void InitializeSocialStratumCodeElement()
		{
			// One blank wrapper is shared by both HelpText and Title, so neither shows any text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _blanklabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if (_selSocialStratumCode == null)
            {
				// ValueNode is a lambda, so the model is read when the element asks for its value,
				// not here. ParentElement and the item list, in contrast, are read at construction
				// time.
				this._selSocialStratumCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.UserEdit.selSocialStratumCode")
				{
					Controller = this,
					Id = "selSocialStratumCode", 
					Name = "selSocialStratumCode",
					ValueNode = () => this.Model.CurrentUser.Value.SocialStratum, 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2, 
					HelpText = _blanklabel, 
					Title = _blanklabel,
					LoadMSDropdownScript = false,
					DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.None,
					ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<SocialStratumTypeValueNode, AlneDex.Services.Community.Contracts.Users.SocialStratumTypeDataContract?>(
						this.Model.SocialStratumList, 
						(itemSocialStratumCode) => 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(
								"Community.Users.SocialStratumType." + itemSocialStratumCode.Value.ToString())
							{
								Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemSocialStratumCode.Value.ToString()),
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemSocialStratumCode.Value.Value).ToString()),
								Selected = (this.Model.CurrentUser.Value.SocialStratum.HasValue && this.Model.CurrentUser.Value.SocialStratum.Value.Equals(itemSocialStratumCode.Value))
							}
				)
				};
						// Registers the prefix used by the option sentence codes built above.
						// AddIfNew keeps it from being listed twice when several elements add the
						// same code.
						this.IncludedScreenCodes.AddIfNew("Community.Users.SocialStratumType");
				// Links the select to its label element. This uses whatever the label field holds
				// at this moment.
				_selSocialStratumCode.AssociatedLabel = this._lblSocialStratumCodeLabel;


				// The node identifier is attached only when a current user exists, the
				// SocialStratum node is not null and it is enabled. In every other case the node
				// keeps its previous NodeId.
				if(this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.SocialStratum != null  && this.Model.CurrentUser.Value.SocialStratum.IsEnabled){
						// The identifier wraps the model node and carries the same name and
						// sentence code as the select, plus a fixed display label.
						Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newControllerIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.SocialStratum)
						{ 
							Name = "selSocialStratumCode",
							Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Social Stratum"),
							SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.UserEdit.selSocialStratumCode")
						};
						this.Model.CurrentUser.Value.SocialStratum.NodeId = newControllerIdentifier;
				}
            }
		}		
		
		/// <summary>
		/// Creates the third cell of row 20 with the "Validation" class. Unlike the label and field
		/// cells, it gets no child collection, so nothing is added to it here.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow20Cell3Element()
		{
			if(this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell3 == null)
			{
				this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow20_tdCell3", 
					CssClass = "Validation", 
					ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20
				};
			}

		}
		/// <summary>
		/// Creates the contact fieldset under the outer cell, sets its legend text, and gives it
		/// exactly one child, the contact table.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetElement()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSet == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserContactSectionFieldSet", 
					ParentElement = this._tdcell1234, 
					SentenceCode = "Community.Users.UserEdit.tdcell1234_swUserContactSection"
				};
				this._tdcell1234FdsUserContactSectionFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Contact Information");
				// The child collection has to exist before the table initializer runs and before
				// the Add call that follows it.
				this._tdcell1234FdsUserContactSectionFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableElement();
				this._tdcell1234FdsUserContactSectionFieldSet.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable);


			}

		}
		/// <summary>
		/// Creates the contact table with the "Form" class and appends eleven rows, numbered 0 to
		/// 10, in ascending order. Each row is added right after its initializer, so an initializer
		/// that leaves its field null would add a null entry.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableElement()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable", 
					CssClass = "Form", 
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSet
				};
				// The collection is created only inside the null check, so rows are added once per
				// table instance. A repeated call does not duplicate them.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow1Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow2Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow3Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow5Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow6Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow7Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow8Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow9Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable.ChildElements.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10);

			}

		}
		/// <summary>
		/// Creates row 0 of the contact table and fills its Cells collection with cells 1, 2 and 3
		/// in that order. Rows use a dedicated cell collection type instead of the general child
		/// element collection.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0 == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0", 
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable
				};
				// The collection must exist before the first cell is added to it below.
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Cell1Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Cell2Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2);
				this.Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Cell3Element();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0.Cells.Add(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3);

			}

		}		
		
		/// <summary>
		/// Creates the "Label" cell of row 0, which holds only the country label.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Cell1Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1 == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0_tdCell1", 
					CssClass = "Label", 
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0
				};
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Running the label initializer after this cell's field is assigned lets the label
				// take the cell as its parent.
				this.InitializeCountryLabelElement();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1.ChildElements.Add(this._lblCountryLabel);


			}

		}		
		
		/// <summary>
		/// Creates the country label. Its sentence code matches the selCountry name, and
		/// AssociatedElementId names the element it describes. It also registers the UserEdit
		/// screen code before the label is built.
		/// </summary>
		public virtual void InitializeCountryLabelElement()
		{

			if(this._lblCountryLabel == null)
			{
			  this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");

				this._lblCountryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.selCountry")
				{
					Controller = this,
					Id = "lblCountryLabel", 
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1, 
					AssociatedElementId = "selCountry"
				};
				// The label text is fixed English text wrapped as a string value.
				this._lblCountryLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
				// This branch only runs when the text is a format wrapper. It turns each format
				// value into an object with an empty id and the value's text, using an empty
				// string for entries with no value, and stores the list as JSON in the
				// data-sentencevalues attribute.
				if( this._lblCountryLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var sentenceValueWrapper = this._lblCountryLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var stringValue in sentenceValueWrapper.Values) {
						sentenceValues.Add(new { id = string.Empty, value = stringValue.HasValue ? stringValue.Value : string.Empty});
					}
					this._lblCountryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the "Field" cell of row 0 and places the country element in it. Like the label
		/// cell, it runs the child initializer only after its own field is assigned.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow0Cell2Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2 == null)
			{
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow0_tdCell2", 
					CssClass = "Field", 
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0
				};
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The country element is initialized here so that its field is ready for the Add
				// call that follows.
				this.InitializeCountryElement();
				this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2.ChildElements.Add(this._selCountry);

	

			}
		}

		#endregion InitializeMethods			

	}
}
