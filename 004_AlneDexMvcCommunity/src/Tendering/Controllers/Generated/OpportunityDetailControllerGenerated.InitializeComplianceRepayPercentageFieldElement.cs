/*
 * Lazily builds view elements for the compliance repayment row of the opportunity detail page: a
 * read-only numeric box for the repayment percentage, and the label cell and field cell for the
 * start date. Each Initialize method builds its element only while the backing field is null,
 * links it to this controller and a parent element, and stores it so that later calls reuse it.
 * Cell initializers call their child's initializer before adding that child to ChildElements.
 * ParentElement takes whatever the parent field holds at that moment, so the row and cell fields
 * must be set first or the link stays null.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
	
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
	

		/// <summary>
		/// The action is called for initialization of ComplianceRepayPercentageFieldElement.
		/// </summary>
		public virtual void InitializeComplianceRepayPercentageFieldElement()
		{
			// The null check makes repeated calls do nothing, so the element and its model wiring
			// are created once per controller instance.
			if (_nbxComplianceRepayPercentageField == null)
			{	
				StringValueWrapper helpText = new StringValueWrapper("");				
				// ValueNode and IsVisible are delegates, so they read the model whenever they are
				// evaluated. Value, set later, is read once here. IsVisible is true only when
				// ComplianceRepayment has a value that is true and ComplianceRepayPercentageCheck
				// has a value; the result is then that check's value. In every other case it is
				// false. IsEnabled is fixed at false.
				_nbxComplianceRepayPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceRepayPercentageField")
				{
					Controller = this, 
					Id = "nbxComplianceRepayPercentageField", 
					Name = "nbxComplianceRepayPercentageField", 
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage, 
					CssClass = "WidthPixel150 AlignTextRight", 
					IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.HasValue ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value.Value : false)),
					IsEnabled = false, 
					ParentElement = _tdComplianceRepayPercentageFieldCell, 
					HelpText = helpText, 
					Title = helpText, 
				};
				_nbxComplianceRepayPercentageField.MaskType = NumberDataMask.DTX3;
				_nbxComplianceRepayPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage;
				// A bound supplied by the model node wins. Otherwise the range falls back to 0
				// through 100. For example, a node with MaxValue 50 and no MinValue gives the
				// range 0 to 50.
				if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue.HasValue) {
					_nbxComplianceRepayPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue;
				}else{
					_nbxComplianceRepayPercentageField.MinValue = new DecimalValueWrapper(0);
				}
				if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue.HasValue) {
					_nbxComplianceRepayPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue;
				}else{
					_nbxComplianceRepayPercentageField.MaxValue = new DecimalValueWrapper(100);
				}
				// Allows two decimal digits, with the count fixed, and no negative values.
				// Together with the DTX3 mask these rules apply on top of the range set above.
				_nbxComplianceRepayPercentageField.DecimalDigits = new ShortValueWrapper(2);
				_nbxComplianceRepayPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceRepayPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// The node gets an identifier only when the notice, the financial settings and the
				// percentage node are all present and the node is enabled. A disabled node keeps
				// whatever NodeId it already had.
				if (Model.CurrentNotice.HasValue && 
					Model.CurrentNotice.Value.FinancialSettings.HasValue && 
					!(object.ReferenceEquals(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage, null)) && 
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsEnabled)
					{
						// The identifier is named after the box's Id, which ties the model node to
						// this element.
						var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage);
						identifier.Name = "nbxComplianceRepayPercentageField";
						Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentage.NodeId = identifier;						
					}								
			}
		}
	
		/// <summary>
		/// The action is called for initialization of ComplianceRepayStartDateLabelCellElement.
		/// </summary>
		public virtual void InitializeComplianceRepayStartDateLabelCellElement()
		{
			if (_tdComplianceRepayStartDateLabelCell == null)
			{	
				_tdComplianceRepayStartDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this, 
					Id = "tdComplianceRepayStartDateLabelCell", 
					ParentElement = _trComplianceRepayPercentageRow, 
				};
				_tdComplianceRepayStartDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is built first, so the value passed to Add is the initialized label
				// and not null.
				InitializeComplianceRepayStartDateLabelElement();
				_tdComplianceRepayStartDateLabelCell.ChildElements.Add(_lblComplianceRepayStartDateLabel);
			}
		}
	
		/// <summary>
		/// The action is called for initialization of ComplianceRepayStartDateLabelElement.
		/// </summary>
		public virtual void InitializeComplianceRepayStartDateLabelElement()
		{
			if (_lblComplianceRepayStartDateLabel == null)
			{	
				// The same wrapper serves as help text, title and text. AssociatedElementId points
				// at the start date box by its Id.
				StringValueWrapper text = new StringValueWrapper("Warranty Start Date");								
				_lblComplianceRepayStartDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceRepayStartDateLabel")
				{
					Controller = this, 
					Id = "lblComplianceRepayStartDateLabel", 
					ParentElement = _tdComplianceRepayStartDateLabelCell, 
					HelpText = text, 
					Title = text, 
					Text = text, 
					AssociatedElementId = "dtmbComplianceRepayStartDateBox", 
				};
				// This branch runs only when Text is a format wrapper. Each format value becomes a
				// pair with an empty Item1 and the value, or an empty string when it has none. For
				// example, values "5" and none become [{"",5},{"",""}], which are serialized into
				// the data-sentencevalues attribute.
				if (_lblComplianceRepayStartDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var values = new List<object>();
					var wrapper = _lblComplianceRepayStartDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var i in wrapper.Values) {
						values.Add(new { Item1 = string.Empty, Item2 =  (i.HasValue) ? i.Value : string.Empty });
					}
					_lblComplianceRepayStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
	
		/// <summary>
		/// The action is called for initialization of ComplianceRepayStartDateFieldCellElement.
		/// </summary>
		public virtual void InitializeComplianceRepayStartDateFieldCellElement()
		{
			if (_tdComplianceRepayStartDateFieldCell == null)
			{	
				_tdComplianceRepayStartDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this, 
					Id = "tdComplianceRepayStartDateFieldCell", 
					ParentElement = _trComplianceRepayPercentageRow, 
				};
				_tdComplianceRepayStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The date box is initialized before it is added, so the cell never holds a null
				// child from this call.
				InitializeComplianceRepayStartDateBoxElement();
				_tdComplianceRepayStartDateFieldCell.ChildElements.Add(_dtmbComplianceRepayStartDateBox);
			}
		}
	}
}
