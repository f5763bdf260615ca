/*
 * Lazily builds part of a view element tree for a notice's financial settings: a read-only numeric
 * box bound to the civil liability percentage, a validation table cell, and a row whose visibility
 * follows three model flags. Each initializer checks its backing field for null first, so repeated
 * calls reuse the existing element. Children read their parent's field into ParentElement when
 * they are built, so a parent must be created before its children. The row initializer builds its
 * four cells in a fixed order and adds them in that same order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

//****************************************************************************************************
//***  IMPORTANT! DO NOT MODIFY THIS CLASS! CHANGES WILL BE LOST UPON RE-GENERATION OF THE CODE!  ***
//***                          Inherit custom controllers from this controller.                  ***
//****************************************************************************************************


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Class Definition


	/// <summary>
	/// Represents the Controller for the "ContractNoticeView" View.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated:BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Elements Access


		/// <summary>
		/// Initializes the "CivilLiabilityPercentageField" View Element.
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageFieldElement()
		{
			// One wrapper instance serves as both the help text and the title of the numeric box.
			StringValueWrapper C__StringValueWrapper_EmptyString = new StringValueWrapper("");

			if (_nbxCivilLiabilityPercentageField==null) 
			{
				// ValueNode is a lambda, so it reads the model each time it is called, while the
				// Value assignment below takes the node once, at initialization. Both dereference
				// CurrentNotice and FinancialSettings without a HasValue check.
				this._nbxCivilLiabilityPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxCivilLiabilityPercentageField")
					{ Controller=this,
					  Id="nbxCivilLiabilityPercentageField",
					  Name="nbxCivilLiabilityPercentageField",
					ValueNode=() => this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage,
					  CssClass="WidthPixel150 AlignRight",
					  IsEnabled = false,
					  ParentElement=this._tdCivilLiabilityPercentageFieldCell,
					  HelpText=C__StringValueWrapper_EmptyString,
					  Title=C__StringValueWrapper_EmptyString
						 };


				//Set Mask Type
				_nbxCivilLiabilityPercentageField.MaskType = NumberDataMask.NoMask;

			//Set Value Wrapper
				_nbxCivilLiabilityPercentageField.Value = (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage);
			//Set MinValue and MaxValue for a numeric Box
				if (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue.HasValue)
				{
					// Bounds come from the model node when it supplies them; otherwise the code
					// falls back to a 0–100 range.
					this._nbxCivilLiabilityPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MinValue;
				}
				else
				{
					// Example: a node with MinValue null and MaxValue 50 ends up with the range
					// 0–50.
					this._nbxCivilLiabilityPercentageField.MinValue = new DecimalValueWrapper(0);
				}

				// This check is independent of the MinValue check above, so each bound falls back
				// separately.
				if (Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue.HasValue)
				{
					this._nbxCivilLiabilityPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.MaxValue;
				}
				else
				{
					this._nbxCivilLiabilityPercentageField.MaxValue = new DecimalValueWrapper(100);
				}

				// Negative input is rejected regardless of the bounds chosen above.
				_nbxCivilLiabilityPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);


				//Set Identifiers if the Element is enabled
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && !Object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage,null) && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.IsEnabled)
				{
					// A node identifier is created only when both wrappers have values, the node
					// exists and the model node itself is enabled. The element's own IsEnabled,
					// set to false above, is not part of this test.
					var C__NumericBoxne_nbxCivilLiabilityPercentageField_NodeId= new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage);
					C__NumericBoxne_nbxCivilLiabilityPercentageField_NodeId.Name="nbxCivilLiabilityPercentageField";
					// Attaching the identifier links the model node to this element's name,
					// "nbxCivilLiabilityPercentageField".
					Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentage.NodeId = C__NumericBoxne_nbxCivilLiabilityPercentageField_NodeId;
				}
			}

		}



		/// <summary>
		/// Initializes the "CivilLiabilityPercentageRow_tdCell3" View Element.
		/// </summary>
		public virtual void InitializeCivilLiabilityPercentageRowCell3Element()
		{
			if (_trCivilLiabilityPercentageRowTdCell3==null) 
			{
				// The cell has no text of its own and carries the "Validation" class. Its parent
				// is whatever the row field holds at this moment.
				this._trCivilLiabilityPercentageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
					{ Controller=this,
					  Id="trCivilLiabilityPercentageRow_tdCell3",
					  CssClass="Validation",
					  ParentElement=this._trCivilLiabilityPercentageRow
						 };


			}
		}



		/// <summary>
		/// Initializes the "CivilLiabilityMinWagesRow" View Element.
		/// </summary>
		public virtual void InitializeCivilLiabilityMinWagesRowElement()
		{
			if (_trCivilLiabilityMinWagesRow==null) 
			{
				// IsVisible is a delegate, so the condition is evaluated again on each read rather
				// than fixed here. It yields true only when Warranties, CivilLiability and
				// CivilLiabilityMinWagesCheck are each non-null with Value true. For example,
				// Warranties true and CivilLiability false gives false, and the result is never
				// null.
				this._trCivilLiabilityMinWagesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
					{ Controller=this,
					  Id="trCivilLiabilityMinWagesRow",
					IsVisible=new DelegateValueWrapper<System.Nullable<System.Boolean>>(()=> 
					(this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && 
							this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true)? 
					(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability != null && 
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value == true)? 
					(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck != null && 
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWagesCheck.Value == true): false: false),
					  ParentElement=this._tblFinancialSettingsTable
						 };

				// A fresh collection is assigned only when the row is first built, so cells are
				// never added twice.
				this._trCivilLiabilityMinWagesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so that the field holds the built
				// cell. The row field is already set at this point, so each cell picks it up as
				// its parent.
				this.InitializeCivilLiabilityMinWagesRowEmptyCell1Element();
				this._trCivilLiabilityMinWagesRow.Cells.Add(this._trCivilLiabilityMinWagesRowTdEmptyCell1);
				this.InitializeCivilLiabilityMinWagesLabelCellElement();
				this._trCivilLiabilityMinWagesRow.Cells.Add(this._tdCivilLiabilityMinWagesLabelCell);
				this.InitializeCivilLiabilityMinWagesFieldCellElement();
				this._trCivilLiabilityMinWagesRow.Cells.Add(this._tdCivilLiabilityMinWagesFieldCell);
				this.InitializeCivilLiabilityMinWagesRowCell3Element();
				// Cell 3 is added last, which keeps the validation cell in the final column of the
				// row.
				this._trCivilLiabilityMinWagesRow.Cells.Add(this._trCivilLiabilityMinWagesRowTdCell3);
			}
		}

		#endregion
	}


	#endregion
}
