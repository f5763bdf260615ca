/*
 * Lazily builds part of the contract detail view's element tree: a read-only numeric box for the
 * compliance works percentage, and the label and field table cells for the warranty start date.
 * Each initializer does its work only while its backing field is still null, so repeated calls
 * return without rebuilding. A cell initializer assigns its own field first, creates its child
 * collection, then runs the child's initializer and adds the result. This order matters because
 * children read their parent field when they are constructed. The numeric box also takes its value
 * and limits from the model's percentage node and, when that node is enabled, gives the node an
 * identifier.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	using AlneDex.Mvc.Community.Tendering.Models;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Helpers.Extensions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Commands;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Validations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using Fenlalio.CommonLibrary.Services.Contracts.Helpers;

	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {

		#region Public Methods Elements

		public virtual void InitializeComplianceWorksPercentageFieldElement() {
			if (this._nbxComplianceWorksPercentageField == null) {
				// One empty wrapper is shared by HelpText and Title.
				StringValueWrapper nullString = new StringValueWrapper(string.Empty);

				// IsVisible is a delegate, so it is evaluated each time it is read. The box shows
				// only when ComplianceWorksQuality is true and ComplianceWorksPercentageCheck has
				// a value whose inner value is true; in every other case it is hidden. IsEnabled
				// is false, so the box never accepts input.
				this._nbxComplianceWorksPercentageField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceWorksPercentageField") {
					Controller = this,
					Id = "nbxComplianceWorksPercentageField",
					Name = "nbxComplianceWorksPercentageField",
					ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage,
					CssClass = "WidthPixel50 AlignTextRight",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.HasValue ? this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.Value.Value == true : false),
					IsEnabled = false,
					ParentElement = this._tdComplianceWorksPercentageFieldCell,
					HelpText = nullString,
					Title = nullString
				};

				this._nbxComplianceWorksPercentageField.MaskType = NumberDataMask.Float;

				// The value is copied here once, in addition to the ValueNode delegate set above.
				this._nbxComplianceWorksPercentageField.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage;
				// The limits fall back to 0 and 100 when the node is null or a limit is null or
				// empty. For example, a node with MinValue 5 and no MaxValue gives a range of 5 to
				// 100.
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue.HasValue == true) {
					this._nbxComplianceWorksPercentageField.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue;
				} else {
					this._nbxComplianceWorksPercentageField.MinValue = new DecimalValueWrapper(0);
				}
				if (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue.HasValue == true) {
					this._nbxComplianceWorksPercentageField.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue;
				} else {
					this._nbxComplianceWorksPercentageField.MaxValue = new DecimalValueWrapper(100);
				}
				// Input is fixed at two decimal digits and cannot be negative.
				this._nbxComplianceWorksPercentageField.DecimalDigits = new ShortValueWrapper(2);
				this._nbxComplianceWorksPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceWorksPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);

				// The identifier is set only when the whole model chain has values and the node is
				// enabled. Its Name matches the element's Name.
				if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage, null) && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.IsEnabled) {
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((INode)this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage);
					nodeIdentifier.Name = "nbxComplianceWorksPercentageField";
					this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksPercentage.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// This cell and the field cell below both attach to the compliance works percentage row
		/// field, so that row should already be assigned when they are built.
		/// </summary>
		public virtual void InitializeComplianceWorksStartDateLabelCellElement() {
			if (this._tdComplianceWorksStartDateLabelCell == null) {
				this._tdComplianceWorksStartDateLabelCell = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceWorksStartDateLabelCell",
					CssClass = "NoWrapText",
					ParentElement = this._trComplianceWorksPercentageRow
				};

				// The collection must exist before the child is added to it below.
				this._tdComplianceWorksStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This runs after the cell field is assigned, so the label takes this cell as its
				// ParentElement.
				this.InitializeComplianceWorksStartDateLabelElement();
				this._tdComplianceWorksStartDateLabelCell.ChildElements.Add(this._lblComplianceWorksStartDateLabel);
			}
		}

		public virtual void InitializeComplianceWorksStartDateLabelElement() {
			if (this._lblComplianceWorksStartDateLabel == null) {
				// One caption wrapper serves as help text, title and visible text.
				StringValueWrapper caption = new StringValueWrapper("Warranty Start Date");
				this._lblComplianceWorksStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceWorksStartDateLabel") {
					Controller = this,
					Id = "lblComplianceWorksStartDateLabel",
					ParentElement = this._tdComplianceWorksStartDateLabelCell,
					HelpText = caption,
					Title = caption,
					Text = caption,
					AssociatedElementId = "dtmbComplianceWorksStartDateBox"
				};

				// This runs only when the label's Text wrapper is a StringFormatValueWrapper.
				if (this._lblComplianceWorksStartDateLabel.Text is StringFormatValueWrapper) {
					List<object> sentenceValueList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = this._lblComplianceWorksStartDateLabel.Text as StringFormatValueWrapper;

					// Each format value becomes an entry with an empty Variable. A missing value
					// becomes an empty string. For example, values "x" and a missing one give
					// [{Variable:"",Value:"x"},{Variable:"",Value:""}].
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values) {
						sentenceValueList.Add(new {
							Variable = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}

					// The list is serialized into the data-sentencevalues HTML attribute on the
					// label.
					this._lblComplianceWorksStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
			}
		}

		public virtual void InitializeComplianceWorksStartDateFieldCellElement() {
			if (this._tdComplianceWorksStartDateFieldCell == null) {
				this._tdComplianceWorksStartDateFieldCell = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tdComplianceWorksStartDateFieldCell",
					CssClass = "NoWrapText",
					ParentElement = this._trComplianceWorksPercentageRow
				};

				this._tdComplianceWorksStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The date box is built after this cell's field is set, so its parent link can
				// resolve to this cell.
				this.InitializeComplianceWorksStartDateBoxElement();
				this._tdComplianceWorksStartDateFieldCell.ChildElements.Add(this._dtmbComplianceWorksStartDateBox);
			}
		}

		#endregion
	}
}
