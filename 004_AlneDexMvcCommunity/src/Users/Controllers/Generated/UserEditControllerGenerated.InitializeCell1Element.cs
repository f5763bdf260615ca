/*
 * Builds, on first demand, one branch of the element tree for the user edit form. The branch runs
 * from a top cell, through a full-width table and its first row, into a 63%-wide cell with six
 * children, and down to the first row of the user information table. Each method tests its backing
 * field for null, creates the element with this controller and its parent's field, and gives it an
 * empty child or cell collection. It then calls each child's initializer and adds that child's
 * field. Control runs depth-first from InitializeCell1Element, and once a field is set, further
 * calls to its method do nothing.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserEditControllerGenerated
	{
		/// <summary>
		/// ParentElement takes whatever _frmMainFormTblMainTableTrRow2 holds at this moment, so
		/// that row should already be built. If it is null here, it stays null, because the guard
		/// below stops the cell from ever being rebuilt.
		/// </summary>
		public virtual void InitializeCell1Element()
		{
			// The null test makes repeat calls harmless: the Add for _tblTable12 sits inside the
			// guard, so a second call neither creates a new cell nor adds the table twice.
			if (_tdCell1 == null)
			{
				_tdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2
				};
				// The collection has to exist before the Add below; adding to a null ChildElements
				// would throw NullReferenceException.
				_tdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// _tdCell1 is already assigned at this point, so the table's initializer reads it
				// as its parent. Calling this before the assignment above would leave the table's
				// ParentElement null.
				InitializeTable12Element();
				_tdCell1.ChildElements.Add(_tblTable12);
			}
		}

		/// <summary>
		/// Meant to be reached through InitializeCell1Element. If it is called first on its own,
		/// ParentElement captures the current _tdCell1, possibly null, and the later parent call
		/// then skips rebuilding the table.
		/// </summary>
		public virtual void InitializeTable12Element()
		{
			if (_tblTable12 == null)
			{
				// Unit("100%") parses to a percentage unit, so the table spans the full width of
				// the cell that holds it.
				_tblTable12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = "tblTable12",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					ParentElement = _tdCell1
				};
				_tblTable12.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializerowFirstElement();
				_tblTable12.ChildElements.Add(_trrowFirst);
			}
		}

		/// <summary>
		/// Rows keep their children in Cells, an MVCViewTableCellCollection, instead of
		/// ChildElements. The two cells go in the order they are added here, with _tdcell1234 first
		/// and _trrowFirstTdcell312 second.
		/// </summary>
		public virtual void InitializerowFirstElement()
		{
			if (_trrowFirst == null)
			{
				_trrowFirst = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "trrowFirst",
					ParentElement = _tblTable12
				};
				_trrowFirst.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				Initializecell1234Element();
				_trrowFirst.Cells.Add(_tdcell1234);
				InitializerowFirstcell312Element();
				_trrowFirst.Cells.Add(_trrowFirstTdcell312);
			}
		}

		/// <summary>
		/// The Unit("63%") width on this cell sets its share of the row as a percentage.
		/// </summary>
		public virtual void Initializecell1234Element()
		{
			if (_tdcell1234 == null)
			{
				_tdcell1234 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tdcell1234",
					Width = new System.Web.UI.WebControls.Unit("63%"),
					ParentElement = _trrowFirst
				};
				_tdcell1234.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Six children are added in a fixed order: the five field-set initializers in
				// sequence, then _scrRemoveInvalidCallingCodes last. Swapping any call-and-Add
				// pair changes the children's order in ChildElements.
				Initializecell1234UserInformationFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsUserInformationFieldSet);
				Initializecell1234UserContactSectionFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsUserContactSectionFieldSet);
				Initializecell1234UserAcess_informationFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSet);
				Initializecell1234SettingsSectionFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsSettingsSectionFieldSet);
				Initializecell1234MembershipsSectionFieldSetElement();
				_tdcell1234.ChildElements.Add(_tdcell1234FdsMembershipsSectionFieldSet);
				InitializeRemoveInvalidCallingCodesElement();
				_tdcell1234.ChildElements.Add(_scrRemoveInvalidCallingCodes);
			}
		}

		/// <summary>
		/// Every initializer is virtual, and parents call their children through these virtual
		/// methods. An override in a derived controller therefore replaces that element everywhere
		/// the tree is built from the top.
		/// </summary>
		public virtual void Initializecell1234UserInformationFieldSetElement()
		{
			if (_tdcell1234FdsUserInformationFieldSet == null)
			{
				_tdcell1234FdsUserInformationFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet",
					ParentElement = _tdcell1234,
					SentenceCode = "Community.Users.UserEdit.swUserInformation"
				};
				// The legend wraps the literal text "User Information" in a StringValueWrapper, a
				// fixed value. Row visibility below uses a delegate wrapper instead.
				_tdcell1234FdsUserInformationFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Information");
				_tdcell1234FdsUserInformationFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				Initializecell1234UserInformationFieldSetUserInformationTableElement();
				_tdcell1234FdsUserInformationFieldSet.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTable);
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableElement()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTable == null)
			{
				// The Id joins the ancestor ids with underscores, so "tdcell1234",
				// "fdsUserInformationFieldSet" and "tblUserInformationTable" give
				// "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable". CssClass "Form"
				// is set on this table alone, not on its field set.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable",
					CssClass = "Form",
					ParentElement = _tdcell1234FdsUserInformationFieldSet
				};
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Twenty-one rows, Row0 through Row20, are built and added one after another into
				// a fresh collection. Each row's number therefore matches its insertion position:
				// Row0 is first and Row20 is the twenty-first child.
				Initializecell1234UserInformationFieldSetUserInformationTableRow0Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0);
				Initializecell1234UserInformationFieldSetUserInformationTableRow1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1);
				Initializecell1234UserInformationFieldSetUserInformationTableRow2Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2);
				Initializecell1234UserInformationFieldSetUserInformationTableRow3Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3);
				Initializecell1234UserInformationFieldSetUserInformationTableRow4Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4);
				Initializecell1234UserInformationFieldSetUserInformationTableRow5Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5);
				Initializecell1234UserInformationFieldSetUserInformationTableRow6Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6);
				Initializecell1234UserInformationFieldSetUserInformationTableRow7Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7);
				Initializecell1234UserInformationFieldSetUserInformationTableRow8Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8);
				Initializecell1234UserInformationFieldSetUserInformationTableRow9Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9);
				Initializecell1234UserInformationFieldSetUserInformationTableRow10Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10);
				Initializecell1234UserInformationFieldSetUserInformationTableRow11Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11);
				Initializecell1234UserInformationFieldSetUserInformationTableRow12Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12);
				Initializecell1234UserInformationFieldSetUserInformationTableRow13Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13);
				Initializecell1234UserInformationFieldSetUserInformationTableRow14Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14);
				Initializecell1234UserInformationFieldSetUserInformationTableRow15Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15);
				Initializecell1234UserInformationFieldSetUserInformationTableRow16Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16);
				Initializecell1234UserInformationFieldSetUserInformationTableRow17Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17);
				Initializecell1234UserInformationFieldSetUserInformationTableRow18Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18);
				Initializecell1234UserInformationFieldSetUserInformationTableRow19Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19);
				Initializecell1234UserInformationFieldSetUserInformationTableRow20Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTable.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20);
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 == null)
			{
				// IsVisible wraps a lambda in a DelegateValueWrapper, so Model.CurrentPerspective
				// is read each time the wrapper is evaluated, not while the row is being built.
				// Object.Equals compares the boxed enum values, so the row counts as visible only
				// while the perspective equals UserEditPerspectiveEnum.Update.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => System.Object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum.Update)),
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
				};
				// Row0 gets three cells, added in the order Cell1, Cell2, Cell3, each through its
				// own guarded initializer.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell1Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1);
				Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell2Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2);
				Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell3Element();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3);
			}
		}

		public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow0Cell1Element()
		{
			if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 == null)
			{
				// The Id ends in "_tdCell1" but carries the full ancestor prefix, so it stays
				// distinct from the plain "tdCell1" that InitializeCell1Element gives the top
				// cell. CssClass "Label" marks this cell.
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0
				};
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell is assigned before this call and its collection is created before the
				// Add, the same order kept by every parent-child pair in this branch.
				InitializeCodeLabelElement();
				_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1.ChildElements.Add(_lblCodeLabel);
			}
		}
	}
}
